/*
 * Receives the _DTocEvents callbacks and passes each one to a public delegate field of the same
 * event name, one field per event. Each callback method reads its field when it is called. If the
 * field is set, the method invokes it with the same arguments; if the field is null, the method
 * returns and does nothing. The constructor starts every field at null and m_dwCookie at zero, so
 * no event reaches a handler until code assigns that event's field.
 */
using System;
using System.Runtime.InteropServices;
namespace Interop.TOC
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated, so COM sees this type only
	/// through the interfaces it implements, such as _DTocEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DTocEvents_SinkHelper : _DTocEvents
	{
        /// <summary>
        /// Each handler field is read only by the callback method of the same event name. A null
        /// value means that event is ignored.
        /// </summary>
        public _DTocEvents_ControlCreatedEventHandler m_ControlCreatedDelegate;
        public _DTocEvents_PageSizeChangingEventHandler m_PageSizeChangingDelegate;
        public _DTocEvents_TextBeforeDropEventHandler m_TextBeforeDropDelegate;
        public _DTocEvents_TextDragEventHandler m_TextDragDelegate;
        public _DTocEvents_TextDropEventHandler m_TextDropDelegate;
        public _DTocEvents_PreprocessEventHandler m_PreprocessDelegate;
        public _DTocEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTocEvents_ActionEventHandler m_ActionDelegate;
        public _DTocEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTocEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DTocEvents_UpdateStatusbarEventHandler m_UpdateStatusbarDelegate;
        public _DTocEvents_UpdateToolbarEventHandler m_UpdateToolbarDelegate;
        public _DTocEvents_ModifiedEventHandler m_ModifiedDelegate;
        public _DTocEvents_HtmlEventHandler m_HtmlDelegate;
        public _DTocEvents_HyperTextEventHandler m_HyperTextDelegate;
        public _DTocEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DTocEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DTocEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DTocEvents_DblClickEventHandler m_DblClickDelegate;
        public _DTocEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// The constructor sets this to zero, and no other code in this class reads or writes it.
        /// </summary>
        public int m_dwCookie;

        public void ControlCreated()
        {
            if (m_ControlCreatedDelegate != null)
            {
                m_ControlCreatedDelegate();
                return;
            }
        }

        /// <summary>
        /// Because a is passed by ref, any value the handler assigns to it goes back to the caller.
        /// With no handler, a comes back unchanged, so 100 stays 100.
        /// </summary>
        public void PageSizeChanging(ref int a)
        {
            if (m_PageSizeChangingDelegate != null)
            {
                m_PageSizeChangingDelegate(ref a);
                return;
            }
        }

        public void TextBeforeDrop()
        {
            if (m_TextBeforeDropDelegate != null)
            {
                m_TextBeforeDropDelegate();
                return;
            }
        }

        public void TextDrag()
        {
            if (m_TextDragDelegate != null)
            {
                m_TextDragDelegate();
                return;
            }
        }

        public void TextDrop()
        {
            if (m_TextDropDelegate != null)
            {
                m_TextDropDelegate();
                return;
            }
        }

        public void Preprocess(int a,int b)
        {
            if (m_PreprocessDelegate != null)
            {
                m_PreprocessDelegate(a,b);
                return;
            }
        }

        /// <summary>
        /// MouseMove, MouseDown and MouseUp share this signature of two shorts and two ints, and
        /// each passes all four values to its handler in the same order without converting them.
        /// </summary>
        public void MouseMove(short a,short b,int c,int d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a,b,c,d);
                return;
            }
        }

        public void Action(int a,int b)
        {
            if (m_ActionDelegate != null)
            {
                m_ActionDelegate(a,b);
                return;
            }
        }

        public void MouseDown(short a,short b,int c,int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a,b,c,d);
                return;
            }
        }

        public void MouseUp(short a,short b,int c,int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a,b,c,d);
                return;
            }
        }

        public void UpdateStatusbar()
        {
            if (m_UpdateStatusbarDelegate != null)
            {
                m_UpdateStatusbarDelegate();
                return;
            }
        }

        public void UpdateToolbar()
        {
            if (m_UpdateToolbarDelegate != null)
            {
                m_UpdateToolbarDelegate();
                return;
            }
        }

        public void Modified()
        {
            if (m_ModifiedDelegate != null)
            {
                m_ModifiedDelegate();
                return;
            }
        }

        /// <summary>
        /// The three ints are passed by value, so nothing the handler does to them reaches the
        /// caller.
        /// </summary>
        public void Html(int a,int b,int c)
        {
            if (m_HtmlDelegate != null)
            {
                m_HtmlDelegate(a,b,c);
                return;
            }
        }

        /// <summary>
        /// Both strings are passed by ref, so a handler can replace either one and the caller
        /// receives the replacement. With no handler, both strings stay as they were passed.
        /// </summary>
        public void HyperText(ref string a,ref string b)
        {
            if (m_HyperTextDelegate != null)
            {
                m_HyperTextDelegate(ref a,ref b);
                return;
            }
        }

        /// <summary>
        /// Only the first argument is by ref, so a handler can change a and the caller sees the
        /// change, while b is a copy. KeyDown follows the same pattern.
        /// </summary>
        public void KeyUp(ref short a,short b)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref a,b);
                return;
            }
        }

        /// <summary>
        /// The single short is by ref, so a handler can replace the value that goes back to the
        /// caller.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref a);
                return;
            }
        }

        public void KeyDown(ref short a,short b)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref a,b);
                return;
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create the helper.
        /// It starts with every handler field null and the cookie at zero, so every callback does
        /// nothing until a field is assigned.
        /// </summary>
        internal _DTocEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ControlCreatedDelegate = null;
            m_PageSizeChangingDelegate = null;
            m_TextBeforeDropDelegate = null;
            m_TextDragDelegate = null;
            m_TextDropDelegate = null;
            m_PreprocessDelegate = null;
            m_MouseMoveDelegate = null;
            m_ActionDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_UpdateStatusbarDelegate = null;
            m_UpdateToolbarDelegate = null;
            m_ModifiedDelegate = null;
            m_HtmlDelegate = null;
            m_HyperTextDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyDownDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
	}
}
