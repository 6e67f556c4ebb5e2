/*
 * Implements the 20 events of _DTocEvents_Event explicitly, so += and -= on them work only through
 * a reference of that interface type. The accessors hold no state and take no lock themselves. All
 * locking, the lazy Init, and the Advise or Unadvise happen in the add_ or remove_ method each one
 * calls, so call order and thread rules are those of that method.
 */
namespace Interop.TOC
{
    // The event members of _DTocEvents_Event, each handed to the add_/remove_ pair of the same
    // name in _DTocEvents_EventProvider.cs.
    internal sealed partial class _DTocEvents_EventProvider
    {
        /// <summary>
        /// Example: x.Click += h on a _DTocEvents_Event reference runs add_Click(h), which lists a
        /// new helper holding h. A later x.Click -= h runs remove_Click(h), which unadvises the
        /// first helper whose Click delegate equals h.
        /// </summary>
        event _DTocEvents_ClickEventHandler _DTocEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event _DTocEvents_DblClickEventHandler _DTocEvents_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        event _DTocEvents_KeyDownEventHandler _DTocEvents_Event.KeyDown
        {
            add { add_KeyDown(value); }
            remove { remove_KeyDown(value); }
        }

        event _DTocEvents_KeyPressEventHandler _DTocEvents_Event.KeyPress
        {
            add { add_KeyPress(value); }
            remove { remove_KeyPress(value); }
        }

        event _DTocEvents_KeyUpEventHandler _DTocEvents_Event.KeyUp
        {
            add { add_KeyUp(value); }
            remove { remove_KeyUp(value); }
        }

        event _DTocEvents_HyperTextEventHandler _DTocEvents_Event.HyperText
        {
            add { add_HyperText(value); }
            remove { remove_HyperText(value); }
        }

        /// <summary>
        /// The value is passed on unchanged, so a null handler reaches add_Html and, like any other
        /// handler, gets a helper and an Advise of its own.
        /// </summary>
        event _DTocEvents_HtmlEventHandler _DTocEvents_Event.Html
        {
            add { add_Html(value); }
            remove { remove_Html(value); }
        }

        event _DTocEvents_ModifiedEventHandler _DTocEvents_Event.Modified
        {
            add { add_Modified(value); }
            remove { remove_Modified(value); }
        }

        event _DTocEvents_UpdateToolbarEventHandler _DTocEvents_Event.UpdateToolbar
        {
            add { add_UpdateToolbar(value); }
            remove { remove_UpdateToolbar(value); }
        }

        /// <summary>
        /// A handler added under one event and removed under another stays advised, because each
        /// remove_ method checks only its own delegate slot.
        /// </summary>
        event _DTocEvents_UpdateStatusbarEventHandler _DTocEvents_Event.UpdateStatusbar
        {
            add { add_UpdateStatusbar(value); }
            remove { remove_UpdateStatusbar(value); }
        }

        event _DTocEvents_MouseUpEventHandler _DTocEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        event _DTocEvents_MouseDownEventHandler _DTocEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DTocEvents_ActionEventHandler _DTocEvents_Event.Action
        {
            add { add_Action(value); }
            remove { remove_Action(value); }
        }

        event _DTocEvents_MouseMoveEventHandler _DTocEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DTocEvents_PreprocessEventHandler _DTocEvents_Event.Preprocess
        {
            add { add_Preprocess(value); }
            remove { remove_Preprocess(value); }
        }

        event _DTocEvents_TextDropEventHandler _DTocEvents_Event.TextDrop
        {
            add { add_TextDrop(value); }
            remove { remove_TextDrop(value); }
        }

        event _DTocEvents_TextDragEventHandler _DTocEvents_Event.TextDrag
        {
            add { add_TextDrag(value); }
            remove { remove_TextDrag(value); }
        }

        event _DTocEvents_TextBeforeDropEventHandler _DTocEvents_Event.TextBeforeDrop
        {
            add { add_TextBeforeDrop(value); }
            remove { remove_TextBeforeDrop(value); }
        }

        event _DTocEvents_PageSizeChangingEventHandler _DTocEvents_Event.PageSizeChanging
        {
            add { add_PageSizeChanging(value); }
            remove { remove_PageSizeChanging(value); }
        }

        /// <summary>
        /// These forwarders depend on the exact add_ and remove_ names in the provider, so renaming
        /// or removing one of those methods breaks the matching event here at compile time.
        /// </summary>
        event _DTocEvents_ControlCreatedEventHandler _DTocEvents_Event.ControlCreated
        {
            add { add_ControlCreated(value); }
            remove { remove_ControlCreated(value); }
        }
    }
}
