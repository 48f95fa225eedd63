/*
 * Holds COM connection-point setup for the _IOPCServerEvents source. The constructor stores the
 * container cast to IConnectionPointContainer. Init finds the connection point for a fixed
 * interface GUID and starts an empty sink-helper list. Dispose calls Finalize and then suppresses
 * the finalizer, and the sink helper holds only its cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace TalleTro
{

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class _IOPCServerEvents_SinkHelper : _IOPCServerEvents
    {
        /// <summary>
        /// Cookie from Advise, 0 until assigned; Unadvise uses it to detach this sink.
        /// </summary>
        public int m_dwCookie;

        internal _IOPCServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IOPCServerEvents_EventProvider : _IOPCServerEvents_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Both fields are assigned together; if FindConnectionPoint throws, neither is changed.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 0xa8, 0xe5, 0x59, 0x6f, 0xb2, 0xdc, 0xd1, 0x48, 0xa5, 0xf8, 0x53, 0x59, 0x84, 0x65, 0x6d, 0xa5 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// The cast throws InvalidCastException for a container that is not an
        /// IConnectionPointContainer; the connection point is not looked up yet.
        /// </summary>
        public _IOPCServerEvents_EventProvider(object container)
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
