/*
 * Carries events arriving through the Tx4oleLib._DTX4OLEEvents interface to the AxNorvoZo control
 * that owns the sink. Each sink method packs its parameters into a new argument object of the
 * matching class above, or into a plain EventArgs when the event has no parameters. It then calls
 * the parent's RaiseOn method with the parent itself as sender. For ref parameters, the sink reads
 * the argument fields back after that call, so a value a handler writes into the argument object
 * reaches the caller of the interface method. The only state is the parent reference, and every
 * call builds a fresh argument object, so nothing carries over between events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security;

namespace AxTx4oleLib
{
    /// <summary>
    /// Argument for TextFrameDeactivated; the sink copies nothing back from it, so a handler
    /// changing textFrameId has no effect outside the handler chain.
    /// </summary>
    public class _DTX4OLEEvents_TextFrameDeactivatedEvent {
        public short textFrameId;
        public _DTX4OLEEvents_TextFrameDeactivatedEvent(short textFrameId) {
            this.textFrameId = textFrameId;
        }
    }

    /// <summary>
    /// Argument for TextFrameActivated; like the deactivated case, its field is input only because
    /// the sink method takes the id by value.
    /// </summary>
    public class _DTX4OLEEvents_TextFrameActivatedEvent {
        public short textFrameId;
        public _DTX4OLEEvents_TextFrameActivatedEvent(short textFrameId) {
            this.textFrameId = textFrameId;
        }
    }

    /// <summary>
    /// Argument for ObjectRightClicked, holding only the object id; nothing is read back after the
    /// handlers run.
    /// </summary>
    public class _DTX4OLEEvents_ObjectRightClickedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectRightClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    /// <summary>
    /// Argument for XMLInvalid. After the handlers run, the sink copies description and
    /// cancelDisplay back to the caller's ref parameters. Changes to filePos or scode are dropped
    /// because those arrive by value.
    /// </summary>
    public class _DTX4OLEEvents_XMLInvalidEvent {
        public int filePos;
        public int scode;
        public string description;
        /// <summary>
        /// Starts as the value the caller passed in; whatever a handler leaves here is written back
        /// to the caller. For example, false becomes true if a handler sets it.
        /// </summary>
        public bool cancelDisplay;
        public _DTX4OLEEvents_XMLInvalidEvent(int filePos, int scode, string description, bool cancelDisplay) {
            this.filePos = filePos;
            this.scode = scode;
            this.description = description;
            this.cancelDisplay = cancelDisplay;
        }
    }

    /// <summary>
    /// Argument for XMLNotWellFormed. Only description and cancelDisplay are copied back. uRL, the
    /// line and position numbers and scode arrive by value, so handler edits to them stay local to
    /// this object.
    /// </summary>
    public class _DTX4OLEEvents_XMLNotWellFormedEvent {
        public int filePos;
        public int lineNumber;
        public int linePos;
        public int scode;
        public string description;
        public string uRL;
        public bool cancelDisplay;
        public _DTX4OLEEvents_XMLNotWellFormedEvent(int filePos, int lineNumber, int linePos, int scode, string description, string uRL, bool cancelDisplay) {
            this.filePos = filePos;
            this.lineNumber = lineNumber;
            this.linePos = linePos;
            this.scode = scode;
            this.description = description;
            this.uRL = uRL;
            this.cancelDisplay = cancelDisplay;
        }
    }

    /// <summary>
    /// Argument for FieldLinkClicked; typeData is copied back to the caller after the handlers run,
    /// while fieldId and fieldType are input only.
    /// </summary>
    public class _DTX4OLEEvents_FieldLinkClickedEvent {
        public short fieldId;
        public short fieldType;
        public string typeData;
        public _DTX4OLEEvents_FieldLinkClickedEvent(short fieldId, short fieldType, string typeData) {
            this.fieldId = fieldId;
            this.fieldType = fieldType;
            this.typeData = typeData;
        }
    }

    /// <summary>
    /// Argument for HeaderFooterDeactivated; the single short is passed through unchanged and never
    /// read back.
    /// </summary>
    public class _DTX4OLEEvents_HeaderFooterDeactivatedEvent {
        public short headerFooter;
        public _DTX4OLEEvents_HeaderFooterDeactivatedEvent(short headerFooter) {
            this.headerFooter = headerFooter;
        }
    }

    /// <summary>
    /// Argument for HeaderFooterActivated; same shape as the deactivated argument and likewise
    /// input only.
    /// </summary>
    public class _DTX4OLEEvents_HeaderFooterActivatedEvent {
        public short headerFooter;
        public _DTX4OLEEvents_HeaderFooterActivatedEvent(short headerFooter) {
            this.headerFooter = headerFooter;
        }
    }

    /// <summary>
    /// Argument for TableDeleted, carrying only the table id; input only.
    /// </summary>
    public class _DTX4OLEEvents_TableDeletedEvent {
        public short tableId;
        public _DTX4OLEEvents_TableDeletedEvent(short tableId) {
            this.tableId = tableId;
        }
    }

    /// <summary>
    /// Argument for TableCreated. The sink copies newTableId back to its ref parameter, so a
    /// handler may replace it; tableId is input only.
    /// </summary>
    public class _DTX4OLEEvents_TableCreatedEvent {
        public short tableId;
        public short newTableId;
        public _DTX4OLEEvents_TableCreatedEvent(short tableId, short newTableId) {
            this.tableId = tableId;
            this.newTableId = newTableId;
        }
    }

    /// <summary>
    /// Argument for ViewWordDblClicked; selectedText is a ref parameter in the sink, so a handler's
    /// replacement string is handed back to the caller.
    /// </summary>
    public class _DTX4OLEEvents_ViewWordDblClickedEvent {
        public string selectedText;
        public _DTX4OLEEvents_ViewWordDblClickedEvent(string selectedText) {
            this.selectedText = selectedText;
        }
    }

    /// <summary>
    /// Argument for ViewClicked; fieldContents is copied back after the handlers run, fieldType is
    /// not.
    /// </summary>
    public class _DTX4OLEEvents_ViewClickedEvent {
        public short fieldType;
        public string fieldContents;
        public _DTX4OLEEvents_ViewClickedEvent(short fieldType, string fieldContents) {
            this.fieldType = fieldType;
            this.fieldContents = fieldContents;
        }
    }

    /// <summary>
    /// Argument for FieldLeft; input only.
    /// </summary>
    public class _DTX4OLEEvents_FieldLeftEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldLeftEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    /// <summary>
    /// Argument for FieldEntered; input only.
    /// </summary>
    public class _DTX4OLEEvents_FieldEnteredEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldEnteredEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    /// <summary>
    /// Argument for ObjectScrollOut; input only.
    /// </summary>
    public class _DTX4OLEEvents_ObjectScrollOutEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectScrollOutEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    /// <summary>
    /// Argument for ObjectGethWnd. hWnd is the one field the sink copies back, so a handler
    /// supplies a window handle by assigning it here; objectId and kindOfObject are input only. The
    /// handle is held as a 32-bit int, matching the interface signature.
    /// </summary>
    public class _DTX4OLEEvents_ObjectGethWndEvent {
        public short objectId;
        public short kindOfObject;
        public int hWnd;
        public _DTX4OLEEvents_ObjectGethWndEvent(short objectId, short kindOfObject, int hWnd) {
            this.objectId = objectId;
            this.kindOfObject = kindOfObject;
            this.hWnd = hWnd;
        }
    }

    /// <summary>
    /// Argument for ObjectSetData. objectData is copied back after the handlers run, so a handler
    /// may replace the reference itself, not just change the object it points to.
    /// </summary>
    public class _DTX4OLEEvents_ObjectSetDataEvent {
        public short objectId;
        public object objectData;
        public _DTX4OLEEvents_ObjectSetDataEvent(short objectId, object objectData) {
            this.objectId = objectId;
            this.objectData = objectData;
        }
    }

    /// <summary>
    /// Argument for ObjectGetData; like ObjectSetData, objectData is read back into the caller's
    /// ref parameter after the handlers run.
    /// </summary>
    public class _DTX4OLEEvents_ObjectGetDataEvent {
        public short objectId;
        public object objectData;
        public _DTX4OLEEvents_ObjectGetDataEvent(short objectId, object objectData) {
            this.objectId = objectId;
            this.objectData = objectData;
        }
    }

    /// <summary>
    /// Argument for ObjectPrint. device and the four edge values arrive by value and are input
    /// only. processed is copied back, so a handler sets it to report its result to the caller.
    /// </summary>
    public class _DTX4OLEEvents_ObjectPrintEvent {
        public short objectId;
        public int device;
        public int left;
        public int top;
        public int right;
        public int bottom;
        public bool processed;
        public _DTX4OLEEvents_ObjectPrintEvent(short objectId, int device, int left, int top, int right, int bottom, bool processed) {
            this.objectId = objectId;
            this.device = device;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.processed = processed;
        }
    }

    /// <summary>
    /// Argument for ObjectGetZoom; zoomFactor starts as the caller's value and whatever a handler
    /// leaves in it is returned through the ref parameter.
    /// </summary>
    public class _DTX4OLEEvents_ObjectGetZoomEvent {
        public short objectId;
        public short zoomFactor;
        public _DTX4OLEEvents_ObjectGetZoomEvent(short objectId, short zoomFactor) {
            this.objectId = objectId;
            this.zoomFactor = zoomFactor;
        }
    }

    /// <summary>
    /// Argument for ObjectSetZoom. Here zoomFactor arrives by value, so editing it has no effect
    /// outside; only processed is copied back.
    /// </summary>
    public class _DTX4OLEEvents_ObjectSetZoomEvent {
        public short objectId;
        public short zoomFactor;
        public bool processed;
        public _DTX4OLEEvents_ObjectSetZoomEvent(short objectId, short zoomFactor, bool processed) {
            this.objectId = objectId;
            this.zoomFactor = zoomFactor;
            this.processed = processed;
        }
    }

    /// <summary>
    /// Argument for ObjectCreated; input only.
    /// </summary>
    public class _DTX4OLEEvents_ObjectCreatedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectCreatedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    /// <summary>
    /// Argument for ObjectDeleted; input only.
    /// </summary>
    public class _DTX4OLEEvents_ObjectDeletedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectDeletedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    /// <summary>
    /// Argument for Error. description and cancelDisplay are copied back to the caller. number,
    /// scode, source, helpFile and helpContext arrive by value and are input only.
    /// </summary>
    public class _DTX4OLEEvents_ErrorEvent {
        public short number;
        public string description;
        public int scode;
        public string source;
        public string helpFile;
        public int helpContext;
        public bool cancelDisplay;
        public _DTX4OLEEvents_ErrorEvent(short number, string description, int scode, string source, string helpFile, int helpContext, bool cancelDisplay) {
            this.number = number;
            this.description = description;
            this.scode = scode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }

    /// <summary>
    /// Argument for ObjectDblClicked; input only, like the other single-id object events that
    /// follow.
    /// </summary>
    public class _DTX4OLEEvents_ObjectDblClickedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectDblClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    public class _DTX4OLEEvents_ObjectSizedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectSizedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    public class _DTX4OLEEvents_ObjectMovedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectMovedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    public class _DTX4OLEEvents_ObjectClickedEvent {
        public short objectId;
        public _DTX4OLEEvents_ObjectClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }

    /// <summary>
    /// Argument for FieldSetCursor; mousePointer is copied back to the caller, so a handler picks
    /// the value by assigning it, while fieldId is input only.
    /// </summary>
    public class _DTX4OLEEvents_FieldSetCursorEvent {
        public short fieldId;
        public short mousePointer;
        public _DTX4OLEEvents_FieldSetCursorEvent(short fieldId, short mousePointer) {
            this.fieldId = fieldId;
            this.mousePointer = mousePointer;
        }
    }

    /// <summary>
    /// Argument for FieldDeleted; input only, as are the other single-field-id arguments below.
    /// </summary>
    public class _DTX4OLEEvents_FieldDeletedEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldDeletedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    public class _DTX4OLEEvents_FieldDblClickedEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldDblClickedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    public class _DTX4OLEEvents_FieldCreatedEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldCreatedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    public class _DTX4OLEEvents_FieldClickedEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldClickedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    public class _DTX4OLEEvents_FieldChangedEvent {
        public short fieldId;
        public _DTX4OLEEvents_FieldChangedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }

    /// <summary>
    /// Argument for MouseUp; shares its shape with the MouseMove and MouseDown arguments, and none
    /// of its fields are read back.
    /// </summary>
    public class _DTX4OLEEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTX4OLEEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DTX4OLEEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTX4OLEEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DTX4OLEEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTX4OLEEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Argument for KeyUp; keyCode is copied back to the caller, shift is not because it arrives by
    /// value.
    /// </summary>
    public class _DTX4OLEEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _DTX4OLEEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Argument for KeyPress; keyAscii is copied back, so a handler can replace the key value the
    /// caller sees.
    /// </summary>
    public class _DTX4OLEEvents_KeyPressEvent {
        public short keyAscii;
        public _DTX4OLEEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Argument for KeyDown; as with KeyUp, only keyCode is copied back.
    /// </summary>
    public class _DTX4OLEEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _DTX4OLEEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Implements the interface methods by forwarding each one to the parent control. The methods
    /// are virtual, so a subclass can intercept an event before or instead of forwarding it.
    /// </summary>
    public class AxNorvoZoEventMulticaster : Tx4oleLib._DTX4OLEEvents
    {
        /// <summary>
        /// Set once in the constructor and used by every method both as the target of the RaiseOn
        /// call and as the sender passed to it.
        /// </summary>
        private AxNorvoZo parent;

        /// <summary>
        /// No null check is made here; a null parent makes each event method throw
        /// NullReferenceException at its RaiseOn call.
        /// </summary>
        public AxNorvoZoEventMulticaster(AxNorvoZo parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Pattern shared by the events with value-only parameters: build the argument object,
        /// forward it and return, with nothing flowing back to the caller.
        /// </summary>
        public virtual void TextFrameDeactivated(short textFrameId)
        {
            _DTX4OLEEvents_TextFrameDeactivatedEvent e = new _DTX4OLEEvents_TextFrameDeactivatedEvent(textFrameId);
            parent.RaiseOnTextFrameDeactivated(parent, e);
        }

        public virtual void TextFrameActivated(short textFrameId)
        {
            _DTX4OLEEvents_TextFrameActivatedEvent e = new _DTX4OLEEvents_TextFrameActivatedEvent(textFrameId);
            parent.RaiseOnTextFrameActivated(parent, e);
        }

        public virtual void ObjectRightClicked(short objectId)
        {
            _DTX4OLEEvents_ObjectRightClickedEvent e = new _DTX4OLEEvents_ObjectRightClickedEvent(objectId);
            parent.RaiseOnObjectRightClicked(parent, e);
        }

        /// <summary>
        /// Pattern for events with ref parameters: build the argument from the incoming values, let
        /// the handlers run, then copy the chosen fields back. If the RaiseOn call throws, the
        /// copy-back lines are skipped and the ref parameters keep the values they came in with.
        /// </summary>
        public virtual void XMLInvalid(int filePos, int scode, ref string description, ref bool cancelDisplay)
        {
            // The argument object is the only channel between the handlers and this method, so the
            // incoming ref values must be placed in it before the call.
            _DTX4OLEEvents_XMLInvalidEvent e = new _DTX4OLEEvents_XMLInvalidEvent(filePos, scode, description, cancelDisplay);
            parent.RaiseOnXMLInvalid(parent, e);
            // Copy-back must come after the RaiseOn call; moving it earlier would hand the caller
            // its own values instead of the handlers' result.
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }

        /// <summary>
        /// uRL is not a ref parameter here, so unlike description and cancelDisplay it is never
        /// written back.
        /// </summary>
        public virtual void XMLNotWellFormed(int filePos, int lineNumber, int linePos, int scode, ref string description, string uRL, ref bool cancelDisplay)
        {
            _DTX4OLEEvents_XMLNotWellFormedEvent e = new _DTX4OLEEvents_XMLNotWellFormedEvent(filePos, lineNumber, linePos, scode, description, uRL, cancelDisplay);
            parent.RaiseOnXMLNotWellFormed(parent, e);
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }

        /// <summary>
        /// Events with no data use a fresh EventArgs instead of a dedicated argument class; nothing
        /// is returned to the caller.
        /// </summary>
        public virtual void TableFormatChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnTableFormatChanged(parent, e);
        }

        public virtual void StyleChanged()
        {
            EventArgs e = new EventArgs();
            // The RaiseOn name here carries an extra Event suffix (RaiseOnStyleChangedEvent),
            // unlike most others, so renaming must follow the parent's member names rather than
            // this method's name.
            parent.RaiseOnStyleChangedEvent(parent, e);
        }

        public virtual void StyleListChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnStyleListChanged(parent, e);
        }

        /// <summary>
        /// typeData is the only ref parameter; after the handlers run it holds e.typeData, which is
        /// the incoming string if no handler assigned a new one.
        /// </summary>
        public virtual void FieldLinkClicked(short fieldId, short fieldType, ref string typeData)
        {
            _DTX4OLEEvents_FieldLinkClickedEvent e = new _DTX4OLEEvents_FieldLinkClickedEvent(fieldId, fieldType, typeData);
            parent.RaiseOnFieldLinkClicked(parent, e);
            typeData = e.typeData;
        }

        public virtual void HeaderFooterDeactivated(short headerFooter)
        {
            _DTX4OLEEvents_HeaderFooterDeactivatedEvent e = new _DTX4OLEEvents_HeaderFooterDeactivatedEvent(headerFooter);
            parent.RaiseOnHeaderFooterDeactivated(parent, e);
        }

        public virtual void HeaderFooterActivated(short headerFooter)
        {
            _DTX4OLEEvents_HeaderFooterActivatedEvent e = new _DTX4OLEEvents_HeaderFooterActivatedEvent(headerFooter);
            parent.RaiseOnHeaderFooterActivated(parent, e);
        }

        public virtual void TableDeleted(short tableId)
        {
            _DTX4OLEEvents_TableDeletedEvent e = new _DTX4OLEEvents_TableDeletedEvent(tableId);
            parent.RaiseOnTableDeleted(parent, e);
        }

        public virtual void TableCreated(short tableId, ref short newTableId)
        {
            _DTX4OLEEvents_TableCreatedEvent e = new _DTX4OLEEvents_TableCreatedEvent(tableId, newTableId);
            parent.RaiseOnTableCreated(parent, e);
            newTableId = e.newTableId;
        }

        /// <summary>
        /// selectedText is both input and output: the handlers see the caller's string and may
        /// replace it.
        /// </summary>
        public virtual void ViewWordDblClicked(ref string selectedText)
        {
            _DTX4OLEEvents_ViewWordDblClickedEvent e = new _DTX4OLEEvents_ViewWordDblClickedEvent(selectedText);
            parent.RaiseOnViewWordDblClicked(parent, e);
            selectedText = e.selectedText;
        }

        /// <summary>
        /// Only fieldContents travels back; fieldType is passed by value.
        /// </summary>
        public virtual void ViewClicked(short fieldType, ref string fieldContents)
        {
            _DTX4OLEEvents_ViewClickedEvent e = new _DTX4OLEEvents_ViewClickedEvent(fieldType, fieldContents);
            parent.RaiseOnViewClicked(parent, e);
            fieldContents = e.fieldContents;
        }

        public virtual void KeyStateChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnKeyStateChange(parent, e);
        }

        public virtual void AutoScroll()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnAutoScroll(parent, e);
        }

        public virtual void CaretOutBottom()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCaretOutBottom(parent, e);
        }

        public virtual void CaretOutRight()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCaretOutRight(parent, e);
        }

        public virtual void CaretOutTop()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCaretOutTop(parent, e);
        }

        public virtual void CaretOutLeft()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCaretOutLeft(parent, e);
        }

        public virtual void CaretOut()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCaretOut(parent, e);
        }

        public virtual void ParagraphFormatChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnParagraphFormatChange(parent, e);
        }

        public virtual void ParagraphChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnParagraphChange(parent, e);
        }

        public virtual void PageFormatChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnPageFormatChange(parent, e);
        }

        public virtual void CharFormatChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnCharFormatChange(parent, e);
        }

        public virtual void Zoomed()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnZoomed(parent, e);
        }

        public virtual void VExpand()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnVExpand(parent, e);
        }

        public virtual void HExpand()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHExpand(parent, e);
        }

        public virtual void FieldLeft(short fieldId)
        {
            _DTX4OLEEvents_FieldLeftEvent e = new _DTX4OLEEvents_FieldLeftEvent(fieldId);
            parent.RaiseOnFieldLeft(parent, e);
        }

        public virtual void FieldEntered(short fieldId)
        {
            _DTX4OLEEvents_FieldEnteredEvent e = new _DTX4OLEEvents_FieldEnteredEvent(fieldId);
            parent.RaiseOnFieldEntered(parent, e);
        }

        public virtual void AutoLink()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnAutoLink(parent, e);
        }

        public virtual void ObjectScrollOut(short objectId)
        {
            _DTX4OLEEvents_ObjectScrollOutEvent e = new _DTX4OLEEvents_ObjectScrollOutEvent(objectId);
            parent.RaiseOnObjectScrollOut(parent, e);
        }

        /// <summary>
        /// The caller receives e.hWnd after the handlers run; if none assigns it, the caller gets
        /// back the value it passed in.
        /// </summary>
        public virtual void ObjectGethWnd(short objectId, short kindOfObject, ref int hWnd)
        {
            _DTX4OLEEvents_ObjectGethWndEvent e = new _DTX4OLEEvents_ObjectGethWndEvent(objectId, kindOfObject, hWnd);
            parent.RaiseOnObjectGethWnd(parent, e);
            hWnd = e.hWnd;
        }

        /// <summary>
        /// objectData is a ref object parameter, so after the call the caller's variable may point
        /// to a different object than before.
        /// </summary>
        public virtual void ObjectSetData(short objectId, ref object objectData)
        {
            _DTX4OLEEvents_ObjectSetDataEvent e = new _DTX4OLEEvents_ObjectSetDataEvent(objectId, objectData);
            parent.RaiseOnObjectSetData(parent, e);
            objectData = e.objectData;
        }

        /// <summary>
        /// Same copy-back as ObjectSetData: the value left in e.objectData is handed to the caller.
        /// </summary>
        public virtual void ObjectGetData(short objectId, ref object objectData)
        {
            _DTX4OLEEvents_ObjectGetDataEvent e = new _DTX4OLEEvents_ObjectGetDataEvent(objectId, objectData);
            parent.RaiseOnObjectGetData(parent, e);
            objectData = e.objectData;
        }

        /// <summary>
        /// Only processed is returned; the device and rectangle values are handed to the handlers
        /// and not read back.
        /// </summary>
        public virtual void ObjectPrint(short objectId, int device, int left, int top, int right, int bottom, ref bool processed)
        {
            _DTX4OLEEvents_ObjectPrintEvent e = new _DTX4OLEEvents_ObjectPrintEvent(objectId, device, left, top, right, bottom, processed);
            parent.RaiseOnObjectPrint(parent, e);
            processed = e.processed;
        }

        /// <summary>
        /// zoomFactor goes in and comes out through the same field, so a handler that does nothing
        /// returns the caller's original value.
        /// </summary>
        public virtual void ObjectGetZoom(short objectId, ref short zoomFactor)
        {
            _DTX4OLEEvents_ObjectGetZoomEvent e = new _DTX4OLEEvents_ObjectGetZoomEvent(objectId, zoomFactor);
            parent.RaiseOnObjectGetZoom(parent, e);
            zoomFactor = e.zoomFactor;
        }

        /// <summary>
        /// Unlike ObjectGetZoom, zoomFactor is by value here and only processed is read back.
        /// </summary>
        public virtual void ObjectSetZoom(short objectId, short zoomFactor, ref bool processed)
        {
            _DTX4OLEEvents_ObjectSetZoomEvent e = new _DTX4OLEEvents_ObjectSetZoomEvent(objectId, zoomFactor, processed);
            parent.RaiseOnObjectSetZoom(parent, e);
            processed = e.processed;
        }

        public virtual void ConnectTools()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnConnectTools(parent, e);
        }

        public virtual void ObjectCreated(short objectId)
        {
            _DTX4OLEEvents_ObjectCreatedEvent e = new _DTX4OLEEvents_ObjectCreatedEvent(objectId);
            parent.RaiseOnObjectCreated(parent, e);
        }

        public virtual void ObjectDeleted(short objectId)
        {
            _DTX4OLEEvents_ObjectDeletedEvent e = new _DTX4OLEEvents_ObjectDeletedEvent(objectId);
            parent.RaiseOnObjectDeleted(parent, e);
        }

        /// <summary>
        /// Two of the seven parameters are ref; after the handlers run, description and
        /// cancelDisplay take the argument's values, and the other five are never read back.
        /// </summary>
        public virtual void Error(short number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay)
        {
            _DTX4OLEEvents_ErrorEvent e = new _DTX4OLEEvents_ErrorEvent(number, description, scode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }

        public virtual void ObjectDblClicked(short objectId)
        {
            _DTX4OLEEvents_ObjectDblClickedEvent e = new _DTX4OLEEvents_ObjectDblClickedEvent(objectId);
            parent.RaiseOnObjectDblClicked(parent, e);
        }

        /// <summary>
        /// Forwards to RaiseOnClickEvent, another case where the RaiseOn name differs from the
        /// interface method name.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void ObjectSized(short objectId)
        {
            _DTX4OLEEvents_ObjectSizedEvent e = new _DTX4OLEEvents_ObjectSizedEvent(objectId);
            parent.RaiseOnObjectSized(parent, e);
        }

        public virtual void ObjectMoved(short objectId)
        {
            _DTX4OLEEvents_ObjectMovedEvent e = new _DTX4OLEEvents_ObjectMovedEvent(objectId);
            parent.RaiseOnObjectMoved(parent, e);
        }

        public virtual void ObjectClicked(short objectId)
        {
            _DTX4OLEEvents_ObjectClickedEvent e = new _DTX4OLEEvents_ObjectClickedEvent(objectId);
            parent.RaiseOnObjectClicked(parent, e);
        }

        /// <summary>
        /// mousePointer comes back from e.mousePointer; with no handler assigning it, the caller
        /// keeps its own value.
        /// </summary>
        public virtual void FieldSetCursor(short fieldId, ref short mousePointer)
        {
            _DTX4OLEEvents_FieldSetCursorEvent e = new _DTX4OLEEvents_FieldSetCursorEvent(fieldId, mousePointer);
            parent.RaiseOnFieldSetCursor(parent, e);
            mousePointer = e.mousePointer;
        }

        public virtual void FieldDeleted(short fieldId)
        {
            _DTX4OLEEvents_FieldDeletedEvent e = new _DTX4OLEEvents_FieldDeletedEvent(fieldId);
            parent.RaiseOnFieldDeleted(parent, e);
        }

        public virtual void FieldDblClicked(short fieldId)
        {
            _DTX4OLEEvents_FieldDblClickedEvent e = new _DTX4OLEEvents_FieldDblClickedEvent(fieldId);
            parent.RaiseOnFieldDblClicked(parent, e);
        }

        public virtual void FieldCreated(short fieldId)
        {
            _DTX4OLEEvents_FieldCreatedEvent e = new _DTX4OLEEvents_FieldCreatedEvent(fieldId);
            parent.RaiseOnFieldCreated(parent, e);
        }

        public virtual void FieldClicked(short fieldId)
        {
            _DTX4OLEEvents_FieldClickedEvent e = new _DTX4OLEEvents_FieldClickedEvent(fieldId);
            parent.RaiseOnFieldClicked(parent, e);
        }

        public virtual void FieldChanged(short fieldId)
        {
            _DTX4OLEEvents_FieldChangedEvent e = new _DTX4OLEEvents_FieldChangedEvent(fieldId);
            parent.RaiseOnFieldChanged(parent, e);
        }

        /// <summary>
        /// The three mouse methods forward button, shift and the coordinates unchanged and return
        /// nothing, since none of their parameters are ref.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTX4OLEEvents_MouseUpEvent e = new _DTX4OLEEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTX4OLEEvents_MouseMoveEvent e = new _DTX4OLEEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTX4OLEEvents_MouseDownEvent e = new _DTX4OLEEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// keyCode is ref and shift is not, so only the key code can be changed by a handler.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DTX4OLEEvents_KeyUpEvent e = new _DTX4OLEEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DTX4OLEEvents_KeyPressEvent e = new _DTX4OLEEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Same shape as KeyUp: keyCode is copied back and shift is input only.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DTX4OLEEvents_KeyDownEvent e = new _DTX4OLEEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }

        /// <summary>
        /// Forwards to RaiseOnSizeEvent; Move likewise uses RaiseOnMoveEvent, with the suffixed
        /// name.
        /// </summary>
        public virtual void Size()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnSizeEvent(parent, e);
        }

        public virtual void Move()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnMoveEvent(parent, e);
        }

        public virtual void PosChange()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnPosChange(parent, e);
        }

        public virtual void VScroll()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnVScroll(parent, e);
        }

        public virtual void HScroll()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHScroll(parent, e);
        }

        /// <summary>
        /// Parameterless event forwarded with a new EventArgs; nothing flows back.
        /// </summary>
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Change follows the same no-data pattern as DblClick and the scroll events above.
        /// </summary>
        public virtual void Change()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnChange(parent, e);
        }

    }
}
