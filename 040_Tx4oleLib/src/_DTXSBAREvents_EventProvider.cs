/*
 * Exposes the status bar's mouse down, move and up events as .NET events, bridging each handler to
 * COM through its own sink helper advised on one shared connection point. The first add calls Init
 * to find the connection point and create the helper list. A remove unadvises the matching helper
 * by its cookie. Removing the final helper releases the connection point and resets both fields to
 * null, which returns the object to its initial state. Every accessor holds the instance lock for
 * its whole body.
 */
namespace Tx4oleLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    internal sealed class _DTXSBAREvents_EventProvider : _DTXSBAREvents_Event, System.IDisposable {
        
        /// <summary>
        /// Shared by all three events. A helper sets only the delegate field of the event it was
        /// added for, which is how each remove loop finds its own entries.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The GUID built from this byte table names the outgoing interface being requested.
            // FindConnectionPoint throws through interop if the container does not offer it, and
            // it does so before either field is assigned.
            System.Guid tmp = new System.Guid(new byte[] { 20, 20, 187, 23, 158, 122, 226, 17, 165, 3, 0, 19, 211, 80, 102, 124 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _DTXSBAREvents_MouseDownEventHandler MouseDown {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Null means there is no live subscription, either because none was ever added
                    // or because the last one was removed.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DTXSBAREvents_SinkHelper sinkHelper = new _DTXSBAREvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands back the cookie that Unadvise needs later, so the cookie is
                    // stored on the helper that goes into the list.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // Example: with MouseDown and MouseUp handlers subscribed, the count is 2.
                        // Removing the MouseDown handler matches index 0, unadvises it and breaks
                        // because 1 < 2, which leaves the MouseUp subscription running on the same
                        // connection point.
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                _DTXSBAREvents_SinkHelper sinkHelper = ((_DTXSBAREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((sinkHelper.m_MouseDownDelegate != null) 
                                            && sinkHelper.m_MouseDownDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((1 < helperCount)) {
                                        break;
                                    }
                                    // Release happens only when the count read before removal was
                                    // 1, meaning the list is now empty.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors MouseDown but uses the helper's MouseMove field for storing and matching.
        /// </summary>
        public event _DTXSBAREvents_MouseMoveEventHandler MouseMove {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DTXSBAREvents_SinkHelper sinkHelper = new _DTXSBAREvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                _DTXSBAREvents_SinkHelper sinkHelper = ((_DTXSBAREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((sinkHelper.m_MouseMoveDelegate != null) 
                                            && sinkHelper.m_MouseMoveDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((1 < helperCount)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Mirrors MouseDown but uses the helper's MouseUp field.
        /// </summary>
        public event _DTXSBAREvents_MouseUpEventHandler MouseUp {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DTXSBAREvents_SinkHelper sinkHelper = new _DTXSBAREvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                _DTXSBAREvents_SinkHelper sinkHelper = ((_DTXSBAREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((sinkHelper.m_MouseUpDelegate != null) 
                                            && sinkHelper.m_MouseUpDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((1 < helperCount)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The object passed in must implement IConnectionPointContainer or the cast throws
        /// InvalidCastException. The connection point itself is not found until a handler is added.
        /// </summary>
        public _DTXSBAREvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every remaining helper and releases the connection point, returning the
        /// object to its initial state.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++) {
                        _DTXSBAREvents_SinkHelper sinkHelper = ((_DTXSBAREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
