/*
 * Lets managed handlers subscribe to two events of a COM connection point. The constructor stores
 * the container, and Init, run by the first add, finds the connection point and creates the helper
 * list. Each add registers a fresh sink helper holding one handler with Advise and keeps its
 * cookie. Each remove unadvises the first helper whose delegate matches, and it releases the
 * connection point after the last one. Add and remove lock on this instance because they share
 * that state.
 */
namespace TalleTro
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;


    internal sealed partial class ILKDSDrvReceive_EventProvider : ILKDSDrvReceive_Event, IDisposable
    {

        #region ILKDSDrvReceive_EventProvider

        // Reference to the Connection Point Container object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // Array of event sink helpers (stores the helper classes wrapping sinks).
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        // Reference to the Connection Point object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Runs under the lock whenever an add finds m_ConnectionPoint null, which covers the first
        /// subscription and any add after the last remove.
        /// </summary>
        private void Init()
        {
            // Get the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Exactly 16 bytes are required by the Guid constructor; the value picks which
            // connection point the container returns.
            System.Guid guidConnectionPointEvents = new System.Guid(new byte[] { 0xC8, 0xDC, 0xD9, 0x26, 0x3F, 0xD0,
                                                                                0x77, 0x4A, 0xB7, 0xA0, 0x96, 0x58,
                                                                                0xCB, 0x5C, 0x9A, 0x91});
            // If the lookup fails, it throws, leaving m_ConnectionPoint null so the next add tries
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidConnectionPointEvents, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice creates two connections, so the handler would then run
        /// twice for each message.
        /// </summary>
        public void add_ReceiveMsg(ILKDSDrvReceive_ReceiveMsgEventHandler value)
        {
            // This is the same lock taken by the other add and remove methods, so the list and the
            // connection point are changed by one of them at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Only m_ReceiveMsgDelegate is set on this helper, so its Notification method does
                // nothing.
                ILKDSDrvReceive_SinkHelper helper = new ILKDSDrvReceive_SinkHelper();

                int cookie = 0;
                // The cookie returned by Advise is kept on the helper because Unadvise needs it.
                // If Advise throws, the helper is not listed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReceiveMsgDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose ReceiveMsg delegate equals value. If nothing matches or
        /// nothing is subscribed, the method does nothing.
        /// </summary>
        public void remove_ReceiveMsg(ILKDSDrvReceive_ReceiveMsgEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so nHelpers == 1 means the list just
                    // became empty. The loop stops right after a removal, so the shifted indexes
                    // never matter.
                    int nHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nHelpers; i++)
                    {
                        ILKDSDrvReceive_SinkHelper helper = (ILKDSDrvReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ReceiveMsgDelegate != null && helper.m_ReceiveMsgDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one ReceiveMsg and one Notification helper, removing
                            // the ReceiveMsg handler sees 2 and keeps the connection point.
                            // Removing the other then sees 1, releases the connection point and
                            // nulls both fields.
                            if (nHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_ReceiveMsg, except that only the Notification delegate is
        /// stored on the helper.
        /// </summary>
        public void add_Notification(ILKDSDrvReceive_NotificationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                ILKDSDrvReceive_SinkHelper helper = new ILKDSDrvReceive_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotificationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only m_NotificationDelegate, so this method cannot remove helpers created by
        /// add_ReceiveMsg.
        /// </summary>
        public void remove_Notification(ILKDSDrvReceive_NotificationEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nHelpers; i++)
                    {
                        ILKDSDrvReceive_SinkHelper helper = (ILKDSDrvReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_NotificationDelegate != null && helper.m_NotificationDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nHelpers == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Constructor
        public ILKDSDrvReceive_EventProvider(Object container)
        {
            // The cast throws InvalidCastException for an object that is not a connection point
            // container.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize, then SuppressFinalize stops the garbage collector from finalizing this
        /// object later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion ILKDSDrvReceive_EventProvider

    }
} // End Namespace
