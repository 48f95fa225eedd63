/*
 * Holds a COM object as a connection point container. Init looks up one connection point by a
 * fixed interface ID and creates an empty list for sink helpers. The constructor only casts and
 * stores the container, and the lookup waits until Init runs. Dispose runs Finalize and then stops
 * the garbage collector from finalizing the object a second time.
 */
namespace QuavoLia
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    internal sealed partial class _IProOPCGroupEvents_EventProvider : _IProOPCGroupEvents_Event, IDisposable
    {

        #region _IProOPCGroupEvents_EventProvider

        // Reference to the Connection Point Container object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // Array of event sink helpers (stores the helper classes wrapping sinks).
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        // Reference to the Connection Point object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        private void Init()
        {
            // Get the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The array must hold exactly 16 bytes or the Guid constructor throws; a different
            // value would request a different connection point.
            System.Guid guidConnectionPointEvents = new System.Guid(new byte[] { 0xC9, 0x38, 0x06, 0xC5, 0x88, 0xB8,
                                                                                0xC5, 0x49, 0x92, 0xEF, 0xDA, 0x8D,
                                                                                0xFC, 0xFE, 0xA5, 0x21});
            // A failing lookup throws, which leaves m_ConnectionPoint and the helper list null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidConnectionPointEvents, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Constructor
        public _IProOPCGroupEvents_EventProvider(Object container)
        {
            // Throws InvalidCastException when the object is not a connection point container.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Finalize runs here, and the following SuppressFinalize keeps the garbage collector
            // from running it again for this object.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion _IProOPCGroupEvents_EventProvider

    }
} // End Namespace
