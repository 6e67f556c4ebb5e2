/*
 * Connects .NET mouse handlers for the button bar to the native control's connection point. The
 * constructor only keeps the container. The first add_ call runs Init, which finds the connection
 * point and creates the sink list. Each add_ call advises a new sink helper that carries one
 * delegate, and records the sink's cookie. The matching remove_ finds that sink by delegate
 * equality, unadvises it, and releases the connection point when the last sink goes. Every add and
 * remove locks on the provider instance.
 */
namespace Tx4oleLib {
    using System;
    using System.Threading;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    //===================================================================
    // _DTXBBAREvents_EventProvider
    //===================================================================
    internal sealed partial class _DTXBBAREvents_EventProvider:_DTXBBAREvents_Event, IDisposable {
        /// <summary>
        /// Each subscription gets its own sink and its own Advise cookie. Adding the same delegate
        /// twice creates two sinks, so the handler runs twice for each native event.
        /// </summary>
        public void add_MouseUp(_DTXBBAREvents_MouseUpEventHandler fMouseUp) {
            // Locking on this keeps subscription changes and the lazy Init from interleaving with
            // the other add_ and remove_ methods.
            Monitor.Enter(this);
            try {
                // The connection point and the sink list are created here on first use. They are
                // cleared again when the last sink is removed, so a later add_ reconnects.
                if ((object)m_ConnectionPoint == null) {
                    Init();
                }

                _DTXBBAREvents_SinkHelper aEventSinkHelper = new _DTXBBAREvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the native side and returns the cookie that Unadvise
                // needs later. The delegate is assigned after Advise, so an event raised in
                // between meets a null slot and is dropped.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseUpDelegate = fMouseUp;
                // The list is the only place the cookie is kept, so a sink must be stored here to
                // be unadvised later.
                m_aEventSinkHelpers.Add(aEventSinkHelper);

            }
            finally {
                Monitor.Exit(this);
            }
        }

   
        /// <summary>
        /// Removes only the first sink whose MouseUp delegate equals the argument, so a handler
        /// added twice needs two removals. Delegate equality compares target and method. A handler
        /// that matches no sink leaves all state unchanged.
        /// </summary>
        public void remove_MouseUp(_DTXBBAREvents_MouseUpEventHandler fMouseUp) {
            Monitor.Enter(this);
            try {
                // count is read before any removal. The loop breaks right after RemoveAt, so it
                // never walks the shifted indices.
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int i = 0;
                if (0 < count) {
                    do {
                        // The list mixes sinks for all three events. A sink made by add_MouseMove
                        // has a null MouseUp slot and is skipped here.
                        _DTXBBAREvents_SinkHelper aEventSinkHelper = (_DTXBBAREvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aEventSinkHelper.m_MouseUpDelegate != null && aEventSinkHelper.m_MouseUpDelegate.Equals(fMouseUp)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved in add_MouseUp identifies this sink, so Unadvise
                            // stops native calls to it.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // count is the size before removal, so a value of 1 means the list is
                            // now empty. Example: one sink gives count 1, and after RemoveAt none
                            // remain. The connection point is then released and nulled, so the
                            // next add_ runs Init again.
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                    while (i < count);
                }

            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseUp, but the new sink carries only the MouseMove delegate and
        /// ignores the other two events.
        /// </summary>
        public void add_MouseMove(_DTXBBAREvents_MouseMoveEventHandler fMouseMove) {
            Monitor.Enter(this);
            try {
                if ((object)m_ConnectionPoint == null) {
                    Init();
                }

                _DTXBBAREvents_SinkHelper aEventSinkHelper = new _DTXBBAREvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseMoveDelegate = fMouseMove;
                m_aEventSinkHelpers.Add(aEventSinkHelper);

            }
            finally {
                Monitor.Exit(this);
            }
        }

   
        /// <summary>
        /// Same search and cleanup as remove_MouseUp, but it matches on the MouseMove slot.
        /// </summary>
        public void remove_MouseMove(_DTXBBAREvents_MouseMoveEventHandler fMouseMove) {
            Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int i = 0;
                if (0 < count) {
                    do {
                        _DTXBBAREvents_SinkHelper aEventSinkHelper = (_DTXBBAREvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aEventSinkHelper.m_MouseMoveDelegate != null && aEventSinkHelper.m_MouseMoveDelegate.Equals(fMouseMove)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                    while (i < count);
                }

            }
            finally {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same steps as add_MouseUp, with only the MouseDown delegate set on the new sink.
        /// </summary>
        public void add_MouseDown(_DTXBBAREvents_MouseDownEventHandler fMouseDown) {
            Monitor.Enter(this);
            try {
                if ((object)m_ConnectionPoint == null) {
                    Init();
                }

                _DTXBBAREvents_SinkHelper aEventSinkHelper = new _DTXBBAREvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseDownDelegate = fMouseDown;
                m_aEventSinkHelpers.Add(aEventSinkHelper);

            }
            finally {
                Monitor.Exit(this);
            }
        }


   
        /// <summary>
        /// Same search and cleanup as remove_MouseUp, but it matches on the MouseDown slot. When
        /// this removes the last sink, the connection point is released.
        /// </summary>
        public void remove_MouseDown(_DTXBBAREvents_MouseDownEventHandler fMouseDown) {
            Monitor.Enter(this);
            try {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int i = 0;
                if (0 < count) {
                    do {
                        _DTXBBAREvents_SinkHelper aEventSinkHelper = (_DTXBBAREvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (aEventSinkHelper.m_MouseDownDelegate != null && aEventSinkHelper.m_MouseDownDelegate.Equals(fMouseDown)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (1 >= count) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                    while (i < count);
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// No native connection is made here; that waits for the first handler. The cast asks the
        /// COM object for the container interface and throws InvalidCastException if it isn't
        /// supported.
        /// </summary>
        public _DTXBBAREvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs only under the lock, when no connection point is held. It looks up the connection
        /// point for the interface id in g and starts an empty sink list.
        /// </summary>
        void Init() {
            UCOMIConnectionPoint aPoint = null;
            Guid g = new Guid(new byte[]{0xcc, 0x9a, 0x94, 0xab, 0x97, 0xec, 0xd9, 0x11, 0x9e, 0x2b, 0, 0x40, 0x5, 0xa9, 0xab, 0xd2});
            
            // g is passed by ref because the container's lookup takes the interface id that way.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out aPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint)aPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

   

        /// <summary>
        /// Unadvises every remaining sink and releases the connection point, then tells the garbage
        /// collector not to run the finalizer for this object.
        /// </summary>
        public void Dispose() {
            Monitor.Enter(this);
            try {
                if ((object)m_ConnectionPoint != null) {
                    foreach (_DTXBBAREvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
}
