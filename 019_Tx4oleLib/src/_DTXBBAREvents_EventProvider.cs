/*
 * Bridges managed add and remove of the MouseUp, MouseMove and MouseDown handlers to a COM
 * connection point. The first add calls Init to look up the connection point. Each add advises a
 * new sink helper, and each remove unadvises one. All changes happen under lock(this).
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Tx4oleLib {
internal sealed partial class _DTXBBAREvents_EventProvider : IDisposable
{
 /// <summary>
 /// Looks up the event interface's connection point and starts an empty helper list; callers hold
 /// the lock and call it only while m_ConnectionPoint is null.
 /// </summary>
 private void Init()
{
	System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint=null;
	System.Guid IID_Event = new System.Guid(new byte[]{12,113,201,160,134,39,219,17,189,239,0,19,211,80,102,124});
	m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out tempConnectionPoint);
	m_ConnectionPoint = (System.Runtime.InteropServices.UCOMIConnectionPoint) tempConnectionPoint;
	m_aEventSinkHelpers = new ArrayList();
}
 public void add_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler)
{
	lock (this)
{
		// The connection point is looked up here on first use, and again after the last handler
		// was removed and it was released.
		if (m_ConnectionPoint == null)
{
			Init();
}
		_DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
		int cookie;
		// Advise registers this helper as its own sink and returns the cookie that remove later
		// passes to Unadvise; three adds mean three sinks.
		m_ConnectionPoint.Advise(helper, out cookie);
		helper.m_dwCookie = cookie;
		helper.m_MouseUpDelegate = (_DTXBBAREvents_MouseUpEventHandler) handler;
		m_aEventSinkHelpers.Add(helper);
}
}
 /// <summary>
 /// Unadvises and drops the first helper whose MouseUp delegate equals the handler; if none
 /// matches, nothing changes.
 /// </summary>
 public void remove_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler)
{
	lock (this)
{
		int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
		for (int i = 0; (i < count); (i)++)
{
			_DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) m_aEventSinkHelpers[i];
			if ((helper.m_MouseUpDelegate != null) && (helper.m_MouseUpDelegate.Equals(handler)))
{
				m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				// count is the size before RemoveAt, so 1 means the list is now empty: the
				// connection point is released and the next add runs Init again.
				if ((count == 1))
{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
}
				// Stopping after one match means a handler added twice needs two removes.
				break;
}
}
}
}
 /// <summary>
 /// Same steps as add_MouseUp, storing the handler in the helper's MouseMove slot.
 /// </summary>
 public void add_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler)
{
	lock (this)
{
		if (m_ConnectionPoint == null)
{
			Init();
}
		_DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
		int cookie;
		m_ConnectionPoint.Advise(helper, out cookie);
		helper.m_dwCookie = cookie;
		helper.m_MouseMoveDelegate = (_DTXBBAREvents_MouseMoveEventHandler) handler;
		m_aEventSinkHelpers.Add(helper);
}
}
 public void remove_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler)
{
	lock (this)
{
		int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
		for (int i = 0; (i < count); (i)++)
{
			_DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) m_aEventSinkHelpers[i];
			if ((helper.m_MouseMoveDelegate != null) && (helper.m_MouseMoveDelegate.Equals(handler)))
{
				m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				if ((count == 1))
{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
}
				break;
}
}
}
}
 public void add_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler)
{
	lock (this)
{
		if (m_ConnectionPoint == null)
{
			Init();
}
		_DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
		int cookie;
		m_ConnectionPoint.Advise(helper, out cookie);
		helper.m_dwCookie = cookie;
		helper.m_MouseDownDelegate = (_DTXBBAREvents_MouseDownEventHandler) handler;
		m_aEventSinkHelpers.Add(helper);
}
}
 public void remove_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler)
{
	lock (this)
{
		int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
		for (int i = 0; (i < count); (i)++)
{
			_DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) m_aEventSinkHelpers[i];
			if ((helper.m_MouseDownDelegate != null) && (helper.m_MouseDownDelegate.Equals(handler)))
{
				m_aEventSinkHelpers.RemoveAt(i);
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				if ((count == 1))
{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
}
				break;
}
}
}
}
 /// <summary>
 /// Only stores the container; no connection point is looked up until the first add, and the cast
 /// throws if the object is not a connection-point container.
 /// </summary>
 public _DTXBBAREvents_EventProvider(Object pCPC)
{
	m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) pCPC;
}
 public void Dispose()
{
	lock (this)
{
		if (m_ConnectionPoint != null)
{
			foreach (_DTXBBAREvents_SinkHelper helper in m_aEventSinkHelpers)
{
				m_ConnectionPoint.Unadvise(helper.m_dwCookie);
}
			System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
			m_ConnectionPoint = null;
			m_aEventSinkHelpers = null;
}
}
	System.GC.SuppressFinalize(this);
}
} }
