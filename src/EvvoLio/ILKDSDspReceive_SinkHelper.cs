/*
 * Bridges a COM event source to .NET delegates through the connection-point protocol. The first
 * add_ call runs Init, which asks the container passed to the constructor for the connection point
 * of a fixed interface GUID. Each add_ then advises a new ILKDSDspReceive_SinkHelper that holds
 * the returned cookie and one handler. The source calls every advised helper, and each helper
 * forwards only the callbacks it has a delegate for. remove_ calls unadvise the matching helper;
 * when the last one goes, they release the connection point so a later add_ starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace EvvoLio
{
    /// <summary>
    /// The COM source calls this sink's interface methods. Each method invokes its delegate field
    /// when that field is non-null and otherwise drops the call. The provider sets only one
    /// delegate per helper, so one helper serves one subscription.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class ILKDSDspReceive_SinkHelper : ILKDSDspReceive
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. remove_ passes it to
        /// Unadvise to detach just this sink. It stays 0 until the provider assigns it after
        /// Advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One field per callback. A helper built by the provider has only one of these set, and
        /// the rest stay null.
        /// </summary>
        public ILKDSDspReceive_NotificationEventHandler m_NotificationDelegate;
        public ILKDSDspReceive_EventEventHandler m_EventDelegate;
        public ILKDSDspReceive_ReceiveMsgEventHandler m_ReceiveMsgDelegate;
        public ILKDSDspReceive_ReceiveVoiceEventHandler m_ReceiveVoiceDelegate;
        public ILKDSDspReceive_ParamSaveVoiceEventHandler m_ParamSaveVoiceDelegate;
        internal ILKDSDspReceive_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotificationDelegate = null;
            m_EventDelegate = null;
            m_ReceiveMsgDelegate = null;
            m_ReceiveVoiceDelegate = null;
            m_ParamSaveVoiceDelegate = null;
        }
        /// <summary>
        /// sensor_guid is passed on by ref, so changes the handler makes to it reach the caller of
        /// Notification. ReceiveMsg and ReceiveVoice pass their byte parameter the same way.
        /// </summary>
        public void Notification(uint EventKind, uint SensorKind, uint Result, ref byte sensor_guid)
        {
            if (m_NotificationDelegate != null) m_NotificationDelegate(EventKind, SensorKind, Result, ref sensor_guid);
        }
        public void Event(ulong EventNum, uint EventKind, DateTime Time, uint Result, ref byte sensor_guid, uint ProjectID, uint HouseID, uint LineID, uint VoiceChannelNo1, uint VoiceChannelNo2, string UserID, uint RoomID)
        {
            if (m_EventDelegate != null) m_EventDelegate(EventNum, EventKind, Time, Result, ref sensor_guid, ProjectID, HouseID, LineID, VoiceChannelNo1, VoiceChannelNo2, UserID, RoomID);
        }
        public void ReceiveMsg(uint EventKind, uint Length, ref byte Mesage)
        {
            if (m_ReceiveMsgDelegate != null) m_ReceiveMsgDelegate(EventKind, Length, ref Mesage);
        }
        public void ReceiveVoice(uint VoiceChannelNo1, uint BufferType, ref byte Buffer)
        {
            if (m_ReceiveVoiceDelegate != null) m_ReceiveVoiceDelegate(VoiceChannelNo1, BufferType, ref Buffer);
        }
        public void ParamSaveVoice(uint VoiceChannelNo1, DateTime Date, uint VoicePort, uint Auth, uint PointID)
        {
            if (m_ParamSaveVoiceDelegate != null) m_ParamSaveVoiceDelegate(VoiceChannelNo1, Date, VoicePort, Auth, PointID);
        }
    }
    internal sealed partial class ILKDSDspReceive_EventProvider : ILKDSDspReceive_Event, System.IDisposable
    {
        /// <summary>
        /// Kept from the constructor, so Init can query it again after the connection point has
        /// been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the advised helpers in add order. It is null before the first Init and again after
        /// the last helper is removed, which is why remove_ tests it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// add_ methods test this for null to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sets the connection point and a new empty helper list together, and remove_ clears them
        /// together. If FindConnectionPoint throws, neither field changes and the exception leaves
        /// the add_ call after the lock is released.
        /// </summary>
        private void Init() //함수 정의
        {
            IConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid = new System.Guid(new byte[] { 0xdb, 0xe7, 0x38, 0x91, 0x7e, 0xc8, 0x6f, 0x42, 0xbc, 0x27, 0x87, 0x1e, 0x58, 0x04, 0xad, 0x4f });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_Notification(ILKDSDspReceive_NotificationEventHandler handler)
        {
            /*
            Monitor : Visual C# 에서 동기화스트를 구현하는 방법 중 하나로 Monitor class를 사용되며
            일단 프로그램 중에 Monitor가 시작되면 시몬터 다른 개체가 시작하기 전에
            프로그램의 lock 코드 영역을 완료될 때까지 기다려야 한다. 

            Monitor.Entar(this); 

                하나의 Thread에서 Resource(Lock 코드철역)에 접근하고자 할때 Monitor Class의
                Enter()메소드를 호출하여 Resource에 대한 배.타적 접근을 성정할 수 있다.

            Monitor.Exit(this);

                배타적으로 설정된 Enter()메소드에 의해 Lock된 코드영역을 빠져나올 경우
                Exit()메소드를 호출하여 배타적인 접근을 해제함으로써 다른 Thread가 Lock 영역을
            
            Monitor.Enter()와 Monitor.Exit()메소드로 모니터링 하는 방법은 lock키워드를 사용하는것과 동일하다.
            */

            System.Threading.Monitor.Enter(this);
            // finally releases the lock even when Init or Advise throws; in that case no helper is
            // stored and the handler is not subscribed.
            try
            {
                // The lookup happens on the first subscription, and again on the first one after
                // the last unsubscription released the point.
                if (m_ConnectionPoint == null) Init();
                ILKDSDspReceive_SinkHelper helper = new ILKDSDspReceive_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie. The delegate
                // is set only afterwards, so a callback arriving in between reaches a null
                // delegate and is ignored.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotificationDelegate = handler;
                // Adding the same handler twice makes two advised helpers, so the handler runs
                // twice per callback until it is removed twice.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches the helpers in add order for the first whose Notification delegate equals
        /// handler. Delegate equality compares target and method, so a fresh delegate for the same
        /// method on the same object also matches. A handler that was never added, or a call before
        /// any add_, changes nothing.
        /// </summary>
        public void remove_Notification(ILKDSDspReceive_NotificationEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal, and the loop breaks right after RemoveAt,
                    // so the old bound is never used to index the shrunken list.
                    int tabEventSinkHelpersLength = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tabEventSinkHelpersLength; i++)
                    {
                        ILKDSDspReceive_SinkHelper helper = (ILKDSDspReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_NotificationDelegate != null && helper.m_NotificationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A starting count of 1 means the list is now empty. For example, with
                            // 1 helper the removal leaves 0 and the point is released, while with
                            // 3 it leaves 2 and the point stays. Nulling both fields makes the
                            // next add_ run Init again.
                            if (tabEventSinkHelpersLength <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed.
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
        /// Same steps as add_Notification, with the handler stored in m_EventDelegate.
        /// </summary>
        public void add_Event(ILKDSDspReceive_EventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSDspReceive_SinkHelper helper = new ILKDSDspReceive_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search and release rules as remove_Notification, matching on m_EventDelegate.
        /// </summary>
        public void remove_Event(ILKDSDspReceive_EventEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tabEventSinkHelpersLength = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tabEventSinkHelpersLength; i++)
                    {
                        ILKDSDspReceive_SinkHelper helper = (ILKDSDspReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_EventDelegate != null && helper.m_EventDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (tabEventSinkHelpersLength <= 1)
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
        /// Same steps as add_Notification, with the handler stored in m_ReceiveMsgDelegate.
        /// </summary>
        public void add_ReceiveMsg(ILKDSDspReceive_ReceiveMsgEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSDspReceive_SinkHelper helper = new ILKDSDspReceive_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReceiveMsgDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search and release rules as remove_Notification, matching on m_ReceiveMsgDelegate.
        /// </summary>
        public void remove_ReceiveMsg(ILKDSDspReceive_ReceiveMsgEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tabEventSinkHelpersLength = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tabEventSinkHelpersLength; i++)
                    {
                        ILKDSDspReceive_SinkHelper helper = (ILKDSDspReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ReceiveMsgDelegate != null && helper.m_ReceiveMsgDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (tabEventSinkHelpersLength <= 1)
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
        /// Same steps as add_Notification, with the handler stored in m_ReceiveVoiceDelegate.
        /// </summary>
        public void add_ReceiveVoice(ILKDSDspReceive_ReceiveVoiceEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSDspReceive_SinkHelper helper = new ILKDSDspReceive_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReceiveVoiceDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search and release rules as remove_Notification, matching on
        /// m_ReceiveVoiceDelegate.
        /// </summary>
        public void remove_ReceiveVoice(ILKDSDspReceive_ReceiveVoiceEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tabEventSinkHelpersLength = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tabEventSinkHelpersLength; i++)
                    {
                        ILKDSDspReceive_SinkHelper helper = (ILKDSDspReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ReceiveVoiceDelegate != null && helper.m_ReceiveVoiceDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (tabEventSinkHelpersLength <= 1)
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
        /// Same steps as add_Notification, with the handler stored in m_ParamSaveVoiceDelegate.
        /// </summary>
        public void add_ParamSaveVoice(ILKDSDspReceive_ParamSaveVoiceEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                ILKDSDspReceive_SinkHelper helper = new ILKDSDspReceive_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ParamSaveVoiceDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search and release rules as remove_Notification, matching on
        /// m_ParamSaveVoiceDelegate.
        /// </summary>
        public void remove_ParamSaveVoice(ILKDSDspReceive_ParamSaveVoiceEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tabEventSinkHelpersLength = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tabEventSinkHelpersLength; i++)
                    {
                        ILKDSDspReceive_SinkHelper helper = (ILKDSDspReceive_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper.m_ParamSaveVoiceDelegate != null && helper.m_ParamSaveVoiceDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (tabEventSinkHelpersLength <= 1)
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
        /// A container that is not an IConnectionPointContainer throws InvalidCastException here.
        /// No COM lookup happens until the first add_.
        /// </summary>
        public ILKDSDspReceive_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs Finalize directly, then GC.SuppressFinalize keeps the garbage collector from
        /// running it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

}
