/*
 * Passes the hosted editor's notifications to application handlers and defines the plain records
 * that carry each notification's data. Each internal Raise method takes a sender and an argument
 * object and hands both, unchanged and on the calling thread, to the one field it tests, skipping
 * the call when that field is null. The argument records are classes with public, writable fields
 * that only their constructors fill, copying every parameter as given with no checks. One record
 * instance goes to every handler in a call, so a field a handler writes, such as cancelDisplay,
 * processed, zoomFactor or objectData, can be read from that same instance by the caller once the
 * Raise method returns.
 */
namespace AxTx4oleLib {
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;
    
    
    public partial class AxNorvoZo : System.Windows.Forms.AxHost {
        
        #region Event Callers
        
        /// <summary>
        /// Hands sender and e to n exactly as received, with no wrapping. When n is null nothing
        /// runs, so raising with no subscriber does nothing instead of throwing
        /// NullReferenceException.
        /// </summary>
        internal void RaiseOnHExpand(object sender, System.EventArgs e) {
            if ((this.n != null)) {
                // Nothing here catches exceptions, so an exception thrown by the handler travels
                // back to whoever called RaiseOnHExpand.
                this.n(sender, e);
            }
        }
        
        /// <summary>
        /// Works like RaiseOnHExpand but tests and calls o instead of n. The two notifications
        /// therefore reach separate targets, and subscribing to one never delivers the other.
        /// </summary>
        internal void RaiseOnVExpand(object sender, System.EventArgs e) {
            if ((this.o != null)) {
                this.o(sender, e);
            }
        }
        
        /// <summary>
        /// Only EventArgs is passed on, so this call tells a handler that a zoom happened but
        /// carries no factor.
        /// </summary>
        internal void RaiseOnZoomed(object sender, System.EventArgs e) {
            if ((this.p != null)) {
                this.p(sender, e);
            }
        }
        
        /// <summary>
        /// Needs no data record. Nothing here reads e, so whatever e the caller passes, null
        /// included, goes to q untouched.
        /// </summary>
        internal void RaiseOnCharFormatChange(object sender, System.EventArgs e) {
            if ((this.q != null)) {
                this.q(sender, e);
            }
        }
        
        /// <summary>
        /// Follows the same guard-then-call pattern as the character-format method above, but uses
        /// field r.
        /// </summary>
        internal void RaiseOnPageFormatChange(object sender, System.EventArgs e) {
            if ((this.r != null)) {
                this.r(sender, e);
            }
        }
        
        /// <summary>
        /// Stays separate from RaiseOnParagraphFormatChange: this method uses s and that one uses
        /// t, so one caller's notification never fires the other's handler.
        /// </summary>
        internal void RaiseOnParagraphChange(object sender, System.EventArgs e) {
            if ((this.s != null)) {
                this.s(sender, e);
            }
        }
        
        internal void RaiseOnParagraphFormatChange(object sender, System.EventArgs e) {
            if ((this.t != null)) {
                this.t(sender, e);
            }
        }
        
        /// <summary>
        /// Each of this method and the four directional caret methods below tests only its own
        /// field. Raising RaiseOnCaretOut does not also fire RaiseOnCaretOutLeft, Top, Right or
        /// Bottom, and none of them fires it.
        /// </summary>
        internal void RaiseOnCaretOut(object sender, System.EventArgs e) {
            if ((this.u != null)) {
                this.u(sender, e);
            }
        }
        
        /// <summary>
        /// This is the left-side caret notification, guarded by v alone.
        /// </summary>
        internal void RaiseOnCaretOutLeft(object sender, System.EventArgs e) {
            if ((this.v != null)) {
                this.v(sender, e);
            }
        }
        
        /// <summary>
        /// This is the top-side caret notification, guarded by w alone.
        /// </summary>
        internal void RaiseOnCaretOutTop(object sender, System.EventArgs e) {
            if ((this.w != null)) {
                this.w(sender, e);
            }
        }
        
        /// <summary>
        /// This is the right-side caret notification, guarded by z alone.
        /// </summary>
        internal void RaiseOnCaretOutRight(object sender, System.EventArgs e) {
            if ((this.z != null)) {
                this.z(sender, e);
            }
        }
        
        /// <summary>
        /// This is the bottom-side caret notification, guarded by aa alone.
        /// </summary>
        internal void RaiseOnCaretOutBottom(object sender, System.EventArgs e) {
            if ((this.aa != null)) {
                this.aa(sender, e);
            }
        }
        
        /// <summary>
        /// The argument is plain EventArgs, so the handler gets no scroll amount or direction from
        /// this call.
        /// </summary>
        internal void RaiseOnAutoScroll(object sender, System.EventArgs e) {
            if ((this.ab != null)) {
                this.ab(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other EventArgs forwarders, it calls the handler once per call and has no
        /// return value.
        /// </summary>
        internal void RaiseOnKeyStateChange(object sender, System.EventArgs e) {
            if ((this.ac != null)) {
                this.ac(sender, e);
            }
        }
        
        /// <summary>
        /// This is the first Raise method that takes a typed record instead of EventArgs. The
        /// handler receives the caller's own instance, so any change a handler makes to fieldType
        /// or fieldContents is visible to the caller afterwards.
        /// </summary>
        internal void RaiseOnViewClicked(object sender, _DTX4OLEEvents_ViewClickedEvent e) {
            if ((this.ad != null)) {
                this.ad(sender, e);
            }
        }
        
        /// <summary>
        /// Sends the word text through the record, unlike RaiseOnDblClick below, which sends only
        /// EventArgs.
        /// </summary>
        internal void RaiseOnViewWordDblClicked(object sender, _DTX4OLEEvents_ViewWordDblClickedEvent e) {
            if ((this.ae != null)) {
                this.ae(sender, e);
            }
        }
        
        /// <summary>
        /// The record carries both tableId and newTableId, and this method forwards the record
        /// without reading either value.
        /// </summary>
        internal void RaiseOnTableCreated(object sender, _DTX4OLEEvents_TableCreatedEvent e) {
            if ((this.af != null)) {
                this.af(sender, e);
            }
        }
        
        /// <summary>
        /// Needs a TableDeletedEvent record, which is a different type from the one
        /// RaiseOnTableCreated uses, so one record cannot be reused for both calls.
        /// </summary>
        internal void RaiseOnTableDeleted(object sender, _DTX4OLEEvents_TableDeletedEvent e) {
            if ((this.ag != null)) {
                this.ag(sender, e);
            }
        }
        
        /// <summary>
        /// Activation and deactivation below use separate record types and separate fields, ah and
        /// ai.
        /// </summary>
        internal void RaiseOnHeaderFooterActivated(object sender, _DTX4OLEEvents_HeaderFooterActivatedEvent e) {
            if ((this.ah != null)) {
                this.ah(sender, e);
            }
        }

        internal void RaiseOnHeaderFooterDeactivated(object sender, _DTX4OLEEvents_HeaderFooterDeactivatedEvent e) {
            if ((this.ai != null)) {
                this.ai(sender, e);
            }
        }
        
        /// <summary>
        /// Passes on the field's id, type and typeData string together in one record.
        /// </summary>
        internal void RaiseOnFieldLinkClicked(object sender, _DTX4OLEEvents_FieldLinkClickedEvent e) {
            if ((this.aj != null)) {
                this.aj(sender, e);
            }
        }
        
        /// <summary>
        /// This method and the next two only signal that a change happened. A handler that needs
        /// the details must get them some other way.
        /// </summary>
        internal void RaiseOnStyleListChanged(object sender, System.EventArgs e) {
            if ((this.ak != null)) {
                this.ak(sender, e);
            }
        }
        
        internal void RaiseOnStyleChangedEvent(object sender, System.EventArgs e) {
            if ((this.al != null)) {
                this.al(sender, e);
            }
        }
        
        internal void RaiseOnTableFormatChanged(object sender, System.EventArgs e) {
            if ((this.am != null)) {
                this.am(sender, e);
            }
        }
        
        /// <summary>
        /// After this returns, the caller can read e.cancelDisplay and see the last value any
        /// handler wrote. With no handler attached, the flag keeps the value it was constructed
        /// with.
        /// </summary>
        internal void RaiseOnXMLNotWellFormed(object sender, _DTX4OLEEvents_XMLNotWellFormedEvent e) {
            if ((this.an != null)) {
                this.an(sender, e);
            }
        }
        
        /// <summary>
        /// Works like RaiseOnXMLNotWellFormed, including the readable cancelDisplay flag, but its
        /// record has only filePos and no line numbers.
        /// </summary>
        internal void RaiseOnXMLInvalid(object sender, _DTX4OLEEvents_XMLInvalidEvent e) {
            if ((this.ao != null)) {
                this.ao(sender, e);
            }
        }
        
        /// <summary>
        /// This is a general change notification with no detail attached.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e) {
            if ((this.ap != null)) {
                this.ap(sender, e);
            }
        }
        
        /// <summary>
        /// This is a double click without the selected text, in contrast with
        /// RaiseOnViewWordDblClicked above.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.aq != null)) {
                this.aq(sender, e);
            }
        }
        
        /// <summary>
        /// The horizontal and vertical scroll notifications use separate fields, ar and at.
        /// </summary>
        internal void RaiseOnHScroll(object sender, System.EventArgs e) {
            if ((this.ar != null)) {
                this.ar(sender, e);
            }
        }
        
        internal void RaiseOnVScroll(object sender, System.EventArgs e) {
            if ((this.at != null)) {
                this.at(sender, e);
            }
        }
        
        /// <summary>
        /// The position, move and size methods that follow all forward EventArgs only, with no
        /// coordinates or dimensions.
        /// </summary>
        internal void RaiseOnPosChange(object sender, System.EventArgs e) {
            if ((this.au != null)) {
                this.au(sender, e);
            }
        }
        
        internal void RaiseOnMoveEvent(object sender, System.EventArgs e) {
            if ((this.av != null)) {
                this.av(sender, e);
            }
        }
        
        internal void RaiseOnSizeEvent(object sender, System.EventArgs e) {
            if ((this.aw != null)) {
                this.aw(sender, e);
            }
        }
        
        /// <summary>
        /// KeyDown and KeyUp records carry keyCode and shift, while KeyPress below carries only
        /// keyAscii, so each method needs its own record type.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DTX4OLEEvents_KeyDownEvent e) {
            if ((this.ax != null)) {
                this.ax(sender, e);
            }
        }
        
        /// <summary>
        /// This is the one keyboard notification with a single-value record.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DTX4OLEEvents_KeyPressEvent e) {
            if ((this.ay != null)) {
                this.ay(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DTX4OLEEvents_KeyUpEvent e) {
            if ((this.az != null)) {
                this.az(sender, e);
            }
        }
        
        /// <summary>
        /// The MouseDown, MouseMove and MouseUp records have identical fields but are distinct
        /// types, so each method needs its own record.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTX4OLEEvents_MouseDownEvent e) {
            if ((this.ba != null)) {
                this.ba(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DTX4OLEEvents_MouseMoveEvent e) {
            if ((this.bb != null)) {
                this.bb(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DTX4OLEEvents_MouseUpEvent e) {
            if ((this.bc != null)) {
                this.bc(sender, e);
            }
        }
        
        /// <summary>
        /// Each field notification from here through RaiseOnFieldSetCursor sends only a fieldId,
        /// except FieldSetCursor, which adds mousePointer.
        /// </summary>
        internal void RaiseOnFieldChanged(object sender, _DTX4OLEEvents_FieldChangedEvent e) {
            if ((this.bd != null)) {
                this.bd(sender, e);
            }
        }
        
        internal void RaiseOnFieldClicked(object sender, _DTX4OLEEvents_FieldClickedEvent e) {
            if ((this.be != null)) {
                this.be(sender, e);
            }
        }
        
        internal void RaiseOnFieldCreated(object sender, _DTX4OLEEvents_FieldCreatedEvent e) {
            if ((this.bf != null)) {
                this.bf(sender, e);
            }
        }
        
        internal void RaiseOnFieldDblClicked(object sender, _DTX4OLEEvents_FieldDblClickedEvent e) {
            if ((this.bg != null)) {
                this.bg(sender, e);
            }
        }
        
        internal void RaiseOnFieldDeleted(object sender, _DTX4OLEEvents_FieldDeletedEvent e) {
            if ((this.bh != null)) {
                this.bh(sender, e);
            }
        }
        
        /// <summary>
        /// The caller can read the record's mousePointer after this returns to see any value a
        /// handler put there.
        /// </summary>
        internal void RaiseOnFieldSetCursor(object sender, _DTX4OLEEvents_FieldSetCursorEvent e) {
            if ((this.bi != null)) {
                this.bi(sender, e);
            }
        }
        
        /// <summary>
        /// The object notifications from here on identify the object by the short objectId in their
        /// records.
        /// </summary>
        internal void RaiseOnObjectClicked(object sender, _DTX4OLEEvents_ObjectClickedEvent e) {
            if ((this.bj != null)) {
                this.bj(sender, e);
            }
        }
        
        internal void RaiseOnObjectMoved(object sender, _DTX4OLEEvents_ObjectMovedEvent e) {
            if ((this.bk != null)) {
                this.bk(sender, e);
            }
        }
        
        internal void RaiseOnObjectSized(object sender, _DTX4OLEEvents_ObjectSizedEvent e) {
            if ((this.bl != null)) {
                this.bl(sender, e);
            }
        }
        
        /// <summary>
        /// This plain click carries no object id, even though it sits among the object
        /// notifications.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.bm != null)) {
                this.bm(sender, e);
            }
        }
        
        internal void RaiseOnObjectDblClicked(object sender, _DTX4OLEEvents_ObjectDblClickedEvent e) {
            if ((this.bn != null)) {
                this.bn(sender, e);
            }
        }
        
        /// <summary>
        /// The error record's cancelDisplay can be read back from e after this returns, just as
        /// with the XML notifications.
        /// </summary>
        internal void RaiseOnError(object sender, _DTX4OLEEvents_ErrorEvent e) {
            if ((this.bo != null)) {
                this.bo(sender, e);
            }
        }
        
        internal void RaiseOnObjectDeleted(object sender, _DTX4OLEEvents_ObjectDeletedEvent e) {
            if ((this.bp != null)) {
                this.bp(sender, e);
            }
        }
        
        internal void RaiseOnObjectCreated(object sender, _DTX4OLEEvents_ObjectCreatedEvent e) {
            if ((this.bq != null)) {
                this.bq(sender, e);
            }
        }
        
        /// <summary>
        /// Carries no data at all. A handler is told only that the event occurred.
        /// </summary>
        internal void RaiseOnConnectTools(object sender, System.EventArgs e) {
            if ((this.br != null)) {
                this.br(sender, e);
            }
        }
        
        /// <summary>
        /// The record's processed flag is writable, so after this returns the caller can see
        /// whether a handler set it to true.
        /// </summary>
        internal void RaiseOnObjectSetZoom(object sender, _DTX4OLEEvents_ObjectSetZoomEvent e) {
            if ((this.bs != null)) {
                this.bs(sender, e);
            }
        }
        
        /// <summary>
        /// A handler can overwrite zoomFactor in the shared record. If e was built with zoomFactor
        /// 100 and a handler sets 150, the caller reads 150 after this returns.
        /// </summary>
        internal void RaiseOnObjectGetZoom(object sender, _DTX4OLEEvents_ObjectGetZoomEvent e) {
            if ((this.bt != null)) {
                this.bt(sender, e);
            }
        }
        
        /// <summary>
        /// The record bundles the device value, the rectangle edges and a writable processed flag,
        /// all forwarded unchanged.
        /// </summary>
        internal void RaiseOnObjectPrint(object sender, _DTX4OLEEvents_ObjectPrintEvent e) {
            if ((this.bu != null)) {
                this.bu(sender, e);
            }
        }
        
        /// <summary>
        /// A handler can place data in e.objectData, and the caller reads it from the same instance
        /// after this returns.
        /// </summary>
        internal void RaiseOnObjectGetData(object sender, _DTX4OLEEvents_ObjectGetDataEvent e) {
            if ((this.bv != null)) {
                this.bv(sender, e);
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectRightClicked
    /// </summary>
    public class _DTX4OLEEvents_ObjectRightClickedEvent {
        
        /// <summary>
        /// The id is a short, so it can hold -32768 through 32767 only.
        /// </summary>
        public short objectId;
        
        /// <summary>
        /// Copies the argument unchanged. Like every constructor in this file, it does no
        /// validation.
        /// </summary>
        public _DTX4OLEEvents_ObjectRightClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.TextFrameActivated
    /// </summary>
    public class _DTX4OLEEvents_TextFrameActivatedEvent {
        
        /// <summary>
        /// The activated and deactivated text-frame records hold the same field but are separate
        /// types.
        /// </summary>
        public short textFrameId;
        
        public _DTX4OLEEvents_TextFrameActivatedEvent(short textFrameId) {
            this.textFrameId = textFrameId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.TextFrameDeactivated
    /// </summary>
    public class _DTX4OLEEvents_TextFrameDeactivatedEvent {
        
        public short textFrameId;
        
        public _DTX4OLEEvents_TextFrameDeactivatedEvent(short textFrameId) {
            this.textFrameId = textFrameId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.SpellCheckText
    /// </summary>
    public class _DTX4OLEEvents_SpellCheckTextEvent {
        
        /// <summary>
        /// The string is stored as passed, so it may be null or empty.
        /// </summary>
        public string text;
        
        /// <summary>
        /// Typed as object, so handlers must cast it to whatever form it arrives in. The
        /// constructor accepts null or any value.
        /// </summary>
        public object misspelledWordPositions;
        
        public _DTX4OLEEvents_SpellCheckTextEvent(string text, object misspelledWordPositions) {
            this.text = text;
            this.misspelledWordPositions = misspelledWordPositions;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectSetData
    /// </summary>
    public class _DTX4OLEEvents_ObjectSetDataEvent {
        
        public short objectId;
        
        /// <summary>
        /// Also typed as object, so any value, null included, is stored unchanged.
        /// </summary>
        public object objectData;
        
        public _DTX4OLEEvents_ObjectSetDataEvent(short objectId, object objectData) {
            this.objectId = objectId;
            this.objectData = objectData;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectGethWnd
    /// </summary>
    public class _DTX4OLEEvents_ObjectGethWndEvent {
        
        public short objectId;
        
        /// <summary>
        /// Kept alongside objectId as a separate short, and stored exactly as given.
        /// </summary>
        public short kindOfObject;
        
        /// <summary>
        /// Held in an int, and copied as given.
        /// </summary>
        public int hWnd;
        
        public _DTX4OLEEvents_ObjectGethWndEvent(short objectId, short kindOfObject, int hWnd) {
            this.objectId = objectId;
            this.kindOfObject = kindOfObject;
            this.hWnd = hWnd;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectScrollOut
    /// </summary>
    public class _DTX4OLEEvents_ObjectScrollOutEvent {
        
        /// <summary>
        /// Like the other single-id records, it has only this one public field.
        /// </summary>
        public short objectId;
        
        public _DTX4OLEEvents_ObjectScrollOutEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldEntered
    /// </summary>
    public class _DTX4OLEEvents_FieldEnteredEvent {
        
        /// <summary>
        /// FieldEntered and FieldLeft below carry the same fieldId shape but are distinct types.
        /// </summary>
        public short fieldId;
        
        public _DTX4OLEEvents_FieldEnteredEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldLeft
    /// </summary>
    public class _DTX4OLEEvents_FieldLeftEvent {
        
        public short fieldId;
        
        public _DTX4OLEEvents_FieldLeftEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ViewClicked
    /// </summary>
    public class _DTX4OLEEvents_ViewClickedEvent {
        
        /// <summary>
        /// Paired with fieldContents. Both are set once in the constructor and stay writable
        /// afterwards.
        /// </summary>
        public short fieldType;
        
        public string fieldContents;
        
        public _DTX4OLEEvents_ViewClickedEvent(short fieldType, string fieldContents) {
            this.fieldType = fieldType;
            this.fieldContents = fieldContents;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ViewWordDblClicked
    /// </summary>
    public class _DTX4OLEEvents_ViewWordDblClickedEvent {
        
        /// <summary>
        /// Stored as passed, with no trimming or null check.
        /// </summary>
        public string selectedText;
        
        public _DTX4OLEEvents_ViewWordDblClickedEvent(string selectedText) {
            this.selectedText = selectedText;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.TableCreated
    /// </summary>
    public class _DTX4OLEEvents_TableCreatedEvent {
        
        public short tableId;
        
        /// <summary>
        /// Stored separately from tableId, so a record can hold two different ids at once.
        /// </summary>
        public short newTableId;
        
        public _DTX4OLEEvents_TableCreatedEvent(short tableId, short newTableId) {
            this.tableId = tableId;
            this.newTableId = newTableId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.TableDeleted
    /// </summary>
    public class _DTX4OLEEvents_TableDeletedEvent {
        
        public short tableId;
        
        public _DTX4OLEEvents_TableDeletedEvent(short tableId) {
            this.tableId = tableId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.HeaderFooterActivated
    /// </summary>
    public class _DTX4OLEEvents_HeaderFooterActivatedEvent {
        
        /// <summary>
        /// This short is kept as given. The deactivated record below holds the same single field.
        /// </summary>
        public short headerFooter;
        
        public _DTX4OLEEvents_HeaderFooterActivatedEvent(short headerFooter) {
            this.headerFooter = headerFooter;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.HeaderFooterDeactivated
    /// </summary>
    public class _DTX4OLEEvents_HeaderFooterDeactivatedEvent {
        
        public short headerFooter;
        
        public _DTX4OLEEvents_HeaderFooterDeactivatedEvent(short headerFooter) {
            this.headerFooter = headerFooter;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldLinkClicked
    /// </summary>
    public class _DTX4OLEEvents_FieldLinkClickedEvent {
        
        public short fieldId;
        
        public short fieldType;
        
        /// <summary>
        /// The string sits beside the two shorts and is stored unchanged, null included.
        /// </summary>
        public string typeData;
        
        public _DTX4OLEEvents_FieldLinkClickedEvent(short fieldId, short fieldType, string typeData) {
            this.fieldId = fieldId;
            this.fieldType = fieldType;
            this.typeData = typeData;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.XMLNotWellFormed
    /// </summary>
    public class _DTX4OLEEvents_XMLNotWellFormedEvent {
        
        /// <summary>
        /// filePos, lineNumber and linePos are copied independently, and nothing checks that they
        /// agree with each other.
        /// </summary>
        public int filePos;
        
        public int lineNumber;
        
        public int linePos;
        
        /// <summary>
        /// An int code stored next to the text description. Neither value is checked.
        /// </summary>
        public int scode;
        
        public string description;
        
        public string uRL;
        
        /// <summary>
        /// Holds whatever value the constructor received until a handler overwrites it.
        /// </summary>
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
    /// Event class for _DTX4OLEEvents.XMLInvalid
    /// </summary>
    public class _DTX4OLEEvents_XMLInvalidEvent {
        
        /// <summary>
        /// Unlike the not-well-formed record, this one has no line number or line position fields.
        /// </summary>
        public int filePos;
        
        public int scode;
        
        public string description;
        
        /// <summary>
        /// This flag stays writable after construction, like its counterpart in the not-well-formed
        /// record.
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
    /// Event class for _DTX4OLEEvents.KeyDown
    /// </summary>
    public class _DTX4OLEEvents_KeyDownEvent {
        
        /// <summary>
        /// keyCode and shift are both shorts, stored as given.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        public _DTX4OLEEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.KeyPress
    /// </summary>
    public class _DTX4OLEEvents_KeyPressEvent {
        
        /// <summary>
        /// The only field of the key-press record. It is a short, so values above 32767 cannot be
        /// held.
        /// </summary>
        public short keyAscii;
        
        public _DTX4OLEEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.KeyUp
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
    /// Event class for _DTX4OLEEvents.MouseDown
    /// </summary>
    public class _DTX4OLEEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        /// <summary>
        /// The x and y coordinates are ints with no range check, so negative values are kept as
        /// they are.
        /// </summary>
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
    /// Event class for _DTX4OLEEvents.MouseMove
    /// </summary>
    public class _DTX4OLEEvents_MouseMoveEvent {
        
        /// <summary>
        /// Has the same field layout as the mouse-down record, but is a separate type.
        /// </summary>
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
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.MouseUp
    /// </summary>
    public class _DTX4OLEEvents_MouseUpEvent {
        
        /// <summary>
        /// Has the same layout again, for the mouse-up record.
        /// </summary>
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
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldChanged
    /// </summary>
    public class _DTX4OLEEvents_FieldChangedEvent {
        
        /// <summary>
        /// The field records from here through FieldDeleted each hold a single short fieldId.
        /// </summary>
        public short fieldId;
        
        public _DTX4OLEEvents_FieldChangedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldClicked
    /// </summary>
    public class _DTX4OLEEvents_FieldClickedEvent {
        
        public short fieldId;
        
        public _DTX4OLEEvents_FieldClickedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldCreated
    /// </summary>
    public class _DTX4OLEEvents_FieldCreatedEvent {
        
        public short fieldId;
        
        public _DTX4OLEEvents_FieldCreatedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldDblClicked
    /// </summary>
    public class _DTX4OLEEvents_FieldDblClickedEvent {
        
        public short fieldId;
        
        public _DTX4OLEEvents_FieldDblClickedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldDeleted
    /// </summary>
    public class _DTX4OLEEvents_FieldDeletedEvent {
        
        public short fieldId;
        
        public _DTX4OLEEvents_FieldDeletedEvent(short fieldId) {
            this.fieldId = fieldId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.FieldSetCursor
    /// </summary>
    public class _DTX4OLEEvents_FieldSetCursorEvent {
        
        public short fieldId;
        
        /// <summary>
        /// The second short here is stored as given, next to fieldId.
        /// </summary>
        public short mousePointer;
        
        public _DTX4OLEEvents_FieldSetCursorEvent(short fieldId, short mousePointer) {
            this.fieldId = fieldId;
            this.mousePointer = mousePointer;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectClicked
    /// </summary>
    public class _DTX4OLEEvents_ObjectClickedEvent {
        
        /// <summary>
        /// The object records that follow are one-field holders for objectId, except those with
        /// extra fields further down.
        /// </summary>
        public short objectId;
        
        public _DTX4OLEEvents_ObjectClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectMoved
    /// </summary>
    public class _DTX4OLEEvents_ObjectMovedEvent {
        
        public short objectId;
        
        public _DTX4OLEEvents_ObjectMovedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectSized
    /// </summary>
    public class _DTX4OLEEvents_ObjectSizedEvent {
        
        public short objectId;
        
        public _DTX4OLEEvents_ObjectSizedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectDblClicked
    /// </summary>
    public class _DTX4OLEEvents_ObjectDblClickedEvent {
        
        public short objectId;
        
        public _DTX4OLEEvents_ObjectDblClickedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.Error
    /// </summary>
    public class _DTX4OLEEvents_ErrorEvent {
        
        /// <summary>
        /// number is a short while scode below is an int, so the two error codes have different
        /// ranges.
        /// </summary>
        public short number;
        
        public string description;
        
        public int scode;
        
        public string source;
        
        /// <summary>
        /// The helpFile string and helpContext int are copied unchanged, and nothing links them to
        /// each other.
        /// </summary>
        public string helpFile;
        
        public int helpContext;
        
        /// <summary>
        /// Starts with the value passed in and can be changed by any handler that receives this
        /// record.
        /// </summary>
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
    /// Event class for _DTX4OLEEvents.ObjectDeleted
    /// </summary>
    public class _DTX4OLEEvents_ObjectDeletedEvent {
        
        /// <summary>
        /// The deleted and created object records have identical shapes but separate types.
        /// </summary>
        public short objectId;
        
        public _DTX4OLEEvents_ObjectDeletedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectCreated
    /// </summary>
    public class _DTX4OLEEvents_ObjectCreatedEvent {
        
        public short objectId;
        
        public _DTX4OLEEvents_ObjectCreatedEvent(short objectId) {
            this.objectId = objectId;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectSetZoom
    /// </summary>
    public class _DTX4OLEEvents_ObjectSetZoomEvent {
        
        public short objectId;
        
        /// <summary>
        /// A short. The constructor keeps whatever value arrives, including zero or a negative
        /// number.
        /// </summary>
        public short zoomFactor;

        /// <summary>
        /// Writable by handlers, so the caller can see the final value after the Raise call
        /// returns.
        /// </summary>
        public bool processed;
        
        public _DTX4OLEEvents_ObjectSetZoomEvent(short objectId, short zoomFactor, bool processed) {
            this.objectId = objectId;
            this.zoomFactor = zoomFactor;
            this.processed = processed;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectGetZoom
    /// </summary>
    public class _DTX4OLEEvents_ObjectGetZoomEvent {
        
        public short objectId;
        
        /// <summary>
        /// Meant to be read back after the handlers run, because a handler may replace it in the
        /// shared record.
        /// </summary>
        public short zoomFactor;

        public _DTX4OLEEvents_ObjectGetZoomEvent(short objectId, short zoomFactor) {
            this.objectId = objectId;
            this.zoomFactor = zoomFactor;
        }
    }
    
    /// <summary>
    /// Event class for _DTX4OLEEvents.ObjectPrint
    /// </summary>
    public class _DTX4OLEEvents_ObjectPrintEvent {
        
        public short objectId;
        
        /// <summary>
        /// Stored as an int, exactly as received.
        /// </summary>
        public int device;
        
        /// <summary>
        /// The four edges are copied independently and never checked against each other. For
        /// example, left 10, top 20, right 5, bottom 30 is kept as is, even though right is less
        /// than left.
        /// </summary>
        public int left;
        
        public int top;
        
        public int right;
        
        public int bottom;
        
        /// <summary>
        /// Lets a handler report back through the shared record, in the same way as the processed
        /// flag in ObjectSetZoom.
        /// </summary>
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
    /// Event class for _DTX4OLEEvents.ObjectGetData
    /// </summary>
    public class _DTX4OLEEvents_ObjectGetDataEvent {
        
        public short objectId;
        
        /// <summary>
        /// Starts with the value passed to the constructor. A handler may replace it, and the
        /// caller sees the replacement afterwards.
        /// </summary>
        public object objectData;

        public _DTX4OLEEvents_ObjectGetDataEvent(short objectId, object objectData) {
            this.objectId = objectId;
            this.objectData = objectData;
        }
    }
}
