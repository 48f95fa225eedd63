/*
 * Keeps a COM object as a connection point container. Its Init method finds one connection point
 * by a fixed interface ID and starts an empty sink helper list. The constructor only casts and
 * stores the container. Dispose calls Finalize directly and then suppresses later finalization by
 * the garbage collector.
 */
namespace QuavoLia
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    internal sealed partial class _IProOPCServerEvents_EventProvider : _IProOPCServerEvents_Event, IDisposable
    {

        #region _IProOPCServerEvents_EventProvider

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
            // The Guid constructor requires exactly 16 bytes here; changing any byte asks the
            // container for a different connection point.
            System.Guid guidConnectionPointEvents = new System.Guid(new byte[] { 0xD0, 0xF1, 0xCB, 0x71, 0xB5, 0x8C,
                                                                                0xD9, 0x48, 0x9A, 0x10, 0xEB, 0x59,
                                                                                0x5E, 0xE0, 0x14, 0xE2});
            // On failure this throws, so m_ConnectionPoint and the list stay null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidConnectionPointEvents, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // Constructor
        public _IProOPCServerEvents_EventProvider(Object container)
        {
            // The cast fails with InvalidCastException if the object does not implement the
            // connection point container interface.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Finalize runs now; SuppressFinalize then keeps the garbage collector from finalizing
            // this object a second time.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion _IProOPCServerEvents_EventProvider

    }
} // End Namespace
