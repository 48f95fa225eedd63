/*
 * Holds COM connection-point setup for the _IOPCGroupEvents source. The constructor keeps the
 * container as an IConnectionPointContainer. Init looks up the connection point for a fixed
 * interface GUID and creates an empty sink-helper list. Dispose runs Finalize and suppresses the
 * finalizer, and the sink helper carries only its cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TalleTro
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class _IOPCGroupEvents_SinkHelper : _IOPCGroupEvents
    {
        /// <summary>
        /// Cookie from Advise, 0 until set; Unadvise needs it to detach this sink.
        /// </summary>
        public int m_dwCookie;
        internal _IOPCGroupEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IOPCGroupEvents_EventProvider : _IOPCGroupEvents_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sets both fields together; if FindConnectionPoint throws, neither changes.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 0x71, 0x1c, 0x8d, 0x83, 0x46, 0x30, 0xd4, 0x4e, 0x85, 0x65, 0x81, 0x4e, 0xb9, 0x55, 0xc7, 0xe6 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// A container that is not an IConnectionPointContainer throws InvalidCastException here,
        /// before any COM lookup.
        /// </summary>
        public _IOPCGroupEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

}
