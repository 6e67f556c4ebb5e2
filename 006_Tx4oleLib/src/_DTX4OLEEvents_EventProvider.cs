/*
 * Exposes the component's outgoing COM events as .NET add and remove methods, one pair per event,
 * by giving each subscribed delegate its own sink helper advised on a single connection point. The
 * constructor only stores the connection point container. The first add call runs Init, which
 * looks up the connection point by a fixed interface ID and creates the shared list of sink
 * helpers. Every add advises a new helper, keeps the returned cookie on it and stores the handler
 * in that helper's field for the event; every remove finds the first helper whose field for the
 * event equals the handler, unadvises it by cookie and drops it. When the last helper of any event
 * goes, the connection point is released and both shared fields become null, so the next add
 * starts over with Init; all add and remove methods lock on the instance and so never interleave
 * on one provider.
 */
namespace Tx4oleLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.InteropServices;

    internal sealed partial class _DTX4OLEEvents_EventProvider : _DTX4OLEEvents_Event, IDisposable
    {
        /// <summary>
        /// Finds the connection point and starts an empty helper list. It runs only from an add
        /// method, under the instance lock, and only while m_ConnectionPoint is null: before the
        /// first subscription, or after the last one was removed.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint fills this through its out parameter; the null start value is
            // only there so the local is definitely assigned.
            UCOMIConnectionPoint pPoint = null;
            // Builds the interface ID from a fixed 16-byte array passed to the Guid constructor;
            // every sink helper this provider advises is attached to the connection point chosen
            // by this ID.
            Guid riid = new Guid(new byte[] { 200, 0x9a, 0x94, 0xab, 0x97, 0xec, 0xd9, 0x11, 0x9e, 0x2b, 0, 0x40, 5, 0xa9, 0xab, 210 });
            // A failing HRESULT from the container comes back as an exception, so
            // m_ConnectionPoint stays null and the next add call runs Init again; the helper list
            // is left as it was.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pPoint);
            m_ConnectionPoint = (UCOMIConnectionPoint) pPoint;
            // A fresh list replaces whatever reference was held; because Init runs only while no
            // connection point is held, no advised helper can be dropped by this.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Unadvises every remaining helper and releases the connection point, then takes the
        /// instance off the finalization queue.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DTX4OLEEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Without this call the collector would run the same finalize step a second time after
            // Dispose had already run it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Subscribes handler to TextFrameDeactivated by advising a sink helper made for it alone;
        /// adding the same handler twice advises two helpers, and each later remove call takes away
        /// only one of them.
        /// </summary>
        public void add_TextFrameDeactivated(_DTX4OLEEvents_TextFrameDeactivatedEventHandler handler)
        {
            // Locking on the instance serializes every add and remove call on this provider, so
            // Init, Advise and the list update happen as one step and two callers never both see a
            // null connection point.
            lock (this)
            {
                // A null connection point means nothing is subscribed yet or the last subscriber
                // has left, so Init must run before Advise can be called on it.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each subscription gets its own helper object, which is why the list can hold
                // many helpers and removal searches by delegate rather than by event.
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise hands the helper to the component as an event sink and returns the cookie
                // that names this one connection; if Advise throws, nothing below runs and the
                // list is unchanged.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                // The cookie is kept on the helper because Unadvise in the remove method needs
                // exactly this value to cut the connection.
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only this event's delegate field is set on the new helper here, so the helper
                // can be matched only by remove_TextFrameDeactivated.
                nSinkHelper.m_TextFrameDeactivatedDelegate = handler;
                // The helper is listed only after Advise succeeded, so every listed helper holds a
                // live cookie.
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler by finding the first helper whose TextFrameDeactivated field equals
        /// it; a handler that was never added leaves the list and the connection untouched.
        /// </summary>
        public void remove_TextFrameDeactivated(_DTX4OLEEvents_TextFrameDeactivatedEventHandler handler)
        {
            lock (this)
            {
                // The count is read once before the loop; that holds up because the loop leaves
                // with break right after its only RemoveAt, so the shortened list is never indexed
                // again.
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                // With an empty list the loop body never runs and the call does nothing.
                if (0 < num)
                {
                    // Example: helpers A for Click, B and C for this event, handler equal to B's
                    // delegate. num is 3; index 0 is skipped because A's field is null, index 1
                    // matches, B is removed and unadvised, and since 3 > 1 the loop breaks with C
                    // still advised.
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Helpers made for other events leave this field null; continue in a
                        // do-while jumps to the condition, which advances the index.
                        if (helper.m_TextFrameDeactivatedDelegate == null)
                        {
                            continue;
                        }
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches the stored one.
                        if (!helper.m_TextFrameDeactivatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper leaves the list before Unadvise is called, so if Unadvise
                        // throws the helper is already out of the list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise with the stored cookie ends this helper's connection only;
                        // other helpers on the same connection point keep receiving events.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // num is the count before removal and counts helpers of every event, so
                        // num > 1 means some helper is still advised and the connection point must
                        // stay open for it.
                        if (num > 1)
                        {
                            break;
                        }
                        // Reached only when the removed helper was the last one of any event: the
                        // runtime callable wrapper for the connection point is released at once
                        // instead of at garbage collection.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Nulling both fields is what makes the next add call run Init and advise
                        // on a freshly found connection point.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to TextFrameActivated: the connection point is found on first use,
        /// then a new helper is advised and listed with the handler in its TextFrameActivated
        /// field.
        /// </summary>
        public void add_TextFrameActivated(_DTX4OLEEvents_TextFrameActivatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    // Init replaces the helper list as well, so the list and the connection point
                    // are always created together.
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The zero written into pdwCookie before is overwritten by whatever cookie Advise
                // returns through its out parameter.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_TextFrameActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one TextFrameActivated subscription; a helper holding a different delegate is
        /// passed over even when it was made for the same event.
        /// </summary>
        public void remove_TextFrameActivated(_DTX4OLEEvents_TextFrameActivatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // A null field marks a helper advised for some other event; it is skipped
                        // without touching its connection.
                        if (helper.m_TextFrameActivatedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_TextFrameActivatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example with one listed helper that matches: num is 1, so after RemoveAt
                        // and Unadvise this check fails and the connection point is released
                        // below.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectRightClicked; because every event shares one connection
        /// point, this call only runs Init when no helper of any event is currently listed.
        /// </summary>
        public void add_ObjectRightClicked(_DTX4OLEEvents_ObjectRightClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The helper itself is the sink object passed to the component, so events reach
                // the stored delegate only through this helper.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Storing the handler after Advise means the helper is already connected with its
                // field still null for a moment; the instance lock does not cover calls arriving
                // from the component.
                nSinkHelper.m_ObjectRightClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Releases the first ObjectRightClicked helper whose delegate equals handler, unadvising
        /// it by its cookie and tearing down the connection point if it was the last helper.
        /// </summary>
        public void remove_ObjectRightClicked(_DTX4OLEEvents_ObjectRightClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectRightClickedDelegate == null)
                        {
                            continue;
                        }
                        // Only an equal delegate passes; the loop keeps scanning until a match or
                        // until index reaches the count read at the start.
                        if (!helper.m_ObjectRightClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With num > 1 the method stops here, so only one matching helper is
                        // removed per call even if several hold the same handler.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to XMLInvalid by advising one new helper; the handler is kept only
        /// inside that helper, not in a field of this class.
        /// </summary>
        public void add_XMLInvalid(_DTX4OLEEvents_XMLInvalidEventHandler handler)
        {
            lock (this)
            {
                // The null check runs inside the lock, so two threads adding at the same time
                // cannot both run Init.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The XMLInvalid field is the only delegate field given a value on this helper,
                // which ties the helper to this event's remove method.
                nSinkHelper.m_XMLInvalidDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one XMLInvalid subscription by delegate equality; scanning runs from index 0, so
        /// the earliest matching helper in the list is the one removed.
        /// </summary>
        public void remove_XMLInvalid(_DTX4OLEEvents_XMLInvalidEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        // The cast holds because only sink helpers are ever added to the list.
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_XMLInvalidDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_XMLInvalidDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie given back to Unadvise is the one Advise returned when this
                        // helper was added.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to XMLNotWellFormed: Init on first use, then Advise, cookie, handler
        /// and list entry, in that order.
        /// </summary>
        public void add_XMLNotWellFormed(_DTX4OLEEvents_XMLNotWellFormedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // If this Advise throws after Init ran, the connection point stays found and the
                // empty list stays in place for the next add.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_XMLNotWellFormedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Takes away one XMLNotWellFormed subscription; when the list has nothing matching, the
        /// loop runs to the end of the count and returns without any COM call.
        /// </summary>
        public void remove_XMLNotWellFormed(_DTX4OLEEvents_XMLNotWellFormedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_XMLNotWellFormedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_XMLNotWellFormedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The index points at the matching helper, so RemoveAt takes out exactly
                        // that entry and shifts the later ones down by one.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // After this release the provider holds no connection point; the next add
                        // for any event finds it again through Init.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to TableFormatChanged through a new sink helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_TableFormatChanged(_DTX4OLEEvents_TableFormatChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Each Advise call yields its own cookie, so two subscriptions of the same handler
                // can later be unadvised separately.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_TableFormatChangedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from TableFormatChanged by removing and unadvising the first helper
        /// whose field equals it.
        /// </summary>
        public void remove_TableFormatChanged(_DTX4OLEEvents_TableFormatChangedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // This test keeps Equals from being called on a null field, which would
                        // throw.
                        if (helper.m_TableFormatChangedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_TableFormatChangedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: one TableFormatChanged helper and one Click helper are listed
                        // and the first is removed. num is 2, so the loop breaks here and the
                        // connection point stays open for the Click helper.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to StyleChanged; the helper list grows by one entry per call, with no
        /// check for a handler that is already subscribed.
        /// </summary>
        public void add_StyleChanged(_DTX4OLEEvents_StyleChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The connection point must be non-null here; the Init call above guarantees that
                // inside the same lock.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_StyleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first StyleChanged subscription that equals handler and, if no helper
        /// remains, releases the connection point.
        /// </summary>
        public void remove_StyleChanged(_DTX4OLEEvents_StyleChangedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_StyleChangedDelegate == null)
                        {
                            continue;
                        }
                        // Equals on a delegate with several targets compares the whole invocation
                        // list, so a combined handler matches only an equal combination.
                        if (!helper.m_StyleChangedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // The list reference is dropped along with the connection point; Init
                        // creates a new list on the next add.
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to StyleListChanged by advising a helper that carries only this
        /// delegate and its cookie.
        /// </summary>
        public void add_StyleListChanged(_DTX4OLEEvents_StyleListChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                // The cookie is stored before the helper is listed, so a listed helper always
                // carries the cookie Unadvise needs.
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_StyleListChangedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one StyleListChanged subscription; duplicate subscriptions of the same handler
        /// need one call each.
        /// </summary>
        public void remove_StyleListChanged(_DTX4OLEEvents_StyleListChangedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Skips helpers made for other events, whose StyleListChanged field is
                        // null.
                        if (helper.m_StyleListChangedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_StyleListChangedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Leaving the loop right after removal also avoids reading the index past
                        // the shortened list, since num still holds the old count.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldLinkClicked; the first call on a fresh provider or after a
        /// full teardown also finds the connection point.
        /// </summary>
        public void add_FieldLinkClicked(_DTX4OLEEvents_FieldLinkClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The component calls back into the helper passed here, so the helper must stay
                // listed for as long as the subscription should last.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_FieldLinkClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest FieldLinkClicked helper whose delegate equals handler, unadvising
        /// it with the cookie stored when it was added.
        /// </summary>
        public void remove_FieldLinkClicked(_DTX4OLEEvents_FieldLinkClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldLinkClickedDelegate == null)
                        {
                            continue;
                        }
                        // A handler from another object with the same method does not match,
                        // because Equals also compares the delegate's target.
                        if (!helper.m_FieldLinkClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // This release runs only on the removal that empties the list, whatever
                        // event that last helper belonged to.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to HeaderFooterDeactivated through one newly advised helper.
        /// </summary>
        public void add_HeaderFooterDeactivated(_DTX4OLEEvents_HeaderFooterDeactivatedEventHandler handler)
        {
            lock (this)
            {
                // Both a new provider and one whose last subscriber left have a null connection
                // point here, and both take the same Init path.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler is the one value that distinguishes this helper from helpers made
                // for other events.
                nSinkHelper.m_HeaderFooterDeactivatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from HeaderFooterDeactivated; with no helpers listed the count is
        /// zero and the call returns without doing anything.
        /// </summary>
        public void remove_HeaderFooterDeactivated(_DTX4OLEEvents_HeaderFooterDeactivatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_HeaderFooterDeactivatedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_HeaderFooterDeactivatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Only one entry is taken out per call; later duplicates stay listed and
                        // advised.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to HeaderFooterActivated: lazily finds the connection point, advises
        /// a fresh helper, stores cookie and handler, then lists it.
        /// </summary>
        public void add_HeaderFooterActivated(_DTX4OLEEvents_HeaderFooterActivatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise is called on the shared connection point, so this helper receives the
                // component's calls alongside every other listed helper.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_HeaderFooterActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first HeaderFooterActivated helper equal to handler and closes the
        /// connection point if that empties the list.
        /// </summary>
        public void remove_HeaderFooterActivated(_DTX4OLEEvents_HeaderFooterActivatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_HeaderFooterActivatedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_HeaderFooterActivatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Removal from the list and Unadvise both use this helper, so list entries
                        // and live connections stay paired one to one.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The wrapper is released only when no other helper still relies on the
                        // connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to TableDeleted by advising one new helper for it.
        /// </summary>
        public void add_TableDeleted(_DTX4OLEEvents_TableDeletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                // Unadvise later takes this number back from the helper, so it must not be changed
                // after it is stored.
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_TableDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one TableDeleted subscription, found by delegate equality from the front of the
        /// list.
        /// </summary>
        public void remove_TableDeleted(_DTX4OLEEvents_TableDeletedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // The do-while body always runs at least once here, because entry needs
                        // num to be above zero.
                        if (helper.m_TableDeletedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_TableDeletedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: this helper was the only one listed, so num was 1; the wrapper
                        // is released and both fields are nulled, and an add call afterwards runs
                        // Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to TableCreated; every add call gives the component one more sink to
        /// call, even for a handler already subscribed.
        /// </summary>
        public void add_TableCreated(_DTX4OLEEvents_TableCreatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // A throw from Advise leaves the new helper unlisted and never advised, so nothing
                // needs undoing.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_TableCreatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from TableCreated, unadvising the matched helper by its stored
        /// cookie.
        /// </summary>
        public void remove_TableCreated(_DTX4OLEEvents_TableCreatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_TableCreatedDelegate == null)
                        {
                            continue;
                        }
                        // A mismatch sends control to the loop condition, which stops once index
                        // reaches the count taken at the start.
                        if (!helper.m_TableCreatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // After this line the provider holds no connection point until the next
                        // add call runs Init.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ViewWordDblClicked by advising a dedicated helper on the shared
        /// connection point.
        /// </summary>
        public void add_ViewWordDblClicked(_DTX4OLEEvents_ViewWordDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only this event's delegate is set, so other events reaching the same helper find
                // their fields null.
                nSinkHelper.m_ViewWordDblClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ViewWordDblClicked helper whose field equals handler; a handler never
        /// added leaves everything as it was.
        /// </summary>
        public void remove_ViewWordDblClicked(_DTX4OLEEvents_ViewWordDblClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ViewWordDblClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ViewWordDblClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Removing before the teardown check keeps the list accurate even when the
                        // connection point is released afterwards.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ViewClicked; the connection point is found under the lock on first
        /// use.
        /// </summary>
        public void add_ViewClicked(_DTX4OLEEvents_ViewClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // One Advise per subscription means the component keeps one connection per listed
                // helper.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ViewClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ViewClicked subscription by delegate equality and unadvises it by cookie.
        /// </summary>
        public void remove_ViewClicked(_DTX4OLEEvents_ViewClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ViewClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ViewClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The index of the match is the position to remove, since nothing has been
                        // taken out of the list during this loop before now.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Both shared fields are cleared together, which keeps the rule that the
                        // list exists exactly when a connection point is held.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to KeyStateChange through a newly advised helper holding it.
        /// </summary>
        public void add_KeyStateChange(_DTX4OLEEvents_KeyStateChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is unique to this helper's connection and is the only
                // way the remove method can end it.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_KeyStateChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from KeyStateChange; among several equal subscriptions the oldest
        /// listed one is removed first.
        /// </summary>
        public void remove_KeyStateChange(_DTX4OLEEvents_KeyStateChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // A helper whose KeyStateChange field is null belongs to another event and
                        // is left advised.
                        if (helper.m_KeyStateChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_KeyStateChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: a KeyStateChange helper is the only listed helper; num is 1, so
                        // this release runs and the next add must find the connection point again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to AutoScroll, running Init first when no connection point is held.
        /// </summary>
        public void add_AutoScroll(_DTX4OLEEvents_AutoScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler is stored on the helper, not in this class, so the list is the only
                // place subscriptions are tracked.
                nSinkHelper.m_AutoScrollDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one AutoScroll subscription, the first listed helper whose delegate equals
        /// handler.
        /// </summary>
        public void remove_AutoScroll(_DTX4OLEEvents_AutoScrollEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_AutoScrollDelegate == null)
                        {
                            continue;
                        }
                        // Matching uses Equals on the stored delegate, so passing the same method
                        // group used when adding finds the helper.
                        if (!helper.m_AutoScrollDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count here includes helpers of all events, so an AutoScroll removal
                        // keeps the connection open while any other subscription exists.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaretOutBottom by advising one new helper and listing it.
        /// </summary>
        public void add_CaretOutBottom(_DTX4OLEEvents_CaretOutBottomEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // If Init has just run, this is the first Advise on the newly found connection
                // point.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_CaretOutBottomDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first CaretOutBottom helper equal to handler and unadvises it.
        /// </summary>
        public void remove_CaretOutBottom(_DTX4OLEEvents_CaretOutBottomEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_CaretOutBottomDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_CaretOutBottomDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched helper leaves the list at its index, and the loop exits at
                        // once below.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs only on the removal that empties the list; any other helper still
                        // listed keeps the connection point alive.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaretOutRight; repeated calls with the same handler each advise a
        /// separate helper.
        /// </summary>
        public void add_CaretOutRight(_DTX4OLEEvents_CaretOutRightEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // This assignment is what lets remove_CaretOutRight find the helper later.
                nSinkHelper.m_CaretOutRightDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from CaretOutRight; with no equal helper listed the method returns
        /// without any COM call.
        /// </summary>
        public void remove_CaretOutRight(_DTX4OLEEvents_CaretOutRightEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_CaretOutRightDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_CaretOutRightDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Unadvise must use this helper's cookie; using another helper's cookie
                        // would end a different subscription.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The wrapper is released only after the last Unadvise, so no listed
                        // helper is left on a released connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaretOutTop by advising a fresh helper on the connection point
        /// found at first use.
        /// </summary>
        public void add_CaretOutTop(_DTX4OLEEvents_CaretOutTopEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs under the instance lock, so a concurrent remove cannot release the
                // connection point in the middle of this call.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_CaretOutTopDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest CaretOutTop helper whose delegate equals handler.
        /// </summary>
        public void remove_CaretOutTop(_DTX4OLEEvents_CaretOutTopEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Null fields mark helpers of other events; they are passed over without
                        // comparing.
                        if (helper.m_CaretOutTopDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_CaretOutTopDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: CaretOutTop and CaretOutLeft helpers listed, the CaretOutTop
                        // one removed. num is 2, the check holds, and the method returns with the
                        // connection point still held.
                        if (num > 1)
                        {
                            break;
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaretOutLeft through one advised helper that carries it.
        /// </summary>
        public void add_CaretOutLeft(_DTX4OLEEvents_CaretOutLeftEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                // The cookie is written onto the helper right after Advise so it is in place
                // before the helper is listed.
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_CaretOutLeftDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one CaretOutLeft subscription; the scan stops at the first match.
        /// </summary>
        public void remove_CaretOutLeft(_DTX4OLEEvents_CaretOutLeftEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_CaretOutLeftDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_CaretOutLeftDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Only this single entry is removed; the loop never goes on to look for
                        // more matches.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Releasing here happens under the lock, so no add call can reuse the
                        // connection point while it is being released.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CaretOut, which has its own delegate field apart from the four
        /// directional caret events.
        /// </summary>
        public void add_CaretOut(_DTX4OLEEvents_CaretOutEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Setting the CaretOut field alone means this helper is never matched by the
                // directional caret remove methods.
                nSinkHelper.m_CaretOutDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one CaretOut subscription by delegate equality, releasing the connection point
        /// when the list empties.
        /// </summary>
        public void remove_CaretOut(_DTX4OLEEvents_CaretOutEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_CaretOutDelegate == null)
                        {
                            continue;
                        }
                        // Both conditions must hold, a non-null field and an equal delegate,
                        // before the helper is removed.
                        if (!helper.m_CaretOutDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Reached only when num was 1, that is when this CaretOut helper was the
                        // single listed helper.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ParagraphFormatChange by advising a new helper for it.
        /// </summary>
        public void add_ParagraphFormatChange(_DTX4OLEEvents_ParagraphFormatChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // After Init, the connection point is non-null for the rest of this locked block.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ParagraphFormatChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from ParagraphFormatChange; the first equal helper in list order is
        /// the one removed.
        /// </summary>
        public void remove_ParagraphFormatChange(_DTX4OLEEvents_ParagraphFormatChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ParagraphFormatChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ParagraphFormatChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The entry is removed at the matching index, and the later entries shift
                        // down; the loop does not continue past this point.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: three helpers were listed and this was the third to be removed,
                        // one per call; on that call num was 1 and the release runs.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ParagraphChange, which uses a field separate from
        /// ParagraphFormatChange.
        /// </summary>
        public void add_ParagraphChange(_DTX4OLEEvents_ParagraphChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The helper becomes a sink on the shared connection point and the cookie
                // identifies it for removal.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ParagraphChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one ParagraphChange subscription; helpers for ParagraphFormatChange are skipped
        /// because this field is null on them.
        /// </summary>
        public void remove_ParagraphChange(_DTX4OLEEvents_ParagraphChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ParagraphChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ParagraphChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Once removed here, the helper is no longer found by any remove method,
                        // even for the same handler.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The connection point is released only after its last helper is unadvised
                        // on the line before.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to PageFormatChange via one advised helper.
        /// </summary>
        public void add_PageFormatChange(_DTX4OLEEvents_PageFormatChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler reference is kept on the helper, which keeps the handler's target
                // reachable while the helper is listed.
                nSinkHelper.m_PageFormatChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first PageFormatChange helper equal to handler.
        /// </summary>
        public void remove_PageFormatChange(_DTX4OLEEvents_PageFormatChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Skipping a null field means a helper from another event is never
                        // unadvised by this method.
                        if (helper.m_PageFormatChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_PageFormatChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: num was 1; after this the fields are null and
                        // add_PageFormatChange or any other add would run Init again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to CharFormatChange by advising a helper created for it.
        /// </summary>
        public void add_CharFormatChange(_DTX4OLEEvents_CharFormatChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // A new cookie per Advise keeps every CharFormatChange subscription separately
                // removable.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_CharFormatChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one CharFormatChange subscription, the earliest listed helper whose delegate
        /// equals handler.
        /// </summary>
        public void remove_CharFormatChange(_DTX4OLEEvents_CharFormatChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_CharFormatChangeDelegate == null)
                        {
                            continue;
                        }
                        // A delegate built from another method does not match, so such a remove
                        // call leaves the list unchanged.
                        if (!helper.m_CharFormatChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The release runs only once per teardown, because both fields are cleared
                        // right after it.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Zoomed through one newly advised sink helper.
        /// </summary>
        public void add_Zoomed(_DTX4OLEEvents_ZoomedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The Zoomed field is the only delegate set here, which decides the remove method
                // that can find this helper.
                nSinkHelper.m_ZoomedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one Zoomed subscription by equality; a handler added twice needs two calls.
        /// </summary>
        public void remove_Zoomed(_DTX4OLEEvents_ZoomedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ZoomedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ZoomedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The list entry goes first, then the connection through Unadvise with the
                        // helper's cookie.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: one Zoomed helper and nothing else listed; num is 1, so the
                        // release follows the Unadvise.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to VExpand by advising a helper that carries only this handler.
        /// </summary>
        public void add_VExpand(_DTX4OLEEvents_VExpandEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise puts the helper on the connection point Init found; there is only one
                // connection point per provider.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_VExpandDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first VExpand helper equal to handler and unadvises it.
        /// </summary>
        public void remove_VExpand(_DTX4OLEEvents_VExpandEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_VExpandDelegate == null)
                        {
                            continue;
                        }
                        // The comparison runs only on non-null fields, so Equals is always called
                        // on an actual delegate.
                        if (!helper.m_VExpandDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The connection point is kept for as long as any helper is listed and
                        // released right after the last Unadvise.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to HExpand; its field is separate from VExpand, so the two are added
        /// and removed independently.
        /// </summary>
        public void add_HExpand(_DTX4OLEEvents_HExpandEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only the HExpand field is given the handler, so remove_VExpand can never take
                // this helper away.
                nSinkHelper.m_HExpandDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from HExpand by finding and unadvising its first equal helper.
        /// </summary>
        public void remove_HExpand(_DTX4OLEEvents_HExpandEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_HExpandDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_HExpandDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched helper is taken out at its index, and break follows right
                        // after the teardown check.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: an HExpand and a VExpand helper listed, the HExpand one
                        // removed; num is 2, so no release happens.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldLeft through one advised helper.
        /// </summary>
        public void add_FieldLeft(_DTX4OLEEvents_FieldLeftEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The call goes through the shared connection point, so FieldLeft subscriptions do
                // not get a connection point of their own.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_FieldLeftDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one FieldLeft subscription; a handler never added makes the loop run to the end
        /// without a match.
        /// </summary>
        public void remove_FieldLeft(_DTX4OLEEvents_FieldLeftEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldLeftDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldLeftDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The list holds one entry per Advise, so removing one entry undoes
                        // exactly one add call.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // A FieldLeft removal can release the connection point only when no helper
                        // of any event remains listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldEntered by advising a helper made for it and listing it.
        /// </summary>
        public void add_FieldEntered(_DTX4OLEEvents_FieldEnteredEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie comes back through the out parameter and is stored on the next line.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_FieldEnteredDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the earliest FieldEntered helper whose delegate equals handler.
        /// </summary>
        public void remove_FieldEntered(_DTX4OLEEvents_FieldEnteredEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // A null FieldEntered field means the helper was made by another add
                        // method.
                        if (helper.m_FieldEnteredDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldEnteredDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the FieldEntered helper was the only entry, num was 1, so the
                        // wrapper is released and the fields are nulled.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to AutoLink by advising one new helper for it.
        /// </summary>
        public void add_AutoLink(_DTX4OLEEvents_AutoLinkEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The helper holds the AutoLink handler and no other delegate, so the AutoLink
                // remove method is the only one that matches it.
                nSinkHelper.m_AutoLinkDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one AutoLink subscription by delegate equality and unadvises it by cookie.
        /// </summary>
        public void remove_AutoLink(_DTX4OLEEvents_AutoLinkEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_AutoLinkDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_AutoLinkDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Out of the list first, then unadvised, then the teardown check decides
                        // whether the connection point stays.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs when num was 1, that is when no other helper of any event was
                        // listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectScrollOut; Init runs first if the provider holds no
        /// connection point.
        /// </summary>
        public void add_ObjectScrollOut(_DTX4OLEEvents_ObjectScrollOutEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Each call advises a distinct helper, so the component sees one more sink per
                // subscription.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ObjectScrollOutDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from ObjectScrollOut, removing the first matching helper only.
        /// </summary>
        public void remove_ObjectScrollOut(_DTX4OLEEvents_ObjectScrollOutEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectScrollOutDelegate == null)
                        {
                            continue;
                        }
                        // Equality, not reference identity, decides the match, so an equal
                        // delegate instance is enough.
                        if (!helper.m_ObjectScrollOutDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: this was the last of two ObjectScrollOut subscriptions, with
                        // the first removed earlier; now num is 1 and the wrapper is released.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectGethWnd by advising a dedicated helper.
        /// </summary>
        public void add_ObjectGethWnd(_DTX4OLEEvents_ObjectGethWndEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only the ObjectGethWnd field on this helper receives the handler.
                nSinkHelper.m_ObjectGethWndDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ObjectGethWnd subscription found by delegate equality from the front of the
        /// list.
        /// </summary>
        public void remove_ObjectGethWnd(_DTX4OLEEvents_ObjectGethWndEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectGethWndDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectGethWndDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // This RemoveAt runs at most once per call, because every path after it
                        // ends in break.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Once released, the connection point can only come back through Init on
                        // an add call.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectSetData through a new helper on the shared connection point.
        /// </summary>
        public void add_ObjectSetData(_DTX4OLEEvents_ObjectSetDataEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The helper is connected from here on; it is listed a few lines below, still
                // inside the lock.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ObjectSetDataDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ObjectSetData helper equal to handler and ends its connection.
        /// </summary>
        public void remove_ObjectSetData(_DTX4OLEEvents_ObjectSetDataEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectSetDataDelegate == null)
                        {
                            continue;
                        }
                        // A helper that matches no handler is skipped and stays advised.
                        if (!helper.m_ObjectSetDataDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: ObjectSetData and ObjectGetData helpers listed, the
                        // ObjectSetData one removed; num is 2, the loop broke above, and this line
                        // is not reached.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectGetData by advising one helper that holds it.
        /// </summary>
        public void add_ObjectGetData(_DTX4OLEEvents_ObjectGetDataEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // ObjectGetData has its own field, so this helper is not matched by
                // remove_ObjectSetData.
                nSinkHelper.m_ObjectGetDataDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from ObjectGetData; if nothing matches, the loop ends when index
        /// reaches the starting count.
        /// </summary>
        public void remove_ObjectGetData(_DTX4OLEEvents_ObjectGetDataEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectGetDataDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectGetDataDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched entry is removed at the current index; no later entry is
                        // looked at.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The wrapper is released after the last Unadvise, and the nulling below
                        // marks the provider as empty.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectPrint by advising a new helper for it.
        /// </summary>
        public void add_ObjectPrint(_DTX4OLEEvents_ObjectPrintEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // If the connection point was just found by Init, this Advise is its first.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ObjectPrintDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ObjectPrint subscription by equality; duplicates are removed one per call
        /// in list order.
        /// </summary>
        public void remove_ObjectPrint(_DTX4OLEEvents_ObjectPrintEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // The field test filters out helpers of every other event before any
                        // comparison.
                        if (helper.m_ObjectPrintDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectPrintDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the ObjectPrint helper was alone in the list; num was 1, so the
                        // connection point goes and the next add starts over.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectGetZoom through one newly advised helper.
        /// </summary>
        public void add_ObjectGetZoom(_DTX4OLEEvents_ObjectGetZoomEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler lives on the helper; the provider keeps only the list of helpers.
                nSinkHelper.m_ObjectGetZoomDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ObjectGetZoom helper whose delegate equals handler.
        /// </summary>
        public void remove_ObjectGetZoom(_DTX4OLEEvents_ObjectGetZoomEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectGetZoomDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectGetZoomDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Taking the helper out of the list is what stops the remove methods from
                        // finding it again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs only when num was 1; with more helpers the loop has already left
                        // through the break above.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectSetZoom, separate from the ObjectGetZoom field.
        /// </summary>
        public void add_ObjectSetZoom(_DTX4OLEEvents_ObjectSetZoomEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise gives the component this helper as one more sink and returns its cookie.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ObjectSetZoomDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from ObjectSetZoom; a helper made for ObjectGetZoom is never
        /// matched here.
        /// </summary>
        public void remove_ObjectSetZoom(_DTX4OLEEvents_ObjectSetZoomEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectSetZoomDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectSetZoomDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The index points at the matching helper, because the list is unchanged
                        // until this line.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: ObjectGetZoom and ObjectSetZoom helpers were removed in turn;
                        // on the second removal num was 1 and this release ran.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ConnectTools by advising one new helper for it.
        /// </summary>
        public void add_ConnectTools(_DTX4OLEEvents_ConnectToolsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // This helper is tied to ConnectTools alone through this field.
                nSinkHelper.m_ConnectToolsDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest ConnectTools helper equal to handler and unadvises it by cookie.
        /// </summary>
        public void remove_ConnectTools(_DTX4OLEEvents_ConnectToolsEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ConnectToolsDelegate == null)
                        {
                            continue;
                        }
                        // Equals compares target and method, so handlers on two different objects
                        // never match each other.
                        if (!helper.m_ConnectToolsDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The teardown clears the connection point whatever event its last helper
                        // belonged to.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectCreated through one advised helper.
        /// </summary>
        public void add_ObjectCreated(_DTX4OLEEvents_ObjectCreatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // A new Advise is made even if an equal handler is already listed; there is no
                // deduplication.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ObjectCreatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one ObjectCreated subscription, matched by delegate equality.
        /// </summary>
        public void remove_ObjectCreated(_DTX4OLEEvents_ObjectCreatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectCreatedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectCreatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // After removal the shortened list is not indexed again, because the
                        // method leaves right after.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: an ObjectCreated helper was the only entry; num was 1, so the
                        // connection point is released here.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectDeleted by advising a helper that holds it alone.
        /// </summary>
        public void add_ObjectDeleted(_DTX4OLEEvents_ObjectDeletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The ObjectDeleted field is set after the cookie, both before the helper is
                // listed.
                nSinkHelper.m_ObjectDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first ObjectDeleted helper equal to handler.
        /// </summary>
        public void remove_ObjectDeleted(_DTX4OLEEvents_ObjectDeletedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectDeletedDelegate == null)
                        {
                            continue;
                        }
                        // The index advances through the loop condition whenever this test fails.
                        if (!helper.m_ObjectDeletedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The release keeps no provider-side reference to a connection point with
                        // no helpers on it.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Error through a newly advised helper.
        /// </summary>
        public void add_Error(_DTX4OLEEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The instance lock is held here, so the connection point cannot be released by a
                // remove call during Advise.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ErrorDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from Error; a handler that was never added causes no change and no
        /// COM call.
        /// </summary>
        public void remove_Error(_DTX4OLEEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ErrorDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ErrorDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matching entry is removed, then Unadvise ends its connection.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: an Error helper and a Click helper listed, the Error one
                        // removed; num is 2, so this release is skipped and the Click helper stays
                        // advised.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectDblClicked by advising one new helper.
        /// </summary>
        public void add_ObjectDblClicked(_DTX4OLEEvents_ObjectDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only the ObjectDblClicked field is set; ObjectClicked has a separate field on
                // the helper.
                nSinkHelper.m_ObjectDblClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the earliest ObjectDblClicked helper equal to handler.
        /// </summary>
        public void remove_ObjectDblClicked(_DTX4OLEEvents_ObjectDblClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectDblClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectDblClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The list entry and the connection are removed together, one subscription
                        // per call.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Reached only on the removal that empties the list.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Click by advising a helper for it; Click and DblClick use separate
        /// fields.
        /// </summary>
        public void add_Click(_DTX4OLEEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                // The returned cookie identifies this Click subscription for Unadvise.
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                nSinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one Click subscription, the first listed helper whose delegate equals handler.
        /// </summary>
        public void remove_Click(_DTX4OLEEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ClickDelegate == null)
                        {
                            continue;
                        }
                        // A DblClick helper has a null Click field and so is skipped before this
                        // comparison.
                        if (!helper.m_ClickDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the Click helper was the only one listed; num was 1, so the
                        // wrapper is released and both fields are cleared.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectSized through a new helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_ObjectSized(_DTX4OLEEvents_ObjectSizedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Setting the ObjectSized field ties this helper to its remove method.
                nSinkHelper.m_ObjectSizedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from ObjectSized by equality, removing one helper at most.
        /// </summary>
        public void remove_ObjectSized(_DTX4OLEEvents_ObjectSizedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectSizedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectSizedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // RemoveAt at the current index takes out the helper just checked.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The wrapper release happens only when this was the last helper listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectMoved by advising one helper for it.
        /// </summary>
        public void add_ObjectMoved(_DTX4OLEEvents_ObjectMovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The ObjectMoved field holds the handler; all other delegate fields on this
                // helper are left unassigned here.
                nSinkHelper.m_ObjectMovedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the earliest ObjectMoved helper whose delegate equals handler.
        /// </summary>
        public void remove_ObjectMoved(_DTX4OLEEvents_ObjectMovedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectMovedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectMovedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Removal and Unadvise happen only once a full match was found.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: ObjectSized and ObjectMoved helpers were listed and the
                        // ObjectSized one was removed earlier; removing this one sees num of 1 and
                        // releases the connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to ObjectClicked through one advised helper.
        /// </summary>
        public void add_ObjectClicked(_DTX4OLEEvents_ObjectClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // This field alone marks the helper as an ObjectClicked subscription.
                nSinkHelper.m_ObjectClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one ObjectClicked subscription; helpers for ObjectDblClicked or
        /// ObjectRightClicked are skipped.
        /// </summary>
        public void remove_ObjectClicked(_DTX4OLEEvents_ObjectClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ObjectClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ObjectClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper is dropped at the index where it matched.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs only when num was 1, after the final Unadvise.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldSetCursor by advising a helper made for it.
        /// </summary>
        public void add_FieldSetCursor(_DTX4OLEEvents_FieldSetCursorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler is kept on this helper until a matching remove call takes it out of
                // the list.
                nSinkHelper.m_FieldSetCursorDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from FieldSetCursor, removing the first equal helper.
        /// </summary>
        public void remove_FieldSetCursor(_DTX4OLEEvents_FieldSetCursorEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldSetCursorDelegate == null)
                        {
                            continue;
                        }
                        // The loop goes on past non-matching helpers until index reaches the
                        // starting count.
                        if (!helper.m_FieldSetCursorDelegate.Equals(handler))
                        {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the FieldSetCursor helper was alone, num was 1, so the
                        // connection point is released and the fields are nulled.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldDeleted through a newly advised helper.
        /// </summary>
        public void add_FieldDeleted(_DTX4OLEEvents_FieldDeletedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // FieldDeleted has its own field, separate from FieldCreated and FieldChanged.
                nSinkHelper.m_FieldDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches one FieldDeleted subscription matched by delegate equality.
        /// </summary>
        public void remove_FieldDeleted(_DTX4OLEEvents_FieldDeletedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldDeletedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldDeletedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // One entry is removed per call, so duplicates need repeated calls.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The connection point goes only once no helper of any event is left.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldDblClicked by advising one helper for it.
        /// </summary>
        public void add_FieldDblClicked(_DTX4OLEEvents_FieldDblClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The handler goes into the FieldDblClicked field, apart from FieldClicked.
                nSinkHelper.m_FieldDblClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest FieldDblClicked helper equal to handler.
        /// </summary>
        public void remove_FieldDblClicked(_DTX4OLEEvents_FieldDblClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldDblClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldDblClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper is removed at the index where both checks passed.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: num was 1, so this FieldDblClicked removal empties the list and
                        // releases the wrapper.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldCreated through one new helper.
        /// </summary>
        public void add_FieldCreated(_DTX4OLEEvents_FieldCreatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Only the FieldCreated field gets the handler on this helper.
                nSinkHelper.m_FieldCreatedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from FieldCreated, one matching helper per call.
        /// </summary>
        public void remove_FieldCreated(_DTX4OLEEvents_FieldCreatedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldCreatedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldCreatedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matching helper is removed and then unadvised with its own cookie.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Reached only after the last listed helper has been unadvised.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldClicked by advising a helper made for it.
        /// </summary>
        public void add_FieldClicked(_DTX4OLEEvents_FieldClickedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // This field decides that remove_FieldClicked, and no other remove method, can
                // take the helper out.
                nSinkHelper.m_FieldClickedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first FieldClicked helper whose delegate equals handler.
        /// </summary>
        public void remove_FieldClicked(_DTX4OLEEvents_FieldClickedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldClickedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldClickedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Exactly one entry leaves the list; the break below ends the search.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: FieldClicked and FieldChanged helpers listed, the FieldClicked
                        // one removed; num is 2, so this line is skipped.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to FieldChanged through one advised helper.
        /// </summary>
        public void add_FieldChanged(_DTX4OLEEvents_FieldChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The FieldChanged field receives the handler; the cookie was stored just before.
                nSinkHelper.m_FieldChangedDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one FieldChanged subscription found by equality from the front of the list.
        /// </summary>
        public void remove_FieldChanged(_DTX4OLEEvents_FieldChangedEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_FieldChangedDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_FieldChangedDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The shifted list is not read again after this removal.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The connection point is released only when this removal emptied the
                        // list.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to MouseUp by advising a new helper for it.
        /// </summary>
        public void add_MouseUp(_DTX4OLEEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // MouseUp has a field separate from MouseDown and MouseMove on the helper.
                nSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from MouseUp; nothing changes if no equal helper is listed.
        /// </summary>
        public void remove_MouseUp(_DTX4OLEEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_MouseUpDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_MouseUpDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched MouseUp helper is removed at its index.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: one MouseUp helper was listed; num was 1, so the wrapper is
                        // released here.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to MouseMove through a newly advised helper.
        /// </summary>
        public void add_MouseMove(_DTX4OLEEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The MouseMove field holds the handler for this helper.
                nSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first MouseMove helper equal to handler.
        /// </summary>
        public void remove_MouseMove(_DTX4OLEEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_MouseMoveDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Only this helper leaves the list; others holding the same handler
                        // remain.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // This release follows the last Unadvise, leaving the provider with no
                        // connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to MouseDown by advising one helper for it.
        /// </summary>
        public void add_MouseDown(_DTX4OLEEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The MouseDown field is assigned; no other field is set on this helper here.
                nSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one MouseDown subscription by delegate equality.
        /// </summary>
        public void remove_MouseDown(_DTX4OLEEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_MouseDownDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_MouseDownDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The entry is removed before its Unadvise, then the teardown check
                        // follows.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: MouseDown, MouseMove and MouseUp helpers were listed and the
                        // other two were removed first; this removal sees num of 1 and releases
                        // the connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to KeyUp through one advised helper.
        /// </summary>
        public void add_KeyUp(_DTX4OLEEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // KeyUp has its own field, apart from KeyDown, KeyPress and KeyStateChange.
                nSinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from KeyUp, removing the first equal helper.
        /// </summary>
        public void remove_KeyUp(_DTX4OLEEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_KeyUpDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_KeyUpDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper is removed at the current index and the loop ends right
                        // after.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs only if this KeyUp helper was the only one listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to KeyPress by advising a new helper for it.
        /// </summary>
        public void add_KeyPress(_DTX4OLEEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The KeyPress field holds this handler on the helper.
                nSinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the earliest KeyPress helper equal to handler.
        /// </summary>
        public void remove_KeyPress(_DTX4OLEEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_KeyPressDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_KeyPressDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // One KeyPress entry leaves the list per call.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: num was 1, so the KeyPress helper was the last one and the
                        // connection point is released.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to KeyDown through a newly advised helper.
        /// </summary>
        public void add_KeyDown(_DTX4OLEEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The KeyDown field gets the handler after the cookie is stored.
                nSinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one KeyDown subscription by delegate equality.
        /// </summary>
        public void remove_KeyDown(_DTX4OLEEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_KeyDownDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_KeyDownDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Removing this entry stops the remove methods from matching it again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The wrapper is released only when no helper is left after this removal.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Size by advising one helper for it.
        /// </summary>
        public void add_Size(_DTX4OLEEvents_SizeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The Size field is the one set on this helper.
                nSinkHelper.m_SizeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from Size, removing the first equal helper.
        /// </summary>
        public void remove_Size(_DTX4OLEEvents_SizeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_SizeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_SizeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched helper leaves the list at its index.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: Size and Move helpers listed, the Size one removed; num is 2,
                        // so this release does not run.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Move through a newly advised helper.
        /// </summary>
        public void add_Move(_DTX4OLEEvents_MoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // Move has its own delegate field on the helper.
                nSinkHelper.m_MoveDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first Move helper whose delegate equals handler.
        /// </summary>
        public void remove_Move(_DTX4OLEEvents_MoveEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_MoveDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_MoveDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // One entry is removed and the search ends.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Reached only when this Move helper was the last one listed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to PosChange by advising one helper for it.
        /// </summary>
        public void add_PosChange(_DTX4OLEEvents_PosChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The PosChange field holds this handler.
                nSinkHelper.m_PosChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one PosChange subscription found by equality.
        /// </summary>
        public void remove_PosChange(_DTX4OLEEvents_PosChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_PosChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_PosChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper is removed before Unadvise ends its connection.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the PosChange helper was alone in the list; num was 1 and the
                        // wrapper is released.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to VScroll through a newly advised helper.
        /// </summary>
        public void add_VScroll(_DTX4OLEEvents_VScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // VScroll has a field separate from HScroll and AutoScroll.
                nSinkHelper.m_VScrollDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from VScroll, removing the earliest equal helper.
        /// </summary>
        public void remove_VScroll(_DTX4OLEEvents_VScrollEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_VScrollDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_VScrollDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The matched VScroll entry is removed at its index.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // The release runs only once no other helper needs the connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to HScroll by advising one helper for it.
        /// </summary>
        public void add_HScroll(_DTX4OLEEvents_HScrollEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The HScroll field gets the handler on this helper.
                nSinkHelper.m_HScrollDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first HScroll helper equal to handler.
        /// </summary>
        public void remove_HScroll(_DTX4OLEEvents_HScrollEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_HScrollDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_HScrollDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // Only one HScroll helper is removed per call.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: VScroll and HScroll helpers were listed and the VScroll one was
                        // removed earlier; this removal sees num of 1 and releases.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to DblClick through a newly advised helper.
        /// </summary>
        public void add_DblClick(_DTX4OLEEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // DblClick is kept in its own field, apart from Click.
                nSinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Removes one DblClick subscription by delegate equality.
        /// </summary>
        public void remove_DblClick(_DTX4OLEEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_DblClickDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_DblClickDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // The helper is taken out at the index that matched.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Runs only when the list held this single DblClick helper.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Subscribes handler to Change by advising a helper that holds it alone.
        /// </summary>
        public void add_Change(_DTX4OLEEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTX4OLEEvents_SinkHelper nSinkHelper = new _DTX4OLEEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(nSinkHelper, out pdwCookie);
                nSinkHelper.m_dwCookie = pdwCookie;
                // The Change field is set; the helper is listed on the next line.
                nSinkHelper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(nSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes handler from Change, removing the first equal helper and unadvising it.
        /// </summary>
        public void remove_Change(_DTX4OLEEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                int num = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < num)
                {
                    do
                    {
                        _DTX4OLEEvents_SinkHelper helper = (_DTX4OLEEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ChangeDelegate == null)
                        {
                            continue;
                        }
                        if (!helper.m_ChangeDelegate.Equals(handler))
                        {
                            continue;
                        }
                        // One entry leaves the list, and the loop ends right after.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (num > 1)
                        {
                            break;
                        }
                        // Example: the Change helper was the last of all listed helpers, num was
                        // 1, so the wrapper is released and both fields are nulled.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                    while (++index < num);
                }
            }
        }

        /// <summary>
        /// Stores the container only; no COM call is made until the first add method runs Init.
        /// </summary>
        public _DTX4OLEEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when container does not implement the
            // connection point container interface, so a bad container fails here rather than at
            // the first add.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }
    }
}
