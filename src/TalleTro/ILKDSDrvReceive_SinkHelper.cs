/*
 * Sink for a COM receive interface. The source calls ReceiveMsg and Notification on it, and each
 * call reaches its delegate only when that field is non-null.
 */
using System.Runtime.InteropServices;


namespace TalleTro
{
    [ComVisible(true)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ILKDSDrvReceive_SinkHelper : ILKDSDrvReceive
    {

        /// <summary>
        /// Cookie for this sink's advise; it is 0 until assigned.
        /// </summary>
        public int m_dwCookie;
        public ILKDSDrvReceive_ReceiveMsgEventHandler m_ReceiveMsgDelegate;
        public ILKDSDrvReceive_NotificationEventHandler m_NotificationDelegate;

        internal ILKDSDrvReceive_SinkHelper()
        {
            m_dwCookie = 0;
            m_ReceiveMsgDelegate = null;
            m_NotificationDelegate = null;
        }

        /// <summary>
        /// Mesage is passed on by ref, so writes the handler makes to it reach the caller.
        /// </summary>
        public void ReceiveMsg(uint EventKind, uint Length, ref byte Mesage)
        {
            if (m_ReceiveMsgDelegate != null)
            {
                m_ReceiveMsgDelegate(EventKind, Length, ref Mesage);
            }
        }

        public void Notification(uint EventKind)
        {
            if (m_NotificationDelegate != null)
            {
                m_NotificationDelegate(EventKind);
            }
        }
    }
}
