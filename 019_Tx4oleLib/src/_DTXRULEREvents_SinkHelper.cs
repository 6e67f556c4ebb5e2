/*
 * Relays MouseUp, MouseMove and MouseDown calls to the delegates stored in this helper; a call
 * whose delegate is null is silently dropped.
 */
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[ClassInterface(ClassInterfaceType.None)]
public sealed partial class _DTXRULEREvents_SinkHelper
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
 /// Starts with a zero cookie and no delegates, so every incoming call is a no-op until they are
 /// set.
 /// </summary>
 internal _DTXRULEREvents_SinkHelper()
{
	m_dwCookie = 0;
	m_MouseUpDelegate = null;
	m_MouseMoveDelegate = null;
	m_MouseDownDelegate = null;
}
} }
