/*
 * Sink object handed to Advise by the event provider; the COM server calls its three methods. Each
 * method passes its arguments to the matching delegate field when that field is set and otherwise
 * returns at once.
 */
namespace TalleTro
{
    using System.Security.Permissions;
    using System.Runtime.InteropServices;


    // Summary: interface implemented by the client to process events
    //          thrown by the server.
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.ComVisible(true), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ILKDSDrvReceive2_SinkHelper : ILKDSDrvReceive2
    {

        #region ILKDSDrvReceive2

        /// <summary>
        /// The byte is handed on by reference, so the handler sees the same variable this method
        /// received rather than a copy.
        /// </summary>
        public void ReceiveMsg(uint dwConnection, uint dwMsgLen, ref byte pBytes)
        {
            if (m_ReceiveMsgDelegate != null)
            {
                m_ReceiveMsgDelegate(dwConnection, dwMsgLen, ref pBytes);
            }
        }

        public void Notification(uint dwConnectionID)
        {
            if (m_NotificationDelegate != null)
            {
                m_NotificationDelegate(dwConnectionID);
            }
        }

        public void ReceiveVoice(uint dwConnection, uint dwMsgLen, ref byte pBytes)
        {
            if (m_ReceiveVoiceDelegate != null)
            {
                m_ReceiveVoiceDelegate(dwConnection, dwMsgLen, ref pBytes);
            }
        }

        #endregion ILKDSDrvReceive2

        // Constructor
        internal ILKDSDrvReceive2_SinkHelper()
        {
            // After construction the provider assigns only one delegate, so two of these stay null
            // and their methods ignore calls.
            m_dwCookie = 0;
            m_ReceiveMsgDelegate = null;
            m_NotificationDelegate = null;
            m_ReceiveVoiceDelegate = null;
        }

        // Delegates used to invoke event notifications.
        public ILKDSDrvReceive_ReceiveMsgEventHandler_2 m_ReceiveMsgDelegate;

        /// <summary>
        /// Assigned only by the provider's add_Notification and matched by equality in
        /// remove_Notification.
        /// </summary>
        public ILKDSDrvReceive_NotificationEventHandler_2 m_NotificationDelegate;

        public ILKDSDrvReceive2_ReceiveVoiceEventHandler m_ReceiveVoiceDelegate;

        // Cached cookie to the connection point.
        public int m_dwCookie;
    }
} // End Namespace
