/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method wraps one handler
 * in its own _DTocEvents_SinkHelper, advises that helper on the connection point, and records it
 * with the returned cookie. The matching remove_ method finds the first helper holding an equal
 * delegate, unadvises its cookie and drops it. The constructor only keeps the container; the
 * connection point is looked up through Init on the first add. All accessors share one connection
 * point and one helper list under a lock on the provider instance, and once the last helper is
 * removed both fields return to null, so the next add starts over with Init.
 */
namespace Interop.TOC
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DTocEvents_EventProvider : _DTocEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is kept for the provider's whole
        /// lifetime so the connection point can be looked up again after the last handler has been
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscribed handler, in subscription order, across all events. It is
        /// null before the first add and again after the last remove, always in step with
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point found by Init. Null doubles as the not-connected flag that every
        /// add_ method tests before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface named by the
        /// sixteen-byte GUID below, then starts an empty helper list. It runs only under the lock
        /// and only when m_ConnectionPoint is null, so it never replaces a live connection point or
        /// drops helpers that are still advised.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // System.Guid needs exactly sixteen bytes from this array; any other length would
            // throw before the lookup is made.
            System.Guid tmp0 = new System.Guid(new System.Byte[] {
              ((System.Byte) 249), ((System.Byte) 242), ((System.Byte) 188), ((System.Byte) 47),
              ((System.Byte) 41), ((System.Byte) 106), ((System.Byte) 230), ((System.Byte) 73),
              ((System.Byte) 136), ((System.Byte) 41), ((System.Byte) 236), ((System.Byte) 43),
              ((System.Byte) 15), ((System.Byte) 187), ((System.Byte) 208), ((System.Byte) 164) });
            // A failing HRESULT from the lookup surfaces through interop as an exception. Both
            // shared fields then stay null, and a later add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) pCP;
            // The list is created only after the lookup has returned, so the two fields are either
            // both set or both null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by advising a fresh sink helper on the connection point, so the
        /// same handler added twice gets two helpers and needs two removes. Example: the first add
        /// on a new provider finds m_ConnectionPoint null, runs Init, advises helper A, and leaves
        /// the list as [A].
        /// </summary>
        public void add_ControlCreated(_DTocEvents_ControlCreatedEventHandler handler)
        {
            // Locks on the provider instance itself, which every accessor also locks, so Init,
            // Advise and list changes never interleave between threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The field is null both before the first subscription and after the last one is
                // removed, so this check also reconnects a provider that was fully emptied.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each helper carries one cookie and one delegate. Only the ControlCreated slot is
                // filled, and the helper's other event slots stay null.
                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                // The connection point returns a cookie that identifies this one advise. If Advise
                // throws, the helper gets no cookie and is never listed, and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key Unadvise accepts later, so it is stored on the helper
                // before the helper is listed.
                helper.m_dwCookie = cookie;
                helper.m_ControlCreatedDelegate = handler;
                // Listing the helper keeps a managed reference to it while it stays advised, and
                // lets the remove_ methods find it by its delegate.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exit in finally pairs with the Enter above on every path, including exceptions
                // thrown by Init or Advise.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose ControlCreated delegate equals the handler. A
        /// handler that was never added matches nothing, and the call changes no state. Example:
        /// with [A, B] where A holds the handler, count is 2, so A is removed and unadvised, and
        /// the connection point stays because count was not 1.
        /// </summary>
        public void remove_ControlCreated(_DTocEvents_ControlCreatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                // count is read once, before the loop. The loop breaks right after RemoveAt, so it
                // never indexes the shortened list past its end.
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so a separately created
                    // delegate for the same method on the same object still matches. The null test
                    // skips helpers that belong to other events.
                    if (helper.m_ControlCreatedDelegate != null && helper.m_ControlCreatedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise with the stored cookie ends only this helper's advise. Other
                        // helpers, including ones for the same event, stay connected.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count holds the size before RemoveAt, so a value of 1 means the list is
                        // now empty. Example: with [B] only, removing B finds count 1, so the
                        // connection point is released and both shared fields return to null.
                        if (count == 1)
                        {
                            // Releasing the runtime callable wrapper drops this provider's hold on
                            // the COM connection point. A later add looks the connection point up
                            // again through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list together with the connection point keeps the two
                            // fields in step. That is what lets the add_ methods use the
                            // connection point alone as their reconnect test.
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, so a handler that was added twice needs
                        // two removes.
                        break;
                    }
                }
            }
            finally
            {
                // Released in finally, so an exception from Unadvise or ReleaseComObject does not
                // leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same lazy connect and per-handler advise as add_ControlCreated, but stores the
        /// handler in the PageSizeChanging slot. Helpers for different events share the one
        /// connection point, so add_ControlCreated followed by add_PageSizeChanging gives the list
        /// [A, B] with two separate cookies.
        /// </summary>
        public void add_PageSizeChanging(_DTocEvents_PageSizeChangingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs only for the first subscription of any event, not once for each
                    // event.
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                // If Advise throws after Init has succeeded, the connection point stays found and
                // the list stays empty, so the next add skips Init and only advises.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageSizeChangingDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Checks only the PageSizeChanging slot, and delegates of different types never compare
        /// equal. A handler registered for another event therefore cannot be removed through this
        /// accessor.
        /// </summary>
        public void remove_PageSizeChanging(_DTocEvents_PageSizeChangingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_PageSizeChangingDelegate != null && helper.m_PageSizeChangingDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // With [A, B] from the example above, removing B finds it at index 1,
                        // unadvises its cookie, and leaves A advised, since count was 2.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds one TextBeforeDrop subscription. Every call costs a separate Advise on the control,
        /// so ten handlers mean ten advised sinks rather than one combined delegate.
        /// </summary>
        public void add_TextBeforeDrop(_DTocEvents_TextBeforeDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TextBeforeDropDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans from index 0, so when several helpers hold an equal TextBeforeDrop delegate, the
        /// earliest subscription is the one removed.
        /// </summary>
        public void remove_TextBeforeDrop(_DTocEvents_TextBeforeDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_TextBeforeDropDelegate != null && helper.m_TextBeforeDropDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie passed here came from the Advise in add_TextBeforeDrop for
                        // this same helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only a removal that empties the list, for any event, releases the
                        // connection point. Removing the last TextBeforeDrop handler while other
                        // events still have helpers keeps it.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a TextDrag handler with the same lock, lazy Init and Advise sequence as the
        /// other add_ methods.
        /// </summary>
        public void add_TextDrag(_DTocEvents_TextDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                // Advise is called while the provider lock is held, so two threads adding handlers
                // at once get distinct helpers and cookies, appended in lock order.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TextDragDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one TextDrag subscription per call. If none matches, the loop runs to
        /// count and exits with the list and the connection point untouched.
        /// </summary>
        public void remove_TextDrag(_DTocEvents_TextDragEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_TextDragDelegate != null && helper.m_TextDragDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: a list [T] holding only this TextDrag helper gives count 1, so
                        // after Unadvise the wrapper is released, and a later add_TextDrag
                        // reconnects through Init.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Records one TextDrop subscription. The helper's other delegate slots stay null, which is
        /// what the null checks in every remove_ method rely on.
        /// </summary>
        public void add_TextDrop(_DTocEvents_TextDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TextDropDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the TextDrop slot alone. A null handler matches nothing, because Equals on a
        /// listed delegate returns false for null.
        /// </summary>
        public void remove_TextDrop(_DTocEvents_TextDropEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_TextDropDelegate != null && helper.m_TextDropDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise runs after the helper has left the list, still under the lock,
                        // so no other add or remove sees the list in the middle of the change.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a Preprocess subscription. A null handler is still advised and listed, with an
        /// empty Preprocess slot.
        /// </summary>
        public void add_Preprocess(_DTocEvents_PreprocessEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PreprocessDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Walks the shared list of all helpers, not only Preprocess ones, and skips any helper
        /// whose Preprocess slot is null.
        /// </summary>
        public void remove_Preprocess(_DTocEvents_PreprocessEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_PreprocessDelegate != null && helper.m_PreprocessDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release happens inside the loop and only on a match. A miss never
                        // releases the connection point, even when the list holds a single helper.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// MouseMove subscriptions use the same one-helper-per-handler scheme. The lock is held
        /// across the COM Advise call, so other accessors wait until Advise returns.
        /// </summary>
        public void add_MouseMove(_DTocEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: with the list [A(MouseMove), B(Click), C(MouseMove)] where A and C hold equal
        /// delegates, one call removes A at index 0, unadvises A's cookie, and leaves [B, C].
        /// </summary>
        public void remove_MouseMove(_DTocEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With [B, C] left, count was 3, so the connection point stays. It is
                        // released only when the list held exactly one helper before this removal.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Action handler. The first add on a fresh or emptied provider pays for the
        /// Init lookup, and later adds pay only for the Advise.
        /// </summary>
        public void add_Action(_DTocEvents_ActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ActionDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each call either removes exactly one Action helper and its advise, or leaves everything
        /// as it was when no helper's Action slot equals the handler.
        /// </summary>
        public void remove_Action(_DTocEvents_ActionEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_ActionDelegate != null && helper.m_ActionDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // After this line the provider holds no COM reference and no helpers,
                            // the same state it has just after construction.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a MouseDown subscription. Cookies are kept per helper, so advising the same handler
        /// for both MouseDown and MouseUp yields two independent connections.
        /// </summary>
        public void add_MouseDown(_DTocEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at MouseDown slots, so removing a handler here leaves a MouseUp subscription
        /// of the same method in place.
        /// </summary>
        public void remove_MouseDown(_DTocEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// MouseUp counterpart of add_MouseDown, using the same lock, lazy Init and per-handler
        /// Advise.
        /// </summary>
        public void add_MouseUp(_DTocEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                // Keeping the cookie on the helper, rather than in a separate table, keeps each
                // cookie with its delegate as other helpers are removed and indexes shift.
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first MouseUp helper with an equal delegate and undoes exactly that helper's
        /// Advise.
        /// </summary>
        public void remove_MouseUp(_DTocEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an UpdateStatusbar subscription through the shared connection point, connecting
        /// first through Init when the provider has no helpers.
        /// </summary>
        public void add_UpdateStatusbar(_DTocEvents_UpdateStatusbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdateStatusbarDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one UpdateStatusbar handler. The break after a match means later helpers
        /// with equal delegates stay advised.
        /// </summary>
        public void remove_UpdateStatusbar(_DTocEvents_UpdateStatusbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_UpdateStatusbarDelegate != null && helper.m_UpdateStatusbarDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with UpdateStatusbar and UpdateToolbar handlers listed as [S,
                        // T], removing S sees count 2 and keeps the connection point for T.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an UpdateToolbar subscription and appends its helper after any helpers already
        /// listed for other events.
        /// </summary>
        public void add_UpdateToolbar(_DTocEvents_UpdateToolbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UpdateToolbarDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Continuing the [S, T] example after S is gone, the list is [T], so removing T sees count
        /// 1 and releases the connection point.
        /// </summary>
        public void remove_UpdateToolbar(_DTocEvents_UpdateToolbarEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_UpdateToolbarDelegate != null && helper.m_UpdateToolbarDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a Modified subscription with its own Advise and its own cookie.
        /// </summary>
        public void add_Modified(_DTocEvents_ModifiedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ModifiedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans in subscription order and stops at the first helper whose Modified slot matches.
        /// </summary>
        public void remove_Modified(_DTocEvents_ModifiedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_ModifiedDelegate != null && helper.m_ModifiedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            // ReleaseComObject decrements the wrapper's reference count. The field
                            // is cleared right after, so no accessor calls through the released
                            // wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an Html subscription. If Advise throws here, the exception reaches the caller and
        /// no helper is recorded.
        /// </summary>
        public void add_Html(_DTocEvents_HtmlEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HtmlDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Html subscription. The count test below uses the list size from before the
        /// removal, not after it.
        /// </summary>
        public void remove_Html(_DTocEvents_HtmlEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_HtmlDelegate != null && helper.m_HtmlDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a HyperText subscription. Its helper is listed only after Advise has returned a
        /// cookie.
        /// </summary>
        public void add_HyperText(_DTocEvents_HyperTextEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HyperTextDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest HyperText helper whose delegate equals the handler, then unadvises
        /// it by its cookie.
        /// </summary>
        public void remove_HyperText(_DTocEvents_HyperTextEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_HyperTextDelegate != null && helper.m_HyperTextDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyUp subscription. A provider emptied by earlier removes reconnects here,
        /// because the null connection point sends this call through Init.
        /// </summary>
        public void add_KeyUp(_DTocEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyUp subscription and leaves KeyPress and KeyDown helpers for the same
        /// handler object advised.
        /// </summary>
        public void remove_KeyUp(_DTocEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyPress subscription with one new helper, one Advise and one cookie.
        /// </summary>
        public void add_KeyPress(_DTocEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches the KeyPress slot only. Returning without a match leaves the list size and the
        /// connection point unchanged.
        /// </summary>
        public void remove_KeyPress(_DTocEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a KeyDown subscription. The list grows by exactly one entry only when Advise
        /// succeeds.
        /// </summary>
        public void add_KeyDown(_DTocEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first KeyDown match. The connection point survives unless this helper was
        /// the only one listed.
        /// </summary>
        public void remove_KeyDown(_DTocEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a DblClick subscription. Its helper is independent of any Click helper, even for
        /// the same handler method.
        /// </summary>
        public void add_DblClick(_DTocEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DblClick subscription. Click helpers are skipped because their DblClick slot
        /// is null.
        /// </summary>
        public void remove_DblClick(_DTocEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a Click subscription with the same lazy connect, Advise and record steps as every
        /// other add_ method.
        /// </summary>
        public void add_Click(_DTocEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DTocEvents_SinkHelper helper = new _DTocEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first Click helper with an equal delegate. It releases the shared connection
        /// point only when that helper was the last one listed.
        /// </summary>
        public void remove_Click(_DTocEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int index, count;
                count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (index = 0; index < count; index++)
                {
                    _DTocEvents_SinkHelper helper = (_DTocEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; no COM call is made until the first add_ method runs Init. An
        /// object that does not implement UCOMIConnectionPointContainer fails the cast here with an
        /// InvalidCastException.
        /// </summary>
        public _DTocEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every remaining helper and releases the connection point, then tells the
        /// garbage collector not to run the finalizer.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DTocEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
