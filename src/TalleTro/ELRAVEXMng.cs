namespace TalleTro
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type-library import parts that the first commit lacks: the coclass interface, the event
    /// interfaces (no events: the extern coclass cannot implement them and nothing subscribes),
    /// the source interfaces without members, and the providers' Finalize.
    /// </summary>
    [ComImport, Guid("3445978F-39CE-4520-98B0-F183067B0B6D"), CoClass(typeof(ELRAVEXMngClass))]
    public interface ELRAVEXMng : ILKDSMngSrv, ILKDSDrvReceive_Event
    {
    }

    [ComImport, Guid("838D1C71-3046-4ED4-8565-814EB955C7E6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IOPCGroupEvents
    {
    }

    [ComImport, Guid("6F59E5A8-DCB2-48D1-A5F8-535984656DA5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IOPCServerEvents
    {
    }

    [ComEventInterface(typeof(ILKDSDrvReceive), typeof(ILKDSDrvReceive_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILKDSDrvReceive_Event
    {
    }

    [ComEventInterface(typeof(ILKDSDrvReceive2), typeof(ILKDSDrvReceive2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILKDSDrvReceive2_Event
    {
    }

    [ComEventInterface(typeof(_IOPCGroupEvents), typeof(_IOPCGroupEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IOPCGroupEvents_Event
    {
    }

    [ComEventInterface(typeof(_IOPCServerEvents), typeof(_IOPCServerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IOPCServerEvents_Event
    {
    }

    internal sealed partial class ILKDSDrvReceive_EventProvider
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
                foreach (ILKDSDrvReceive_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class ILKDSDrvReceive2_EventProvider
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
                foreach (ILKDSDrvReceive2_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IOPCGroupEvents_EventProvider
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
                foreach (_IOPCGroupEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IOPCServerEvents_EventProvider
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
                foreach (_IOPCServerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
