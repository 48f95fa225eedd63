namespace QuavoLia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type-library import parts that the first commit lacks: the coclass interface, the event
    /// interfaces (no events: the extern coclass cannot implement them and nothing subscribes),
    /// the source interfaces without members, and the providers' Finalize.
    /// </summary>
    [ComImport, Guid("2DE055B7-1650-4F19-9D95-5D8B4348E81B"), CoClass(typeof(ELRAVEXMngProClass))]
    public interface ELRAVEXMngPro : ILKDSMngPro, ILKDSProReceive_Event
    {
    }

    [ComImport, Guid("C50638C9-B888-49C5-92EF-DA8DFCFEA521"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IProOPCGroupEvents
    {
    }

    [ComImport, Guid("71CBF1D0-8CB5-48D9-9A10-EB595EE014E2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IProOPCServerEvents
    {
    }

    [ComEventInterface(typeof(ILKDSProReceive), typeof(ILKDSProReceive_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILKDSProReceive_Event
    {
    }

    [ComEventInterface(typeof(ILKDSProReceive2), typeof(ILKDSProReceive2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILKDSProReceive2_Event
    {
    }

    [ComEventInterface(typeof(_IProOPCGroupEvents), typeof(_IProOPCGroupEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IProOPCGroupEvents_Event
    {
    }

    [ComEventInterface(typeof(_IProOPCServerEvents), typeof(_IProOPCServerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IProOPCServerEvents_Event
    {
    }

    internal sealed partial class ILKDSProReceive_EventProvider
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
                foreach (ILKDSProReceive_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class ILKDSProReceive2_EventProvider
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
                foreach (ILKDSProReceive2_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IProOPCGroupEvents_EventProvider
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
                foreach (_IProOPCGroupEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IProOPCServerEvents_EventProvider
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
                foreach (_IProOPCServerEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
