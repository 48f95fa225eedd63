namespace EvvoLio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Type-library import parts that the first commit lacks: the coclass interface, the event
    /// interfaces (no events: the extern coclass cannot implement them and nothing subscribes),
    /// the source interfaces without members, and the providers' Finalize.
    /// </summary>
    [ComImport, Guid("32CF3EC1-1DE7-4ABE-88B5-59C1B21FCE80"), CoClass(typeof(ELRAVEXDspClass))]
    public interface ELRAVEXDsp : ILKDSDsp, ILKDSDspReceive_Event
    {
    }

    [ComEventInterface(typeof(ILKDSDspReceive), typeof(ILKDSDspReceive_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface ILKDSDspReceive_Event
    {
    }

    internal sealed partial class ILKDSDspReceive_EventProvider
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
                foreach (ILKDSDspReceive_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
