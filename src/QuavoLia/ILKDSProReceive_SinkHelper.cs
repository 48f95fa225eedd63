namespace QuavoLia
{
    using System.Security.Permissions;
    using System.Runtime.InteropServices;


    // Summary: interface implemented by the client to process events
    //          thrown by the server.
    [ClassInterface(ClassInterfaceType.None), System.Runtime.InteropServices.ComVisible(true), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ILKDSProReceive_SinkHelper : ILKDSProReceive
    {

        #region ILKDSProReceive

        /// <summary>
        /// Called on every advised helper. Only one whose ReceiveMsg delegate is set forwards the
        /// call, so other subscribers ignore it.
        /// </summary>
        public void ReceiveMsg(uint dwConnection, uint dwMsgLen, ref byte pBytes)
        {
            if (m_ReceiveMsgDelegate != null)
            {
                m_ReceiveMsgDelegate(dwConnection, dwMsgLen, ref pBytes);
            }
        }

        /// <summary>
        /// Helpers without a Notification delegate drop this call, so each notification reaches
        /// each subscriber once.
        /// </summary>
        public void Notification(uint dwConnectionID)
        {
            if (m_NotificationDelegate != null)
            {
                m_NotificationDelegate(dwConnectionID);
            }
        }

        #endregion ILKDSProReceive

        // Constructor
        internal ILKDSProReceive_SinkHelper()
        {
            // The cookie stays 0 until Advise returns the real one. Both delegates start null, and
            // a call for an unset event does nothing.
            m_dwCookie = 0;
            m_ReceiveMsgDelegate = null;
            m_NotificationDelegate = null;
        }

        // Delegates used to invoke event notifications.
        public ILKDSProReceive_ReceiveMsgEventHandler m_ReceiveMsgDelegate;

        public ILKDSProReceive_NotificationEventHandler m_NotificationDelegate;

        // Cached cookie to the connection point.
        public int m_dwCookie;
    }
} // End Namespace
