/*
 * Holds COM connection-point setup for the _IZalreVexMngEvents source. The constructor keeps the
 * container as an IConnectionPointContainer. Init finds the connection point for a fixed interface
 * GUID and creates an empty sink-helper list. Dispose calls Finalize and then suppresses the
 * finalizer, and the sink helper keeps only its cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZalreVex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class _IZalreVexMngEvents_SinkHelper : _IZalreVexMngEvents
    {
        /// <summary>
        /// Cookie returned by Advise, 0 until assigned; Unadvise needs it for this sink.
        /// </summary>
        public int m_dwCookie;
        internal _IZalreVexMngEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IZalreVexMngEvents_EventProvider : _IZalreVexMngEvents_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Assigns the connection point and helper list together; a throwing FindConnectionPoint
        /// leaves both unchanged.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 0x09, 0x87, 0x38, 0xaf, 0x65, 0xfb, 0x03, 0x40, 0xb1, 0x92, 0xbc, 0xea, 0x5d, 0x04, 0xf8, 0xe8 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Throws InvalidCastException at construction if container is not an
        /// IConnectionPointContainer; no lookup happens here.
        /// </summary>
        public _IZalreVexMngEvents_EventProvider(object container)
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
