/*
 * Lets .NET code subscribe to the ruler's mouse down, move and up events by attaching one COM sink
 * helper per handler to a single shared connection point. The constructor only keeps the
 * container, and Init looks up the connection point on the first add. Each add advises a new
 * helper and stores it, with its cookie, in a list shared by all three events. Each remove finds
 * the helper holding the same delegate and unadvises it by cookie. Removing the last helper
 * releases the connection point and clears both fields, so a later add starts over. Every accessor
 * locks on the instance.
 */
namespace Tx4oleLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    [TypeLibType(TypeLibTypeFlags.FRestricted)]
    internal sealed class _DTXRULEREvents_EventProvider : _DTXRULEREvents_Event, System.IDisposable {
        
        /// <summary>
        /// Holds one sink helper per subscribed handler across all three events, each carrying the
        /// cookie from its own Advise call. It is null until the first add and becomes null again
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null both before the first subscription and after the last one is removed; the add
        /// accessors take null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the interface whose ID is built from the byte array
        /// below, then starts an empty helper list, so it must run before any Advise. A failing
        /// FindConnectionPoint surfaces as an exception before either field is set.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid(new byte[] { 16, 20, 187, 23, 158, 122, 226, 17, 165, 3, 0, 19, 211, 80, 102, 124 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _DTXRULEREvents_MouseDownEventHandler MouseDown {
            add {
                // Locking on the instance serializes all adds and removes, and the finally block
                // releases the lock even if Init or Advise throws.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // Each handler gets its own helper and cookie. Adding the same delegate twice
                    // therefore creates two connections, and one remove takes away only one of
                    // them.
                    _DTXRULEREvents_SinkHelper sinkHelper = new _DTXRULEREvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the helper is never added to the list, so there is nothing
                    // to unadvise later.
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
                        // The count is read before any removal and covers the helpers of all three
                        // events, so it shows whether the match is the last subscription overall.
                        // Example: with three helpers and a match at index 1, RemoveAt(1) and
                        // Unadvise run, then 1 < 3 breaks and the connection stays. With one
                        // helper, 1 < 1 fails and the connection is released.
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < helperCount)) {
                            do  {
                                _DTXRULEREvents_SinkHelper sinkHelper = ((_DTXRULEREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Delegates compare equal when they have the same target and
                                // method list. A handler that was never added matches nothing, and
                                // the loop ends without any change.
                                if (((sinkHelper.m_MouseDownDelegate != null) 
                                            && sinkHelper.m_MouseDownDelegate.Equals(value))) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    if ((1 < helperCount)) {
                                        break;
                                    }
                                    // Reached only when the removed helper was the sole one.
                                    // Afterwards the next add calls Init again, and any remove in
                                    // the meantime finds a null list and does nothing.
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
        /// Same add and remove scheme as MouseDown, except the delegate is stored in and matched
        /// against the helper's MouseMove field.
        /// </summary>
        public event _DTXRULEREvents_MouseMoveEventHandler MouseMove {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DTXRULEREvents_SinkHelper sinkHelper = new _DTXRULEREvents_SinkHelper();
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
                                _DTXRULEREvents_SinkHelper sinkHelper = ((_DTXRULEREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
        /// Same scheme again, using the helper's MouseUp field.
        /// </summary>
        public event _DTXRULEREvents_MouseUpEventHandler MouseUp {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _DTXRULEREvents_SinkHelper sinkHelper = new _DTXRULEREvents_SinkHelper();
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
                                _DTXRULEREvents_SinkHelper sinkHelper = ((_DTXRULEREvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
        /// Only casts and stores the container; the cast throws InvalidCastException if the object
        /// lacks IConnectionPointContainer.
        /// </summary>
        public _DTXRULEREvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every remaining sink, releases the connection point and clears both fields,
        /// then suppresses finalization.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    for (int index = 0; (index < this.m_aEventSinkHelpers.Count); index = (index + 1)) {
                        this.m_ConnectionPoint.Unadvise(((_DTXRULEREvents_SinkHelper)(this.m_aEventSinkHelpers[index])).m_dwCookie);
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
