/*
 * Relays MouseUp, MouseMove and MouseDown calls to the delegates stored in this helper. A method
 * whose delegate is null does nothing, so one helper can carry a single handler.
 */
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class _DTXBBAREvents_SinkHelper
{
 public void MouseUp(short button, short shift, int x, int y)
{
 if (m_MouseUpDelegate != null)
{
	m_MouseUpDelegate(button, shift, x, y);
	return ;
}
}
 public void MouseMove(short button, short shift, int x, int y)
{
 if (m_MouseMoveDelegate != null)
{
	m_MouseMoveDelegate(button, shift, x, y);
	return ;
}
}
 public void MouseDown(short button, short shift, int x, int y)
{
 if (m_MouseDownDelegate != null)
{
	m_MouseDownDelegate(button, shift, x, y);
	return ;
}
}
 /// <summary>
 /// Zeroes the cookie and clears every delegate; the event provider later stores the Advise cookie
 /// and one delegate.
 /// </summary>
 internal _DTXBBAREvents_SinkHelper()
{
	m_dwCookie = 0;
	m_MouseUpDelegate = null;
	m_MouseMoveDelegate = null;
	m_MouseDownDelegate = null;
}
} }
