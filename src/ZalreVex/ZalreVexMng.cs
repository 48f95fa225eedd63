namespace ZalreVex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type-library import parts that the first commit lacks: the coclass interface, the event
    /// interfaces (no events: the extern coclass cannot implement them and nothing subscribes),
    /// the source interfaces without members, and the providers' Finalize.
    /// </summary>
    [ComImport, Guid("9A11E162-F368-49C7-A22B-2C5345E18046"), CoClass(typeof(ZalreVexMngClass))]
    public interface ZalreVexMng : IZalreVexMng, _IZalreVexMngEvents_Event
    {
    }

    [ComImport, Guid("AF388709-FB65-4003-B192-BCEA5D04F8E8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IZalreVexMngEvents
    {
    }

    [ComEventInterface(typeof(_IZalreVexMngEvents), typeof(_IZalreVexMngEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IZalreVexMngEvents_Event
    {
    }

    internal sealed partial class _IZalreVexMngEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper still attached and releases the connection point, as
        /// Dispose expects.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (_IZalreVexMngEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
