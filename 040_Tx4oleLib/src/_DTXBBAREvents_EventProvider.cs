/*
 * Connects managed handlers for the button bar's MouseDown, MouseMove and MouseUp events to the
 * ActiveX component's event connection point. The constructor only stores the component's
 * connection point container. The first add call looks up the connection point through Init. Each
 * add then creates its own sink helper, advises it, and records it in a shared list. Each remove
 * unadvises the matching sink, and the last removal releases the connection point so that the next
 * add starts over. Every add and remove locks this instance, so the list and the connection point
 * always change together.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Tx4oleLib {
    internal sealed partial class _DTXBBAREvents_EventProvider : System.IDisposable {

        /// <summary>
        /// Called lazily by the add methods whenever m_ConnectionPoint is null. It requires that
        /// the constructor has already set m_ConnectionPointContainer.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            // This identifies the outgoing event interface whose connection point the container is
            // asked for.
            System.Guid tempGUID = new System.Guid(new byte[] {
            12,
            20,
            187,
            23,
            158,
            122,
            226,
            17,
            165,
            3,
            0,
            19,
            211,
            80,
            102,
            124});
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            // A new empty list is created on every Init, because the last removal sets the list to
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///Adds a new delegate to the invocation list for the 
        ///_DTXBBAREvents::MouseDown event.
        ///</summary>
        public void add_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler) {
            // All six add and remove methods take this same lock, so an Advise and the list entry
            // it creates are never seen apart.
            System.Threading.Monitor.Enter(this);
            try {
                // This is true on the first subscription and again after the last removal has
                // released everything.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise call, so three subscriptions
                // produce three connections with three cookies.
                _DTXBBAREvents_SinkHelper tempSinkHelper = new _DTXBBAREvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is stored with the sink so that remove can pass it to Unadvise.
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Removes a delegate from the invocation list for the 
        ///_DTXBBAREvents::MouseDown event.
        ///</summary>
        public void remove_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any subscription and after the last removal, so removing
                // in either state does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    // The count is taken before any RemoveAt. The loop breaks straight after a
                    // removal, so the old count is never used for indexing.
                    int count = m_aEventSinkHelpers.Count;
                    while ((i < count)) {
                        _DTXBBAREvents_SinkHelper tempSinkHelper = ((_DTXBBAREvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only the first matching sink is removed. A handler that was added twice
                        // therefore needs two removes to detach fully.
                        if (((tempSinkHelper.m_MouseDownDelegate != null) 
                                    && tempSinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A count of 1 means the removed sink was the only one in the list.
                            // The connection point is released and both fields are nulled, so the
                            // next add calls Init again.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Adds a new delegate to the invocation list for the 
        ///_DTXBBAREvents::MouseMove event.
        ///</summary>
        public void add_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler) {
            // Works the same way as add_MouseDown, but stores the handler in the sink's MouseMove
            // slot.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DTXBBAREvents_SinkHelper tempSinkHelper = new _DTXBBAREvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Removes a delegate from the invocation list for the 
        ///_DTXBBAREvents::MouseMove event.
        ///</summary>
        public void remove_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler) {
            // Matches sinks only by their MouseMove delegate. A MouseDown or MouseUp subscription
            // is never removed here.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    while ((i < count)) {
                        _DTXBBAREvents_SinkHelper tempSinkHelper = ((_DTXBBAREvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tempSinkHelper.m_MouseMoveDelegate != null) 
                                    && tempSinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Both this check and the release look at the whole shared list.
                            // Removing the last MouseMove handler keeps the connection point alive
                            // while handlers for other events remain.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Adds a new delegate to the invocation list for the 
        ///_DTXBBAREvents::MouseUp event.
        ///</summary>
        public void add_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler) {
            // Works the same way as add_MouseDown, but stores the handler in the sink's MouseUp
            // slot.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DTXBBAREvents_SinkHelper tempSinkHelper = new _DTXBBAREvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///Removes a delegate from the invocation list for the 
        ///_DTXBBAREvents::MouseUp event.
        ///</summary>
        public void remove_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler) {
            // Matches sinks only by their MouseUp delegate, using the same release-on-last rule as
            // the other remove methods.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    while ((i < count)) {
                        _DTXBBAREvents_SinkHelper tempSinkHelper = ((_DTXBBAREvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((tempSinkHelper.m_MouseUpDelegate != null) 
                                    && tempSinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i = (i + 1);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws an InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public _DTXBBAREvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        public void Dispose() {
            // Every sink still advised is unadvised and the connection point released, as the last
            // remove does.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    foreach (_DTXBBAREvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        	GC.SuppressFinalize(this);
        }
    }
}
