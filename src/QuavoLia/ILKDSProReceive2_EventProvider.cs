/*
 * Lets managed handlers subscribe to three events raised through a COM connection point. The
 * constructor stores the COM object as a connection point container, and the first add call runs
 * Init to find the connection point and create the helper list. Each add wraps one handler in a
 * new sink helper, registers it with Advise, and keeps the helper with its cookie. Each remove
 * finds the helper by delegate equality and calls Unadvise, and it releases the connection point
 * once the last helper is gone. Every add and remove method locks on this instance because they
 * all change the same list and connection point.
 */
namespace QuavoLia
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;


    internal sealed partial class ILKDSProReceive2_EventProvider : ILKDSProReceive2_Event, IDisposable
    {

        #region ILKDSProReceive2_EventProvider

        // Reference to the Connection Point Container object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // Array of event sink helpers (stores the helper classes wrapping sinks).
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        // Reference to the Connection Point object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Called under the lock by the add methods whenever m_ConnectionPoint is null, which
        /// happens on the first subscription and again after the last remove has released
        /// everything.
        /// </summary>
        private void Init()
        {
            // Get the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The array must hold exactly 16 bytes or the Guid constructor throws; it names the
            // outgoing interface whose connection point is requested.
            System.Guid guidConnectionPointEvents = new System.Guid(new byte[] { 0xFB, 0x33, 0x2F, 0xE1, 0xE9, 0xAF,
                                                                                0xDC, 0x44, 0xB5, 0x63, 0xD4, 0x24,
                                                                                0x8C, 0xFD, 0x26, 0xAE});
            // A failure comes back as an exception, so m_ConnectionPoint stays null and the next
            // add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidConnectionPointEvents, out pConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice creates two helpers and two Advise connections, so that
        /// handler then runs twice for each event.
        /// </summary>
        public void add_ReceiveMsg(ILKDSProReceive_ReceiveMsgEventHandler_2 value)
        {
            // This is the same lock taken by every add and remove method here, so those methods
            // take turns changing the helper list and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Each handler gets its own helper with only the ReceiveMsg delegate set; the
                // helper's other two methods do nothing.
                ILKDSProReceive2_SinkHelper helper = new ILKDSProReceive2_SinkHelper();

                int cookie = 0;
                // Registers the helper as a sink. The returned cookie identifies this one
                // connection and is needed for Unadvise later. If Advise throws, the helper never
                // reaches the list.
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
        /// Removes the first helper whose ReceiveMsg delegate equals value; delegate equality
        /// compares target and method, so an equal but separate delegate instance also matches. If
        /// nothing matches or nothing is subscribed, the method does nothing.
        /// </summary>
        public void remove_ReceiveMsg(ILKDSProReceive_ReceiveMsgEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, so nHelpers == 1 below means the list has
                    // just become empty; breaking right after the removal keeps the shifted
                    // indexes harmless.
                    int nHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nHelpers; i++)
                    {
                        ILKDSProReceive2_SinkHelper helper = (ILKDSProReceive2_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ReceiveMsgDelegate != null && helper.m_ReceiveMsgDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with two helpers, the first remove sees nHelpers 2 and
                            // keeps the connection point. The next remove sees nHelpers 1,
                            // releases the connection point and nulls both fields, so a later add
                            // runs Init again.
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
        /// Follows the same steps as add_ReceiveMsg, except that the helper carries only the
        /// Notification delegate.
        /// </summary>
        public void add_Notification(ILKDSProReceive_NotificationEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                ILKDSProReceive2_SinkHelper helper = new ILKDSProReceive2_SinkHelper();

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
        /// Compares only m_NotificationDelegate, so this method never removes a helper created for
        /// another event.
        /// </summary>
        public void remove_Notification(ILKDSProReceive_NotificationEventHandler_2 value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nHelpers; i++)
                    {
                        ILKDSProReceive2_SinkHelper helper = (ILKDSProReceive2_SinkHelper)m_aEventSinkHelpers[i];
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

        /// <summary>
        /// Follows the same steps as add_ReceiveMsg, with only the ReceiveVoice delegate set on the
        /// helper.
        /// </summary>
        public void add_ReceiveVoice(ILKDSProReceive2_ReceiveVoiceEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                ILKDSProReceive2_SinkHelper helper = new ILKDSProReceive2_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReceiveVoiceDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_ReceiveMsg but compares m_ReceiveVoiceDelegate; removing the last helper
        /// of any kind releases the shared connection point.
        /// </summary>
        public void remove_ReceiveVoice(ILKDSProReceive2_ReceiveVoiceEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nHelpers; i++)
                    {
                        ILKDSProReceive2_SinkHelper helper = (ILKDSProReceive2_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ReceiveVoiceDelegate != null && helper.m_ReceiveVoiceDelegate.Equals(value))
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
        public ILKDSProReceive2_EventProvider(Object container)
        {
            // The cast throws InvalidCastException unless the object is a connection point
            // container; no lookup happens until the first add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize first, then SuppressFinalize tells the garbage collector not to finalize
        /// this object again later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion ILKDSProReceive2_EventProvider

    }
} // End Namespace
