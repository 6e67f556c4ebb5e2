/*
 * Turns each TOCLib._DTocEvents callback into an event on an AxToc control. Each callback packs
 * its arguments into an event object and passes it, with the control as sender, to a Raise method
 * on the stored parent. Callbacks that take ref parameters copy the fields back from the event
 * object after the handlers run, so a handler can change the value the caller gets back. Callbacks
 * with no arguments pass a new, empty EventArgs.
 */
using System;
namespace AxTOCLib
{
	
	/// <summary>
	/// These handler types take their own argument classes, which do not derive from EventArgs,
	/// together with a plain object sender.
	/// </summary>
	public delegate void _DTocEvents_ActionEventHandler(System.Object sender, _DTocEvents_ActionEvent e);
	
	public delegate void _DTocEvents_HtmlEventHandler(System.Object sender, _DTocEvents_HtmlEvent e);
	
	public delegate void _DTocEvents_HyperTextEventHandler(System.Object sender, _DTocEvents_HyperTextEvent e);
	
	public delegate void _DTocEvents_KeyDownEventHandler(System.Object sender, _DTocEvents_KeyDownEvent e);
	
	public delegate void _DTocEvents_KeyPressEventHandler(System.Object sender, _DTocEvents_KeyPressEvent e);
	
	public delegate void _DTocEvents_KeyUpEventHandler(System.Object sender, _DTocEvents_KeyUpEvent e);
	
	public delegate void _DTocEvents_MouseDownEventHandler(System.Object sender, _DTocEvents_MouseDownEvent e);
	
	public delegate void _DTocEvents_MouseMoveEventHandler(System.Object sender, _DTocEvents_MouseMoveEvent e);
	
	public delegate void _DTocEvents_MouseUpEventHandler(System.Object sender, _DTocEvents_MouseUpEvent e);
	
	public delegate void _DTocEvents_PreprocessEventHandler(System.Object sender, _DTocEvents_PreprocessEvent e);
	public class AxTocEventMulticaster
		:TOCLib._DTocEvents
	{
		/// <summary>
		/// Every callback is forwarded to this control, which is also the sender, so handlers see
		/// the control and not this object.
		/// </summary>
		private AxToc parent;
		/// <summary>
		/// The parent is not checked here; a null parent makes the first callback throw
		/// NullReferenceException when it calls a Raise method.
		/// </summary>
		public AxTocEventMulticaster(AxToc parent)
		{
			this.parent = parent;
		}
		public virtual void Preprocess(int actionType, int actionId)
		{
			_DTocEvents_PreprocessEvent e = new _DTocEvents_PreprocessEvent(actionType, actionId);
			parent.RaiseOnPreprocess(parent, e);
		}
		public virtual void  Action(int actionType, int actionId)
		{
			_DTocEvents_ActionEvent e = new _DTocEvents_ActionEvent(actionType, actionId);
			parent.RaiseOnAction(parent, e);
		}
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
		public virtual void  Html(int message, int wParam, int lParam)
		{
			_DTocEvents_HtmlEvent e = new _DTocEvents_HtmlEvent(message, wParam, lParam);
			parent.RaiseOnHtml(parent, e);
		}
		/// <summary>
		/// Both strings are ref, so each one takes part in a round trip through the event object.
		/// </summary>
		public virtual void HyperText(ref string hText, ref string hCode)
		{
			_DTocEvents_HyperTextEvent e = new _DTocEvents_HyperTextEvent(hText, hCode);
			parent.RaiseOnHyperText(parent, e);
			// This runs after all handlers have finished, so the caller gets the last value any
			// handler wrote, or its own value if none changed it.
			hText = e.hText;
			hCode = e.hCode;
		}
		/// <summary>
		/// Only keyCode is ref; a handler's change to e.shift is dropped when the method returns.
		/// </summary>
		public virtual void  KeyUp(ref short keyCode, short shift)
		{
			_DTocEvents_KeyUpEvent e = new _DTocEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
		/// <summary>
		/// For example, a handler that sets e.keyAscii to 65 leaves the caller's keyAscii at 65.
		/// </summary>
		public virtual void  KeyPress(ref short keyAscii)
		{
			_DTocEvents_KeyPressEvent e = new _DTocEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
		public virtual void  KeyDown(ref short keyCode, short shift)
		{
			_DTocEvents_KeyDownEvent e = new _DTocEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
		public virtual void  MouseMove(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseMoveEvent e = new _DTocEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		public virtual void  MouseDown(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseDownEvent e = new _DTocEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
		public virtual void  MouseUp(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseUpEvent e = new _DTocEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		public virtual void  UpdateStatusbar()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnUpdateStatusbar(parent, e);
		}
		public virtual void  UpdateToolbar()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnUpdateToolbar(parent, e);
		}
		public virtual void  Modified()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnModified(parent, e);
		}
	}
}
