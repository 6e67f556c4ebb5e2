/*
 * Turns callbacks of the implemented Interop.TOC._DTocEvents interface into events raised on an
 * AxToc instance. Each callback packs its arguments into a small argument object, or a plain
 * System.EventArgs when there are none, and hands it to the matching Raise method on the parent
 * with the parent as sender. For callbacks with ref parameters, the possibly edited fields are
 * copied back after the Raise call, so handlers can change the value the caller receives. The
 * delegate types at the end give the handler signatures for these argument classes.
 */
namespace AxTOCLib
{
	using System;

	/// <summary>
	/// The public, writable field is the channel back to the caller: PageSizeChanging reads it
	/// again after handlers run.
	/// </summary>
	public class _DTocEvents_PageSizeChangingEvent
	{
		public int newPageSize;
		public _DTocEvents_PageSizeChangingEvent(int newPageSize)
		{
			this.newPageSize = newPageSize;
		}
	}

	/// <summary>
	/// Nothing reads these fields back after the event is raised, so a handler that changes them
	/// has no effect on the caller.
	/// </summary>
	public class _DTocEvents_PreprocessEvent
	{
		public int actionType;
		public int actionId;
		public _DTocEvents_PreprocessEvent(int actionType, int actionId)
		{
			this.actionType = actionType;
			this.actionId = actionId;
		}
	}

	/// <summary>
	/// Mouse move, down and up carry the same four fields but are separate types, each with its own
	/// delegate below.
	/// </summary>
	public class _DTocEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTocEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Like the preprocess arguments, these are one-way: edits by handlers are not returned.
	/// </summary>
	public class _DTocEvents_ActionEvent
	{
		public int actionType;
		public int actionId;
		public _DTocEvents_ActionEvent(int actionType, int actionId)
		{
			this.actionType = actionType;
			this.actionId = actionId;
		}
	}

	public class _DTocEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTocEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	public class _DTocEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTocEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// The three integers are passed through unchanged and are not copied back.
	/// </summary>
	public class _DTocEvents_HtmlEvent
	{
		public int message;
		public int wParam;
		public int lParam;
		public _DTocEvents_HtmlEvent(int message, int wParam, int lParam)
		{
			this.message = message;
			this.wParam = wParam;
			this.lParam = lParam;
		}
	}

	/// <summary>
	/// Both strings are copied back into the caller's ref parameters after handlers run.
	/// </summary>
	public class _DTocEvents_HyperTextEvent
	{
		public string hText;
		public string hCode;
		public _DTocEvents_HyperTextEvent(string hText, string hCode)
		{
			this.hText = hText;
			this.hCode = hCode;
		}
	}

	/// <summary>
	/// Only keyCode is written back to the caller; shift is passed by value, so changing it here is
	/// ignored.
	/// </summary>
	public class _DTocEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DTocEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	public class _DTocEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DTocEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	public class _DTocEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DTocEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Implements each callback by forwarding to the parent control; it holds no state besides the
	/// parent reference.
	/// </summary>
	public class AxTocEventMulticaster : Interop.TOC._DTocEvents
	{
		/// <summary>
		/// Every callback dereferences this without a null check, so it must be set for any
		/// callback to work.
		/// </summary>
		private AxToc parent;
		public AxTocEventMulticaster(AxToc parent)
		{
			this.parent = parent;
		}

		public virtual void ControlCreated()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnControlCreated(parent,e);

		}

		/// <summary>
		/// Handlers may adjust the size. For example, the caller passes 100 and a handler sets
		/// e.newPageSize to 200, so the caller gets 200 back; with no handler changing it, the 100
		/// is returned unchanged.
		/// </summary>
		public virtual void PageSizeChanging(ref int newPageSize)
		{
			_DTocEvents_PageSizeChangingEvent e = new _DTocEvents_PageSizeChangingEvent(newPageSize);
      parent.RaiseOnPageSizeChanging(parent,e);
      newPageSize = e.newPageSize;

		}

		public virtual void TextBeforeDrop()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnTextBeforeDrop(parent,e);

		}

		public virtual void TextDrag()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnTextDrag(parent,e);

		}

		public virtual void TextDrop()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnTextDrop(parent,e);

		}

		public virtual void Preprocess(int actionType, int actionId)
		{
			_DTocEvents_PreprocessEvent e = new _DTocEvents_PreprocessEvent(actionType, actionId);
      parent.RaiseOnPreprocess(parent,e);

		}

		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseMoveEvent e = new _DTocEvents_MouseMoveEvent(button, shift, x, y);
      parent.RaiseOnMouseMoveEvent(parent,e);

		}

		public virtual void Action(int actionType, int actionId)
		{
			_DTocEvents_ActionEvent e = new _DTocEvents_ActionEvent(actionType, actionId);
      parent.RaiseOnAction(parent,e);

		}

		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseDownEvent e = new _DTocEvents_MouseDownEvent(button, shift, x, y);
      parent.RaiseOnMouseDownEvent(parent,e);

		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DTocEvents_MouseUpEvent e = new _DTocEvents_MouseUpEvent(button, shift, x, y);
      parent.RaiseOnMouseUpEvent(parent,e);

		}

		public virtual void UpdateStatusbar()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnUpdateStatusbar(parent,e);

		}

		public virtual void UpdateToolbar()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnUpdateToolbar(parent,e);

		}

		public virtual void Modified()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnModified(parent,e);

		}

		public virtual void Html(int message, int wParam, int lParam)
		{
			_DTocEvents_HtmlEvent e = new _DTocEvents_HtmlEvent(message, wParam, lParam);
      parent.RaiseOnHtml(parent,e);

		}

		/// <summary>
		/// Both ref strings are replaced by the event fields. A handler that sets either field to
		/// null passes null back to the caller.
		/// </summary>
		public virtual void HyperText(ref string hText, ref string hCode)
		{
			_DTocEvents_HyperTextEvent e = new _DTocEvents_HyperTextEvent(hText, hCode);
      parent.RaiseOnHyperText(parent,e);
      hText = e.hText;
      hCode = e.hCode;

		}

		/// <summary>
		/// Copying e.keyCode back lets a handler substitute or alter the key reported to the
		/// caller.
		/// </summary>
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DTocEvents_KeyUpEvent e = new _DTocEvents_KeyUpEvent(keyCode, shift);
      parent.RaiseOnKeyUpEvent(parent,e);
      keyCode = e.keyCode;

		}

		/// <summary>
		/// Same write-back pattern for the single character code.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DTocEvents_KeyPressEvent e = new _DTocEvents_KeyPressEvent(keyAscii);
      parent.RaiseOnKeyPressEvent(parent,e);
      keyAscii = e.keyAscii;

		}

		/// <summary>
		/// Mirrors KeyUp: keyCode round-trips through the argument object, while shift is only
		/// informational.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DTocEvents_KeyDownEvent e = new _DTocEvents_KeyDownEvent(keyCode, shift);
      parent.RaiseOnKeyDownEvent(parent,e);
      keyCode = e.keyCode;

		}

		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnDblClick(parent,e);

		}

		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
      parent.RaiseOnClickEvent(parent,e);

		}

	}

	/// <summary>
	/// Handlers with these signatures receive the parent control as sender and the matching
	/// argument object defined above.
	/// </summary>
	public delegate void _DTocEvents_PageSizeChangingEventHandler(object sender, _DTocEvents_PageSizeChangingEvent e);
	public delegate void _DTocEvents_PreprocessEventHandler(object sender, _DTocEvents_PreprocessEvent e);
	public delegate void _DTocEvents_MouseMoveEventHandler(object sender, _DTocEvents_MouseMoveEvent e);
	public delegate void _DTocEvents_ActionEventHandler(object sender, _DTocEvents_ActionEvent e);
	public delegate void _DTocEvents_MouseDownEventHandler(object sender, _DTocEvents_MouseDownEvent e);
	public delegate void _DTocEvents_MouseUpEventHandler(object sender, _DTocEvents_MouseUpEvent e);
	public delegate void _DTocEvents_HtmlEventHandler(object sender, _DTocEvents_HtmlEvent e);
	public delegate void _DTocEvents_HyperTextEventHandler(object sender, _DTocEvents_HyperTextEvent e);
	public delegate void _DTocEvents_KeyUpEventHandler(object sender, _DTocEvents_KeyUpEvent e);
	public delegate void _DTocEvents_KeyPressEventHandler(object sender, _DTocEvents_KeyPressEvent e);
	public delegate void _DTocEvents_KeyDownEventHandler(object sender, _DTocEvents_KeyDownEvent e);
}
