/*
 * Receives calls through the _DTX4OLEEvents interface and forwards each one to a matching public
 * delegate field, so managed code can subscribe by assigning handlers. Every interface method has
 * the same shape: it reads its own delegate field and, if that field is non-null, invokes it with
 * the incoming arguments unchanged; otherwise it does nothing. Parameters passed by ref flow both
 * ways, so the values a handler writes are what the caller of the interface method reads back. The
 * delegate fields are the only state, and this class never assigns them after construction.
 * ClassInterface None means the class exposes no class interface of its own, only the interfaces
 * it implements.
 */
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DTX4OLEEvents_SinkHelper : _DTX4OLEEvents
    {
        /// <summary>
        /// Each delegate field below backs exactly one interface method with the same base name,
        /// and every one starts as null. The fields are public and writable. Subscribing means
        /// assigning or combining a delegate here, and unsubscribing means removing it or setting
        /// the field back to null. A field left null makes its method a silent no-op. Combining
        /// with += builds a multicast delegate, which the matching method invokes in subscription
        /// order.
        /// </summary>
        public _DTX4OLEEvents_XMLInvalidEventHandler m_XMLInvalidDelegate = null;
        public _DTX4OLEEvents_XMLNotWellFormedEventHandler m_XMLNotWellFormedDelegate = null;
        public _DTX4OLEEvents_TableFormatChangedEventHandler m_TableFormatChangedDelegate = null;
        public _DTX4OLEEvents_StyleChangedEventHandler m_StyleChangedDelegate = null;
        public _DTX4OLEEvents_StyleListChangedEventHandler m_StyleListChangedDelegate = null;
        public _DTX4OLEEvents_FieldLinkClickedEventHandler m_FieldLinkClickedDelegate = null;
        public _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler m_HeaderFooterDeactivatedDelegate = null;
        public _DTX4OLEEvents_HeaderFooterActivatedEventHandler m_HeaderFooterActivatedDelegate = null;
        public _DTX4OLEEvents_TableDeletedEventHandler m_TableDeletedDelegate = null;
        public _DTX4OLEEvents_TableCreatedEventHandler m_TableCreatedDelegate = null;
        public _DTX4OLEEvents_ViewWordDblClickedEventHandler m_ViewWordDblClickedDelegate = null;
        public _DTX4OLEEvents_ViewClickedEventHandler m_ViewClickedDelegate = null;
        public _DTX4OLEEvents_KeyStateChangeEventHandler m_KeyStateChangeDelegate = null;
        public _DTX4OLEEvents_AutoScrollEventHandler m_AutoScrollDelegate = null;
        public _DTX4OLEEvents_CaretOutBottomEventHandler m_CaretOutBottomDelegate = null;
        public _DTX4OLEEvents_CaretOutRightEventHandler m_CaretOutRightDelegate = null;
        public _DTX4OLEEvents_CaretOutTopEventHandler m_CaretOutTopDelegate = null;
        public _DTX4OLEEvents_CaretOutLeftEventHandler m_CaretOutLeftDelegate = null;
        public _DTX4OLEEvents_CaretOutEventHandler m_CaretOutDelegate = null;
        public _DTX4OLEEvents_ParagraphFormatChangeEventHandler m_ParagraphFormatChangeDelegate = null;
        public _DTX4OLEEvents_ParagraphChangeEventHandler m_ParagraphChangeDelegate = null;
        public _DTX4OLEEvents_PageFormatChangeEventHandler m_PageFormatChangeDelegate = null;
        public _DTX4OLEEvents_CharFormatChangeEventHandler m_CharFormatChangeDelegate = null;
        public _DTX4OLEEvents_ZoomedEventHandler m_ZoomedDelegate = null;
        public _DTX4OLEEvents_VExpandEventHandler m_VExpandDelegate = null;
        public _DTX4OLEEvents_HExpandEventHandler m_HExpandDelegate = null;
        public _DTX4OLEEvents_FieldLeftEventHandler m_FieldLeftDelegate = null;
        public _DTX4OLEEvents_FieldEnteredEventHandler m_FieldEnteredDelegate = null;
        public _DTX4OLEEvents_AutoLinkEventHandler m_AutoLinkDelegate = null;
        public _DTX4OLEEvents_ObjectScrollOutEventHandler m_ObjectScrollOutDelegate = null;
        public _DTX4OLEEvents_ObjectGethWndEventHandler m_ObjectGethWndDelegate = null;
        public _DTX4OLEEvents_ObjectSetDataEventHandler m_ObjectSetDataDelegate = null;
        public _DTX4OLEEvents_ObjectGetDataEventHandler m_ObjectGetDataDelegate = null;
        public _DTX4OLEEvents_ObjectPrintEventHandler m_ObjectPrintDelegate = null;
        public _DTX4OLEEvents_ObjectGetZoomEventHandler m_ObjectGetZoomDelegate = null;
        public _DTX4OLEEvents_ObjectSetZoomEventHandler m_ObjectSetZoomDelegate = null;
        public _DTX4OLEEvents_ConnectToolsEventHandler m_ConnectToolsDelegate = null;
        public _DTX4OLEEvents_ObjectCreatedEventHandler m_ObjectCreatedDelegate = null;
        public _DTX4OLEEvents_ObjectDeletedEventHandler m_ObjectDeletedDelegate = null;
        public _DTX4OLEEvents_ErrorEventHandler m_ErrorDelegate = null;
        public _DTX4OLEEvents_ObjectDblClickedEventHandler m_ObjectDblClickedDelegate = null;
        public _DTX4OLEEvents_ClickEventHandler m_ClickDelegate = null;
        public _DTX4OLEEvents_ObjectSizedEventHandler m_ObjectSizedDelegate = null;
        public _DTX4OLEEvents_ObjectMovedEventHandler m_ObjectMovedDelegate = null;
        public _DTX4OLEEvents_ObjectClickedEventHandler m_ObjectClickedDelegate = null;
        public _DTX4OLEEvents_FieldSetCursorEventHandler m_FieldSetCursorDelegate = null;
        public _DTX4OLEEvents_FieldDeletedEventHandler m_FieldDeletedDelegate = null;
        public _DTX4OLEEvents_FieldDblClickedEventHandler m_FieldDblClickedDelegate = null;
        public _DTX4OLEEvents_FieldCreatedEventHandler m_FieldCreatedDelegate = null;
        public _DTX4OLEEvents_FieldClickedEventHandler m_FieldClickedDelegate = null;
        public _DTX4OLEEvents_FieldChangedEventHandler m_FieldChangedDelegate = null;
        public _DTX4OLEEvents_MouseUpEventHandler m_MouseUpDelegate = null;
        public _DTX4OLEEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;
        public _DTX4OLEEvents_MouseDownEventHandler m_MouseDownDelegate = null;
        public _DTX4OLEEvents_KeyUpEventHandler m_KeyUpDelegate = null;
        public _DTX4OLEEvents_KeyPressEventHandler m_KeyPressDelegate = null;
        public _DTX4OLEEvents_KeyDownEventHandler m_KeyDownDelegate = null;
        public _DTX4OLEEvents_SizeEventHandler m_SizeDelegate = null;
        public _DTX4OLEEvents_MoveEventHandler m_MoveDelegate = null;
        public _DTX4OLEEvents_PosChangeEventHandler m_PosChangeDelegate = null;
        public _DTX4OLEEvents_VScrollEventHandler m_VScrollDelegate = null;
        public _DTX4OLEEvents_HScrollEventHandler m_HScrollDelegate = null;
        public _DTX4OLEEvents_DblClickEventHandler m_DblClickDelegate = null;
        public _DTX4OLEEvents_ChangeEventHandler m_ChangeDelegate = null;
        /// <summary>
        /// An integer slot initialized to 0 that no member of this class reads or changes; its
        /// value is only what outside code stores in it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Passes a and b by value and c and d by reference, so after a handler returns the caller
        /// sees whatever string and bool it left in c and d. With no handler assigned, c and d come
        /// back exactly as they went in; for example, d stays false if it was false.
        /// </summary>
        public void XMLInvalid(int a, int b, ref string c, ref bool d)
        {
            if (m_XMLInvalidDelegate != null)
            {
                m_XMLInvalidDelegate.Invoke(a, b, ref c, ref d);
                return;
            }
        }

        /// <summary>
        /// Mixes by-value and by-ref parameters. f is a plain string, so a handler that reassigns
        /// it changes only its own copy, while reassignments of e and g reach the caller. If two
        /// handlers are combined in the field, the second receives e and g as the first left them,
        /// because every invocation in the list shares the same ref arguments.
        /// </summary>
        public void XMLNotWellFormed(int a, int b, int c, int d, ref string e, string f, ref bool g)
        {
            if (m_XMLNotWellFormedDelegate != null)
            {
                m_XMLNotWellFormedDelegate.Invoke(a, b, c, d, ref e, f, ref g);
                return;
            }
        }

        /// <summary>
        /// Parameterless methods like this one carry no data back; their only effect is that each
        /// subscribed handler runs once, in order. An exception thrown by a handler is not caught
        /// here. It leaves this method, and any handlers after it in a multicast list do not run.
        /// </summary>
        public void TableFormatChanged()
        {
            if (m_TableFormatChangedDelegate != null)
            {
                m_TableFormatChangedDelegate.Invoke();
                return;
            }
        }

        public void StyleChanged()
        {
            if (m_StyleChangedDelegate != null)
            {
                m_StyleChangedDelegate.Invoke();
                return;
            }
        }

        public void StyleListChanged()
        {
            if (m_StyleListChangedDelegate != null)
            {
                m_StyleListChangedDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// The two shorts pass by value and the string by reference, so a handler may replace c
        /// with another string or with null, and the caller reads the replacement.
        /// </summary>
        public void FieldLinkClicked(short a, short b, ref string c)
        {
            if (m_FieldLinkClickedDelegate != null)
            {
                m_FieldLinkClickedDelegate.Invoke(a, b, ref c);
                return;
            }
        }

        public void HeaderFooterDeactivated(short a)
        {
            if (m_HeaderFooterDeactivatedDelegate != null)
            {
                m_HeaderFooterDeactivatedDelegate.Invoke(a);
                return;
            }
        }

        public void HeaderFooterActivated(short a)
        {
            if (m_HeaderFooterActivatedDelegate != null)
            {
                m_HeaderFooterActivatedDelegate.Invoke(a);
                return;
            }
        }

        public void TableDeleted(short a)
        {
            if (m_TableDeletedDelegate != null)
            {
                m_TableDeletedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// Only b is by reference. If b is 3 on entry and the handler assigns 7, the caller reads
        /// 7, while assigning to a inside the handler has no effect outside.
        /// </summary>
        public void TableCreated(short a, ref short b)
        {
            if (m_TableCreatedDelegate != null)
            {
                m_TableCreatedDelegate.Invoke(a, ref b);
                return;
            }
        }

        /// <summary>
        /// The single argument is by reference, so this method can both deliver a string to a
        /// handler and hand a different one back to the caller.
        /// </summary>
        public void ViewWordDblClicked(ref string a)
        {
            if (m_ViewWordDblClickedDelegate != null)
            {
                m_ViewWordDblClickedDelegate.Invoke(ref a);
                return;
            }
        }

        public void ViewClicked(short a, ref string b)
        {
            if (m_ViewClickedDelegate != null)
            {
                m_ViewClickedDelegate.Invoke(a, ref b);
                return;
            }
        }

        /// <summary>
        /// Like the other parameterless methods, this one only signals; handlers get no arguments
        /// and return nothing to the caller.
        /// </summary>
        public void KeyStateChange()
        {
            if (m_KeyStateChangeDelegate != null)
            {
                m_KeyStateChangeDelegate.Invoke();
                return;
            }
        }

        public void AutoScroll()
        {
            if (m_AutoScrollDelegate != null)
            {
                m_AutoScrollDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// Each of the five CaretOut methods reads its own field. A handler on m_CaretOutDelegate
        /// is therefore not called for CaretOutBottom, CaretOutRight, CaretOutTop or CaretOutLeft
        /// unless it is also assigned to those fields.
        /// </summary>
        public void CaretOutBottom()
        {
            if (m_CaretOutBottomDelegate != null)
            {
                m_CaretOutBottomDelegate.Invoke();
                return;
            }
        }

        public void CaretOutRight()
        {
            if (m_CaretOutRightDelegate != null)
            {
                m_CaretOutRightDelegate.Invoke();
                return;
            }
        }

        public void CaretOutTop()
        {
            if (m_CaretOutTopDelegate != null)
            {
                m_CaretOutTopDelegate.Invoke();
                return;
            }
        }

        public void CaretOutLeft()
        {
            if (m_CaretOutLeftDelegate != null)
            {
                m_CaretOutLeftDelegate.Invoke();
                return;
            }
        }

        public void CaretOut()
        {
            if (m_CaretOutDelegate != null)
            {
                m_CaretOutDelegate.Invoke();
                return;
            }
        }

        public void ParagraphFormatChange()
        {
            if (m_ParagraphFormatChangeDelegate != null)
            {
                m_ParagraphFormatChangeDelegate.Invoke();
                return;
            }
        }

        public void ParagraphChange()
        {
            if (m_ParagraphChangeDelegate != null)
            {
                m_ParagraphChangeDelegate.Invoke();
                return;
            }
        }

        public void PageFormatChange()
        {
            if (m_PageFormatChangeDelegate != null)
            {
                m_PageFormatChangeDelegate.Invoke();
                return;
            }
        }

        public void CharFormatChange()
        {
            if (m_CharFormatChangeDelegate != null)
            {
                m_CharFormatChangeDelegate.Invoke();
                return;
            }
        }

        public void Zoomed()
        {
            if (m_ZoomedDelegate != null)
            {
                m_ZoomedDelegate.Invoke();
                return;
            }
        }

        public void VExpand()
        {
            if (m_VExpandDelegate != null)
            {
                m_VExpandDelegate.Invoke();
                return;
            }
        }

        public void HExpand()
        {
            if (m_HExpandDelegate != null)
            {
                m_HExpandDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// FieldLeft and FieldEntered each forward one short by value, so the handler receives a
        /// copy and cannot change the caller's value.
        /// </summary>
        public void FieldLeft(short a)
        {
            if (m_FieldLeftDelegate != null)
            {
                m_FieldLeftDelegate.Invoke(a);
                return;
            }
        }

        public void FieldEntered(short a)
        {
            if (m_FieldEnteredDelegate != null)
            {
                m_FieldEnteredDelegate.Invoke(a);
                return;
            }
        }

        public void AutoLink()
        {
            if (m_AutoLinkDelegate != null)
            {
                m_AutoLinkDelegate.Invoke();
                return;
            }
        }

        public void ObjectScrollOut(short a)
        {
            if (m_ObjectScrollOutDelegate != null)
            {
                m_ObjectScrollOutDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// c is the only value the caller can get back. With no handler it stays at whatever the
        /// caller put in, such as 0.
        /// </summary>
        public void ObjectGethWnd(short a, short b, ref int c)
        {
            if (m_ObjectGethWndDelegate != null)
            {
                m_ObjectGethWndDelegate.Invoke(a, b, ref c);
                return;
            }
        }

        /// <summary>
        /// b is an object passed by reference, so a handler can replace the whole reference, not
        /// just change the object it points to. With no handler, the caller's reference is returned
        /// untouched, including when it was null.
        /// </summary>
        public void ObjectSetData(short a, ref object b)
        {
            if (m_ObjectSetDataDelegate != null)
            {
                m_ObjectSetDataDelegate.Invoke(a, ref b);
                return;
            }
        }

        /// <summary>
        /// Shares ObjectSetData's signature and is dispatched the same way, but reads a separate
        /// field; a handler assigned only to m_ObjectSetDataDelegate never receives these calls.
        /// </summary>
        public void ObjectGetData(short a, ref object b)
        {
            if (m_ObjectGetDataDelegate != null)
            {
                m_ObjectGetDataDelegate.Invoke(a, ref b);
                return;
            }
        }

        /// <summary>
        /// Five ints pass by value after the short, and g is the only by-ref result. If two
        /// combined handlers disagree, the last one to assign g decides what the caller sees: if
        /// the first sets true and the second sets false, the caller reads false.
        /// </summary>
        public void ObjectPrint(short a, int b, int c, int d, int e, int f, ref bool g)
        {
            if (m_ObjectPrintDelegate != null)
            {
                m_ObjectPrintDelegate.Invoke(a, b, c, d, e, f, ref g);
                return;
            }
        }

        /// <summary>
        /// b is both read and written by reference. If the caller passes 100 and no handler is set,
        /// 100 comes back.
        /// </summary>
        public void ObjectGetZoom(short a, ref short b)
        {
            if (m_ObjectGetZoomDelegate != null)
            {
                m_ObjectGetZoomDelegate.Invoke(a, ref b);
                return;
            }
        }

        /// <summary>
        /// a and b go in by value and only the bool c can carry a handler's answer back; with no
        /// handler, c keeps the caller's value.
        /// </summary>
        public void ObjectSetZoom(short a, short b, ref bool c)
        {
            if (m_ObjectSetZoomDelegate != null)
            {
                m_ObjectSetZoomDelegate.Invoke(a, b, ref c);
                return;
            }
        }

        public void ConnectTools()
        {
            if (m_ConnectToolsDelegate != null)
            {
                m_ConnectToolsDelegate.Invoke();
                return;
            }
        }

        public void ObjectCreated(short a)
        {
            if (m_ObjectCreatedDelegate != null)
            {
                m_ObjectCreatedDelegate.Invoke(a);
                return;
            }
        }

        public void ObjectDeleted(short a)
        {
            if (m_ObjectDeletedDelegate != null)
            {
                m_ObjectDeletedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// Seven arguments are forwarded in their original order. b and g are by reference while d
        /// and e are by value, so only b and g can carry a handler's answer back. The method
        /// neither throws nor catches anything itself, so with no handler the call simply returns.
        /// </summary>
        public void Error(short a, ref string b, int c, string d, string e, int f, ref bool g)
        {
            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate.Invoke(a, ref b, c, d, e, f, ref g);
                return;
            }
        }

        public void ObjectDblClicked(short a)
        {
            if (m_ObjectDblClickedDelegate != null)
            {
                m_ObjectDblClickedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// Click and DblClick are separate methods with separate fields; this class does not turn
        /// one into the other or invoke both for a single call.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate.Invoke();
                return;
            }
        }

        public void ObjectSized(short a)
        {
            if (m_ObjectSizedDelegate != null)
            {
                m_ObjectSizedDelegate.Invoke(a);
                return;
            }
        }

        public void ObjectMoved(short a)
        {
            if (m_ObjectMovedDelegate != null)
            {
                m_ObjectMovedDelegate.Invoke(a);
                return;
            }
        }

        public void ObjectClicked(short a)
        {
            if (m_ObjectClickedDelegate != null)
            {
                m_ObjectClickedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// As in TableCreated, a short goes in by value and a second short can be returned through
        /// b.
        /// </summary>
        public void FieldSetCursor(short a, ref short b)
        {
            if (m_FieldSetCursorDelegate != null)
            {
                m_FieldSetCursorDelegate.Invoke(a, ref b);
                return;
            }
        }

        public void FieldDeleted(short a)
        {
            if (m_FieldDeletedDelegate != null)
            {
                m_FieldDeletedDelegate.Invoke(a);
                return;
            }
        }

        public void FieldDblClicked(short a)
        {
            if (m_FieldDblClickedDelegate != null)
            {
                m_FieldDblClickedDelegate.Invoke(a);
                return;
            }
        }

        public void FieldCreated(short a)
        {
            if (m_FieldCreatedDelegate != null)
            {
                m_FieldCreatedDelegate.Invoke(a);
                return;
            }
        }

        public void FieldClicked(short a)
        {
            if (m_FieldClickedDelegate != null)
            {
                m_FieldClickedDelegate.Invoke(a);
                return;
            }
        }

        public void FieldChanged(short a)
        {
            if (m_FieldChangedDelegate != null)
            {
                m_FieldChangedDelegate.Invoke(a);
                return;
            }
        }

        /// <summary>
        /// MouseUp, MouseMove and MouseDown share one parameter shape of two shorts and two ints,
        /// all by value, so none of them can send data back to the caller; they only notify.
        /// </summary>
        public void MouseUp(short a, short b, int c, int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        public void MouseMove(short a, short b, int c, int d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        public void MouseDown(short a, short b, int c, int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate.Invoke(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// Here the first parameter, not the last, is by reference. If a arrives as 65 and the
        /// handler assigns 0, the caller reads 0 after the call; with no handler it still reads 65.
        /// </summary>
        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate.Invoke(ref a, b);
                return;
            }
        }

        /// <summary>
        /// Same by-ref behavior as KeyUp, with a single argument that a handler may overwrite for
        /// the caller.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate.Invoke(ref a);
                return;
            }
        }

        /// <summary>
        /// KeyDown matches KeyUp's signature but reads its own field, so handlers must be assigned
        /// to each separately.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate.Invoke(ref a, b);
                return;
            }
        }

        /// <summary>
        /// Size, Move, PosChange, VScroll, HScroll, DblClick and Change, from here to the end, are
        /// all parameterless and differ only in which field they read.
        /// </summary>
        public void Size()
        {
            if (m_SizeDelegate != null)
            {
                m_SizeDelegate.Invoke();
                return;
            }
        }

        public void Move()
        {
            if (m_MoveDelegate != null)
            {
                m_MoveDelegate.Invoke();
                return;
            }
        }

        public void PosChange()
        {
            if (m_PosChangeDelegate != null)
            {
                m_PosChangeDelegate.Invoke();
                return;
            }
        }

        public void VScroll()
        {
            if (m_VScrollDelegate != null)
            {
                m_VScrollDelegate.Invoke();
                return;
            }
        }

        public void HScroll()
        {
            if (m_HScrollDelegate != null)
            {
                m_HScrollDelegate.Invoke();
                return;
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// Replacing m_ChangeDelegate during a call does not affect the delegate already being
        /// invoked, because delegate instances are immutable; the next call uses the new value.
        /// </summary>
        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// The constructor is internal and empty, so instances can be created only inside this
        /// assembly. A new instance starts with every delegate null and m_dwCookie at 0; the field
        /// initializers above supply that state, not this body.
        /// </summary>
        internal _DTX4OLEEvents_SinkHelper()
        {
        }
    }
}
