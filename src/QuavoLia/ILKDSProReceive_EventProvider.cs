/*
 * Bridges .NET event subscriptions onto a COM connection point of the host object given to the
 * constructor. Each add_ call lazily finds the connection point, advises a fresh sink helper
 * carrying that one handler, and records the helper with its cookie in a shared list. Each remove_
 * call unadvises the first helper holding an equal handler and, when it was the last one, releases
 * the connection point. ReceiveMsg and Notification subscriptions share one list and one
 * connection point, guarded by locking on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace QuavoLia
{

    internal sealed partial class ILKDSProReceive_EventProvider : ILKDSProReceive_Event, IDisposable
    {
        /// <summary>
        /// Runs from the add_ methods whenever no connection point is held, including after the
        /// last subscription was removed; it asks the container for the point matching the GUID
        /// below and starts a new, empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 0x4d, 0xa, 0xd0, 0x15, 0x42, 0x15, 0xa0, 0x4e, 0x9a, 0xe3, 0xec, 0xc, 0xc6, 0xa3, 0xc5, 0xc });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }


        /// <summary>
        /// Every call makes its own sink helper and Advise cookie, so adding the same handler twice
        /// creates two advisories that must be removed separately.
        /// </summary>
        public void add_ReceiveMsg(ILKDSProReceive_ReceiveMsgEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSProReceive_SinkHelper eventSinkHelper = new ILKDSProReceive_SinkHelper();
                int dwCookie = 0; m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie; eventSinkHelper.m_ReceiveMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Detaches only the first helper whose ReceiveMsg delegate equals the handler; a handler
        /// never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_ReceiveMsg(ILKDSProReceive_ReceiveMsgEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int index, count = m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    ILKDSProReceive_SinkHelper eventSinkHelper = (ILKDSProReceive_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_ReceiveMsgDelegate != null) && (eventSinkHelper.m_ReceiveMsgDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index); m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so 1 means the list is now empty; the
                        // point is released and both fields nulled so the next add_ runs Init
                        // again.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null; m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public void add_Notification(ILKDSProReceive_NotificationEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSProReceive_SinkHelper eventSinkHelper = new ILKDSProReceive_SinkHelper();
                int dwCookie = 0; m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie; eventSinkHelper.m_NotificationDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Same matching as remove_ReceiveMsg, but on the Notification delegate; helpers whose
        /// Notification field is null are passed over.
        /// </summary>
        public void remove_Notification(ILKDSProReceive_NotificationEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int index, count = m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    ILKDSProReceive_SinkHelper eventSinkHelper = (ILKDSProReceive_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_NotificationDelegate != null) && (eventSinkHelper.m_NotificationDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index); m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null; m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// host must implement IConnectionPointContainer or the cast throws InvalidCastException;
        /// nothing is advised until the first add_ call.
        /// </summary>
        public ILKDSProReceive_EventProvider(Object host)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)host;
        }

        /// <summary>
        /// Runs Finalize directly, then suppresses the garbage collector's finalization so that
        /// cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

}
