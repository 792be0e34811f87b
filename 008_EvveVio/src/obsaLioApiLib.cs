/*
 * Lets managed code subscribe to and unsubscribe from the events of a COM control through the
 * control's connection point. The event provider is built around the control's
 * IConnectionPointContainer. On the first add_ call it looks up the connection point for one fixed
 * interface id and starts a list of sink helpers. Each add_ call creates a new sink helper that
 * holds just that one handler, connects the helper with Advise, and keeps the returned cookie on
 * it. Each remove_ call finds the first listed helper whose matching field equals the handler,
 * disconnects it by that cookie, and, if it was the last helper, releases the connection point so
 * that the next add_ starts over. Every add_ and remove_ method locks the provider, so the shared
 * connection point and helper list change one thread at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace EvveVio
{
    //Delegate definitions and the sink helper and event provider classes
    //for the control's event source interface.

     /// ***************************************************************
    /// Delegates for _IipropsapionvifCtrlEvents
    public delegate void _IipropsapionvifCtrlEvents_OnErrorEventHandler(short iErrorNumber, string strMsg);

    /// <summary>
    /// Handlers of this type, and of the two status types after it, take the thread id as a short
    /// and the status as an int. A method written with an int thread id cannot be assigned to them.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnDevStatusEventHandler(short iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnRecStatusEventHandler(short iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnPlayStatusEventHandler(short iThreadID, int iStatus);

    /// <summary>
    /// From here on, and in the four CB status types, the thread id is an int. OnRecordStatus and
    /// OnRecStreamStatus go back to a short.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnOpStatusEventHandler(int iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnAlmStatusEventHandler(int iThreadID, int iStatus);

    /// <summary>
    /// Takes no arguments, so a handler learns only that the event fired.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnImageRefreshEventHandler();

    /// <summary>
    /// Differs from the OnRecStatus handler type only in taking an int thread id. Because it is a
    /// separate delegate type, it is subscribed through its own add_ and remove_ pair.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnRecStatusCBEventHandler(int iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnPlayStatusCBEventHandler(int iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnOpStatusCBEventHandler(int iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnAlmStatusCBEventHandler(int iThreadID, int iStatus);

    /// <summary>
    /// MouseMove, MouseDown and MouseUp all pass a pair of int coordinates, x then y. They are
    /// still three distinct delegate types and cannot be used in place of one another.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_MouseMoveEventHandler(int x, int y);

    public delegate void _IipropsapionvifCtrlEvents_MouseDownEventHandler(int x, int y);

    public delegate void _IipropsapionvifCtrlEvents_MouseUpEventHandler(int x, int y);

    public delegate void _IipropsapionvifCtrlEvents_DblClickEventHandler();

    /// <summary>
    /// The wheel delta arrives as a short, not an int.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_MouseWheelEventHandler(short zDelta);

    /// <summary>
    /// OnSearchCB passes a string plus an int. OnFtpStatusCB and OnSearchExCB pass the string
    /// alone.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnSearchCBEventHandler(string xmlParma, int n);

    public delegate void _IipropsapionvifCtrlEvents_OnFtpStatusCBEventHandler(string xmlParma);

    public delegate void _IipropsapionvifCtrlEvents_OnSearchExCBEventHandler(string xmlParma);

    public delegate void _IipropsapionvifCtrlEvents_OnRecordStatusEventHandler(short iThreadID, int iStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnSaveFileEventHandler(int nStatus);

    public delegate void _IipropsapionvifCtrlEvents_OnConvertFileEventHandler(string szFile);

    public delegate void _IipropsapionvifCtrlEvents_OnDetectAlterationEventHandler(string chnID);

    public delegate void _IipropsapionvifCtrlEvents_OnRecStreamStatusEventHandler(short iThreadID, int iStatus);

    /// <summary>
    /// Carries two ints followed by a string, in that order.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnMP4DownloadStatusEventHandler(int res, int iPercent, string bstrFile);

    /// <summary>
    /// Passes two ints, named as a width and a height.
    /// </summary>
    public delegate void _IipropsapionvifCtrlEvents_OnFigureAreaIDEventHandler(int nWidth, int nHeight);

    public delegate void _IipropsapionvifCtrlEvents_OnAudioDetectEventHandler(int nDB);

    /// Wrapper class for sink helper _IipropsapionvifCtrlEvents
    internal sealed class _IipropsapionvifCtrlEvents_SinkHelper
    {
        /// <summary>
        /// Cookie returned by Advise for this helper's connection. The remove_ methods pass it to
        /// Unadvise to end exactly this connection and no other.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each helper is made for one subscription, so only one of these delegate fields is set
        /// and the rest stay null. The remove_ methods rely on those nulls to skip helpers that
        /// belong to other events.
        /// </summary>
        public _IipropsapionvifCtrlEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IipropsapionvifCtrlEvents_OnDevStatusEventHandler m_OnDevStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnRecStatusEventHandler m_OnRecStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnPlayStatusEventHandler m_OnPlayStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnOpStatusEventHandler m_OnOpStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnAlmStatusEventHandler m_OnAlmStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnImageRefreshEventHandler m_OnImageRefreshDelegate;
        public _IipropsapionvifCtrlEvents_OnRecStatusCBEventHandler m_OnRecStatusCBDelegate;
        public _IipropsapionvifCtrlEvents_OnPlayStatusCBEventHandler m_OnPlayStatusCBDelegate;
        public _IipropsapionvifCtrlEvents_OnOpStatusCBEventHandler m_OnOpStatusCBDelegate;
        public _IipropsapionvifCtrlEvents_OnAlmStatusCBEventHandler m_OnAlmStatusCBDelegate;
        public _IipropsapionvifCtrlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IipropsapionvifCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IipropsapionvifCtrlEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IipropsapionvifCtrlEvents_DblClickEventHandler m_DblClickDelegate;
        public _IipropsapionvifCtrlEvents_MouseWheelEventHandler m_MouseWheelDelegate;
        public _IipropsapionvifCtrlEvents_OnSearchCBEventHandler m_OnSearchCBDelegate;
        public _IipropsapionvifCtrlEvents_OnFtpStatusCBEventHandler m_OnFtpStatusCBDelegate;
        public _IipropsapionvifCtrlEvents_OnSearchExCBEventHandler m_OnSearchExCBDelegate;
        public _IipropsapionvifCtrlEvents_OnRecordStatusEventHandler m_OnRecordStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnSaveFileEventHandler m_OnSaveFileDelegate;
        public _IipropsapionvifCtrlEvents_OnConvertFileEventHandler m_OnConvertFileDelegate;
        public _IipropsapionvifCtrlEvents_OnDetectAlterationEventHandler m_OnDetectAlterationDelegate;
        public _IipropsapionvifCtrlEvents_OnRecStreamStatusEventHandler m_OnRecStreamStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnMP4DownloadStatusEventHandler m_OnMP4DownloadStatusDelegate;
        public _IipropsapionvifCtrlEvents_OnFigureAreaIDEventHandler m_OnFigureAreaIDDelegate;
        public _IipropsapionvifCtrlEvents_OnAudioDetectEventHandler m_OnAudioDetectDelegate;
    }

    /// Event provider class for _IipropsapionvifCtrlEvents
    internal sealed partial class _IipropsapionvifCtrlEvents_EventProvider : IDisposable
    {
        // Event methods

        private void Init()
        {
            // Runs only from an add_ method, under its lock, while m_ConnectionPoint is null. It
            // looks up the connection point for the interface id built below and starts an empty
            // helper list.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface id is built from its sixteen raw bytes. It names the event interface
            // whose connection point is requested from the container.
            System.Guid tempGUID = new System.Guid(new byte[] {
                0x01, 0x05, 0xdf, 0x70,
                0x6c, 0x95, 0x0d, 0x48,
                0xa9, 0xfa, 0x82, 0x6c,
                0x78, 0xc9, 0x40, 0xcd
            });

            // FindConnectionPoint reports a failing result as an exception. If the container has
            // no connection point for this id, neither field below is assigned, and the calling
            // add_ method fails before any Advise.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);

            // The cast targets the type the out variable already has, so it only copies the
            // reference into the field.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            // The list is created together with the connection point. While m_ConnectionPoint is
            // set, the add_ methods append to this same list instead of making a new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes the handler by giving the control a sink helper of its own. The first use, or
        /// the first use after the last handler was removed, triggers Init. Advise then connects
        /// the helper, and the cookie it returns is recorded so that remove_OnError can later
        /// disconnect it.
        /// </summary>
        public void add_OnError(_IipropsapionvifCtrlEvents_OnErrorEventHandler handler)
        {
            // lock (this) serializes every add_ and remove_ on this provider. Init, Advise and the
            // list update therefore cannot interleave with another thread's subscription changes.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // The constructor only stores the container, so the connection point is looked
                    // up lazily here, on demand.
                    Init();
                }
                // A new helper is made on every call. Adding the same handler twice therefore
                // creates two connections and keeps the handler twice, and it takes two
                // remove_OnError calls to drop both.
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper joins the list. If Advise throws, the list is
                // unchanged and no cookie is stored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                // The cookie is kept on the helper because Unadvise needs this exact value later.
                // The list holds helpers, not bare cookies.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnErrorDelegate = handler;
                // The list is the only place the provider keeps its helpers, and the remove_
                // methods search it.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose m_OnErrorDelegate equals the handler. It drops the
        /// helper from the list, ends its connection with the stored cookie, and stops. A handler
        /// that was never added, or a null handler, matches nothing, and the call changes nothing.
        /// </summary>
        public void remove_OnError(_IipropsapionvifCtrlEvents_OnErrorEventHandler handler)
        {
            lock (this)
            {
                // The list is null after the last helper was removed. In that case the method
                // returns without touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once, before the loop. This is enough because the loop
                    // breaks right after RemoveAt and never indexes the shortened list. The count
                    // also tells, below, whether the removed helper was the only one.
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        // Helpers made for other events have a null m_OnErrorDelegate and are
                        // skipped. Delegate Equals compares target and method, so a new delegate
                        // built from the same instance method on the same object still matches.
                        if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            // Unadvise uses the cookie recorded when this helper was advised. It
                            // ends only that one connection, and the other helpers stay connected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // helperCount is the count before removal, so 1 means the list is now
                            // empty. Example: with three handlers added, one removal leaves two
                            // and keeps the connection point. Only the removal of the last helper
                            // reaches this branch.
                            if (helperCount == 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Nulling both fields afterwards makes the next add_ call
                                // run Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops at the first match, so one call removes one subscription even
                            // if the same handler was added several times.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same subscription path as add_OnError, but stores the handler in
        /// m_OnDevStatusDelegate. Because Init runs only while m_ConnectionPoint is null, a later
        /// subscription to any event reuses the connection point and list made by the first.
        /// </summary>
        public void add_OnDevStatus(_IipropsapionvifCtrlEvents_OnDevStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDevStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Walks the shared list, which holds helpers for every event kind. Example: an OnError
        /// helper sits at index 0 and an OnDevStatus helper at index 1, so helperCount is 2. Index
        /// 0 is skipped because its m_OnDevStatusDelegate is null, and index 1 matches and is
        /// removed. Since 2 is not 1, the connection point is kept.
        /// </summary>
        public void remove_OnDevStatus(_IipropsapionvifCtrlEvents_OnDevStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnDevStatusDelegate != null && sinkHelper.m_OnDevStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // This count covers helpers of all events, so the connection point is
                            // released only when no subscription of any kind remains.
                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores a handler with a short thread id in m_OnRecStatusDelegate. Each Advise call gives
        /// its connection its own cookie, which is what lets two subscriptions of one handler be
        /// removed one at a time.
        /// </summary>
        public void add_OnRecStatus(_IipropsapionvifCtrlEvents_OnRecStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If only helpers for other events are listed, no field matches and the loop runs to its
        /// end. Nothing changes, not even the connection point.
        /// </summary>
        public void remove_OnRecStatus(_IipropsapionvifCtrlEvents_OnRecStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnRecStatusDelegate != null && sinkHelper.m_OnRecStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores the handler in m_OnPlayStatusDelegate. OnPlayStatus and OnPlayStatusCB handlers
        /// live in separate fields and separate helpers, so subscribing to one does not subscribe
        /// to the other.
        /// </summary>
        public void add_OnPlayStatus(_IipropsapionvifCtrlEvents_OnPlayStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on m_OnPlayStatusDelegate. A CB-variant delegate cannot be passed here
        /// because its type differs, so this method reaches only its own event's helpers.
        /// </summary>
        public void remove_OnPlayStatus(_IipropsapionvifCtrlEvents_OnPlayStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnPlayStatusDelegate != null && sinkHelper.m_OnPlayStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Subscribes into m_OnOpStatusDelegate, whose handler takes the thread id as an int. The
        /// lock is held across Init and Advise, so a second thread adding at the same moment waits
        /// instead of also running Init.
        /// </summary>
        public void add_OnOpStatus(_IipropsapionvifCtrlEvents_OnOpStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnOpStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example of repeated subscriptions: after handler h is added twice, two helpers hold h.
        /// One call removes the helper at the lower index and unadvises its cookie, and the other
        /// stays connected until a second call.
        /// </summary>
        public void remove_OnOpStatus(_IipropsapionvifCtrlEvents_OnOpStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnOpStatusDelegate != null && sinkHelper.m_OnOpStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores the handler in m_OnAlmStatusDelegate after Advise succeeds. The helper's cookie
        /// and handler are both set before it enters the list that the remove_ methods search.
        /// </summary>
        public void add_OnAlmStatus(_IipropsapionvifCtrlEvents_OnAlmStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAlmStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// When this removes the only helper left, the connection point is released and the list is
        /// dropped. A later add_ of any event then looks up the connection point afresh through the
        /// stored container.
        /// </summary>
        public void remove_OnAlmStatus(_IipropsapionvifCtrlEvents_OnAlmStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnAlmStatusDelegate != null && sinkHelper.m_OnAlmStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Subscribes a parameterless handler into m_OnImageRefreshDelegate. Apart from the field
        /// it sets, it keeps the same order as the other add_ methods: Init if needed, Advise,
        /// record the cookie, then list the helper.
        /// </summary>
        public void add_OnImageRefresh(_IipropsapionvifCtrlEvents_OnImageRefreshEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnImageRefreshDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Delegate equality decides the match. A lambda written again at another place in the code
        /// is a different method, so passing it here does not remove a handler that was added from
        /// elsewhere.
        /// </summary>
        public void remove_OnImageRefresh(_IipropsapionvifCtrlEvents_OnImageRefreshEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnImageRefreshDelegate != null && sinkHelper.m_OnImageRefreshDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnRecStatusCBDelegate. This is a field separate from
        /// m_OnRecStatusDelegate, and its handler takes an int thread id rather than a short.
        /// </summary>
        public void add_OnRecStatusCB(_IipropsapionvifCtrlEvents_OnRecStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecStatusCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The index removed is the position of the first match. Helpers after it shift down by
        /// one, which does not matter because the loop stops immediately.
        /// </summary>
        public void remove_OnRecStatusCB(_IipropsapionvifCtrlEvents_OnRecStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnRecStatusCBDelegate != null && sinkHelper.m_OnRecStatusCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Records a new helper for m_OnPlayStatusCBDelegate. Each add_ call, of any event kind,
        /// opens one more connection on the control's connection point.
        /// </summary>
        public void add_OnPlayStatusCB(_IipropsapionvifCtrlEvents_OnPlayStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayStatusCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removing a CB handler leaves any OnPlayStatus handlers connected. Each call touches at
        /// most one helper.
        /// </summary>
        public void remove_OnPlayStatusCB(_IipropsapionvifCtrlEvents_OnPlayStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnPlayStatusCBDelegate != null && sinkHelper.m_OnPlayStatusCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Fills m_OnOpStatusCBDelegate. Like the other add_ methods it returns nothing, so the
        /// only handle on this subscription is the handler itself, which remove_OnOpStatusCB later
        /// matches by equality.
        /// </summary>
        public void add_OnOpStatusCB(_IipropsapionvifCtrlEvents_OnOpStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnOpStatusCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Inside the lock, the list removal, the Unadvise and any release happen as one step for
        /// other threads. A concurrent add_ either sees the old connection point or runs Init after
        /// the fields are cleared.
        /// </summary>
        public void remove_OnOpStatusCB(_IipropsapionvifCtrlEvents_OnOpStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnOpStatusCBDelegate != null && sinkHelper.m_OnOpStatusCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores the handler in m_OnAlmStatusCBDelegate. The int cookie is all the provider keeps
        /// to identify this connection later.
        /// </summary>
        public void add_OnAlmStatusCB(_IipropsapionvifCtrlEvents_OnAlmStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAlmStatusCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Worked case: one OnAlmStatusCB helper and nothing else is listed, so helperCount is 1.
        /// The helper matches at index 0 and is removed and unadvised, and the branch below
        /// releases the connection point and sets both fields to null.
        /// </summary>
        public void remove_OnAlmStatusCB(_IipropsapionvifCtrlEvents_OnAlmStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnAlmStatusCBDelegate != null && sinkHelper.m_OnAlmStatusCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Subscribes a coordinate handler into m_MouseMoveDelegate. Mouse events share the
        /// provider's one connection point and one helper list with the status events.
        /// </summary>
        public void add_MouseMove(_IipropsapionvifCtrlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Returns quietly when the list is null. Calling it after everything was unsubscribed, or
        /// a second time for a single add_, therefore has no effect.
        /// </summary>
        public void remove_MouseMove(_IipropsapionvifCtrlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_MouseDownDelegate. MouseDown and MouseUp handlers have the same parameters
        /// but different delegate types, so each needs its own add_ and remove_ call.
        /// </summary>
        public void add_MouseDown(_IipropsapionvifCtrlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Checks only m_MouseDownDelegate. A MouseUp helper whose handler wraps the same method is
        /// not touched, because its m_MouseDownDelegate is null.
        /// </summary>
        public void remove_MouseDown(_IipropsapionvifCtrlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Adds a helper for m_MouseUpDelegate at the end of the list. List order follows
        /// subscription order, which decides which duplicate the remove_ methods take first.
        /// </summary>
        public void add_MouseUp(_IipropsapionvifCtrlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans from index 0 upward, so among equal handlers the one subscribed earliest is
        /// unadvised first.
        /// </summary>
        public void remove_MouseUp(_IipropsapionvifCtrlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Subscribes a parameterless handler into m_DblClickDelegate, using the same lazy Init and
        /// per-call Advise as the other add_ methods.
        /// </summary>
        public void add_DblClick(_IipropsapionvifCtrlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Releases the connection point when the removed helper was the last one listed. Otherwise
        /// the connection point stays held for the remaining subscriptions of any event.
        /// </summary>
        public void remove_DblClick(_IipropsapionvifCtrlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_MouseWheelDelegate, whose handler takes a single short.
        /// </summary>
        public void add_MouseWheel(_IipropsapionvifCtrlEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Example: the list is MouseWheel h, then DblClick d. Removing h gives helperCount 2 with
        /// a match at index 0, and the DblClick helper moves to index 0. The connection point stays
        /// for that helper.
        /// </summary>
        public void remove_MouseWheel(_IipropsapionvifCtrlEvents_MouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_MouseWheelDelegate != null && sinkHelper.m_MouseWheelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnSearchCBDelegate, whose handler takes a string followed by an int.
        /// </summary>
        public void add_OnSearchCB(_IipropsapionvifCtrlEvents_OnSearchCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSearchCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one OnSearchCB subscription per call, the earliest listed one equal to
        /// the handler. Subscriptions to OnSearchExCB are not affected.
        /// </summary>
        public void remove_OnSearchCB(_IipropsapionvifCtrlEvents_OnSearchCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnSearchCBDelegate != null && sinkHelper.m_OnSearchCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnFtpStatusCBDelegate, whose handler takes a single string. If Init throws
        /// because no connection point is found, the lock is released and no helper is created.
        /// </summary>
        public void add_OnFtpStatusCB(_IipropsapionvifCtrlEvents_OnFtpStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFtpStatusCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Finds the helper by m_OnFtpStatusCBDelegate and disconnects it with its own cookie. If
        /// no OnFtpStatusCB handler equals the argument, the list and connection point are left as
        /// they were.
        /// </summary>
        public void remove_OnFtpStatusCB(_IipropsapionvifCtrlEvents_OnFtpStatusCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnFtpStatusCBDelegate != null && sinkHelper.m_OnFtpStatusCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnSearchExCBDelegate. This type differs from the OnSearchCB handler type
        /// by lacking the int argument, so the two cannot share a handler method.
        /// </summary>
        public void add_OnSearchExCB(_IipropsapionvifCtrlEvents_OnSearchExCBEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSearchExCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Only a helper whose m_OnSearchExCBDelegate is set can match. The null check comes first
        /// so that Equals is never called on a null field.
        /// </summary>
        public void remove_OnSearchExCB(_IipropsapionvifCtrlEvents_OnSearchExCBEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnSearchExCBDelegate != null && sinkHelper.m_OnSearchExCBDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores a handler with a short thread id in m_OnRecordStatusDelegate. This field is
        /// distinct from m_OnRecStatusDelegate even though both handler types have the same
        /// parameters.
        /// </summary>
        public void add_OnRecordStatus(_IipropsapionvifCtrlEvents_OnRecordStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecordStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes from OnRecordStatus only. Because OnRecStatus handlers sit in another
        /// field, a handler added through add_OnRecStatus is never removed here.
        /// </summary>
        public void remove_OnRecordStatus(_IipropsapionvifCtrlEvents_OnRecordStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnRecordStatusDelegate != null && sinkHelper.m_OnRecordStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnSaveFileDelegate, whose handler receives a single int.
        /// </summary>
        public void add_OnSaveFile(_IipropsapionvifCtrlEvents_OnSaveFileEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSaveFileDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If this was the last subscription of any kind, both shared fields become null. The next
        /// add_ call of any event then rebuilds them through Init.
        /// </summary>
        public void remove_OnSaveFile(_IipropsapionvifCtrlEvents_OnSaveFileEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnSaveFileDelegate != null && sinkHelper.m_OnSaveFileDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnConvertFileDelegate, whose handler receives a single string.
        /// </summary>
        public void add_OnConvertFile(_IipropsapionvifCtrlEvents_OnConvertFileEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConvertFileDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The break after a match keeps a second equal OnConvertFile helper connected. Example: h
        /// added twice, one call here, and one helper with h remains listed and advised.
        /// </summary>
        public void remove_OnConvertFile(_IipropsapionvifCtrlEvents_OnConvertFileEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnConvertFileDelegate != null && sinkHelper.m_OnConvertFileDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnDetectAlterationDelegate, whose handler receives a single string.
        /// </summary>
        public void add_OnDetectAlteration(_IipropsapionvifCtrlEvents_OnDetectAlterationEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDetectAlterationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper equal to the handler in m_OnDetectAlterationDelegate. The
        /// helper count taken before removal decides whether the connection point is let go.
        /// </summary>
        public void remove_OnDetectAlteration(_IipropsapionvifCtrlEvents_OnDetectAlterationEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnDetectAlterationDelegate != null && sinkHelper.m_OnDetectAlterationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores a handler with a short thread id in m_OnRecStreamStatusDelegate.
        /// </summary>
        public void add_OnRecStreamStatus(_IipropsapionvifCtrlEvents_OnRecStreamStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRecStreamStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_OnRecStreamStatusDelegate alone. Example: with helpers for OnRecStatus and
        /// OnRecStreamStatus listed, removing the second leaves the first connected and keeps the
        /// connection point.
        /// </summary>
        public void remove_OnRecStreamStatus(_IipropsapionvifCtrlEvents_OnRecStreamStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnRecStreamStatusDelegate != null && sinkHelper.m_OnRecStreamStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnMP4DownloadStatusDelegate, whose handler receives two ints and a string.
        /// </summary>
        public void add_OnMP4DownloadStatus(_IipropsapionvifCtrlEvents_OnMP4DownloadStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMP4DownloadStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvise follows RemoveAt inside the same locked block. No add_ on another thread can
        /// observe the list without the helper while its connection is still open.
        /// </summary>
        public void remove_OnMP4DownloadStatus(_IipropsapionvifCtrlEvents_OnMP4DownloadStatusEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnMP4DownloadStatusDelegate != null && sinkHelper.m_OnMP4DownloadStatusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnFigureAreaIDDelegate, whose handler receives two ints.
        /// </summary>
        public void add_OnFigureAreaID(_IipropsapionvifCtrlEvents_OnFigureAreaIDEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFigureAreaIDDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// With helpers of several events listed, removing this handler only shortens the list. The
        /// release branch needs the list to have held exactly one helper before the removal.
        /// </summary>
        public void remove_OnFigureAreaID(_IipropsapionvifCtrlEvents_OnFigureAreaIDEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnFigureAreaIDDelegate != null && sinkHelper.m_OnFigureAreaIDDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Stores into m_OnAudioDetectDelegate, whose handler receives a single int. Like every
        /// add_ here, it connects a separate helper per call.
        /// </summary>
        public void add_OnAudioDetect(_IipropsapionvifCtrlEvents_OnAudioDetectEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = new _IipropsapionvifCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAudioDetectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Like the other remove_ methods, it does nothing when the list is null or no
        /// OnAudioDetect handler equals the argument. Otherwise it unadvises one helper and
        /// releases the connection point if that helper was the last.
        /// </summary>
        public void remove_OnAudioDetect(_IipropsapionvifCtrlEvents_OnAudioDetectEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperCount = m_aEventSinkHelpers.Count;

                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _IipropsapionvifCtrlEvents_SinkHelper sinkHelper = (_IipropsapionvifCtrlEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];

                        if (sinkHelper.m_OnAudioDetectDelegate != null && sinkHelper.m_OnAudioDetectDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (helperCount == 1)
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
        }

        /// <summary>
        /// Only casts and stores the container, and the connection point is looked up by the first
        /// add_ call through Init. An object that does not provide IConnectionPointContainer makes
        /// this cast throw InvalidCastException, so the provider is never created.
        /// </summary>
        public _IipropsapionvifCtrlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the provider's Finalize logic directly, then tells the runtime not to run the
        /// finalizer for this object when it is collected.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // Without this call the garbage collector would still queue the object for
            // finalization, and the same cleanup would run a second time later.
            GC.SuppressFinalize(this);
        }

    }

}
