/*
 * Declares the managed view of a COM event source: the _DTX4OLEEvents dispatch interface lists
 * each event the control can raise, with its dispatch identifier and how each argument is
 * converted, and the delegates give .NET code typed signatures for handling those events. COM
 * raises an event by dispatch identifier, so the DispIdAttribute on each method, not its name or
 * its position, ties an incoming call to a member. Each delegate here has the same parameter list
 * as the interface method with the same event name, including its ref parameters, so a value a
 * handler changes can travel back to the caller. Nothing here has a body; the attributes alone
 * decide how calls are routed and how arguments are converted.
 */
namespace Tx4oleLib {
    /// <summary>
    /// ComVisibleAttribute(false) keeps the delegate out of what COM sees, so it is usable only
    /// from .NET. Parameterless events such as Change pass no data, and a handler learns nothing
    /// beyond the fact that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_DblClickEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_HScrollEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_VScrollEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_PosChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_MoveEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_SizeEventHandler();
    
    /// <summary>
    /// KeyCode is passed by reference and Shift by value, so a handler can replace the key code but
    /// not the shift state. Whatever KeyCode holds when the handler returns is the value handed
    /// back through the reference.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// KeyAscii is a 16-bit signed short passed by reference, so a replacement character code a
    /// handler writes must fit in the range -32768 to 32767.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_KeyPressEventHandler(ref short KeyAscii);
    
    /// <summary>
    /// Same shape as the key-down delegate, with a writable KeyCode and a read-only Shift, matching
    /// the interface method that carries DispId -604.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// The ComAliasNameAttribute values on X and Y only record the type-library alias names of the
    /// coordinates; the values still marshal as plain 32-bit ints.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);
    
    /// <summary>
    /// ComImportAttribute marks the interface as one defined in COM. The runtime takes its layout
    /// from these declarations and the GUID below, rather than generating a COM interface of its
    /// own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(2)]
    [System.Runtime.InteropServices.GuidAttribute("AB949AC8-EC97-11D9-9E2B-004005A9ABD2")]
    public interface _DTX4OLEEvents {
        /// <summary>
        /// PreserveSig keeps each method's signature exactly as declared, so no HRESULT is turned
        /// into an exception. This attribute pair repeats on every method of the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Change();
        
        /// <summary>
        /// DblClick uses the custom DispId 2, not a stock identifier, so it pairs with Change at 1
        /// and the scroll events that follow at 3 and 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void DblClick();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void HScroll();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void VScroll();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void PosChange();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Move();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Size();
        
        /// <summary>
        /// DispId -602 is the stock key-down identifier. KeyCode is ref, so the 16-bit code comes
        /// in by reference and any value written to it goes back out the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        
        /// <summary>
        /// DispId -603 is the stock key-press identifier. Only the character code is supplied, with
        /// no shift state, unlike the key-down and key-up events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        void KeyPress(ref short KeyAscii);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        
        /// <summary>
        /// Button and Shift are 16-bit values, and X and Y are 32-bit pixel positions whose
        /// type-library aliases are kept through ComAliasNameAttribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// MouseMove shares MouseDown's parameter list exactly, differing only in its stock DispId,
        /// -606.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// MouseUp completes the stock mouse trio at DispId -607, with the same four by-value
        /// parameters, so nothing flows back from a handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_YPOS_PIXELS")] int Y);
        
        /// <summary>
        /// The field events from DispId 8 to 12 all carry a single 16-bit FieldId passed by value.
        /// A field is therefore identified by a short, and a handler cannot alter which field is
        /// reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void FieldChanged(short FieldId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void FieldClicked(short FieldId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void FieldCreated(short FieldId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void FieldDblClicked(short FieldId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void FieldDeleted(short FieldId);
        
        /// <summary>
        /// FieldSetCursor is the one field event with an output: MousePointer is ref, so a handler
        /// can put a different pointer value into it for the caller to read back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void FieldSetCursor(short FieldId, ref short MousePointer);
        
        /// <summary>
        /// The object events from DispId 14 to 19 identify their object by a 16-bit ObjectId passed
        /// by value. They sit among the stock Click and Error declarations, which is harmless
        /// because dispatch goes by DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void ObjectClicked(short ObjectId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void ObjectMoved(short ObjectId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ObjectSized(short ObjectId);
        
        /// <summary>
        /// Click takes the stock identifier -600 and is declared between ObjectSized (16) and
        /// ObjectDblClicked (17). Its position has no effect, because Invoke looks it up by DispId
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        void Click();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void ObjectDblClicked(short ObjectId);
        
        /// <summary>
        /// The Error event follows the stock error-event shape at DispId -608. Description and
        /// CancelDisplay are ref, so a handler can rewrite the message and set CancelDisplay, while
        /// Number, Scode, Source, HelpFile and HelpContext are input only. Strings cross as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-608)]
        void Error(short Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, int Scode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
        
        /// <summary>
        /// ObjectDeleted and ObjectCreated at DispIds 18 and 19 close the object lifecycle events,
        /// each reporting only a 16-bit ObjectId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void ObjectDeleted(short ObjectId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void ObjectCreated(short ObjectId);
        
        /// <summary>
        /// ConnectTools, DispId 20, carries no arguments, so any state it relates to must be read
        /// through other means after it fires.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void ConnectTools();
        
        /// <summary>
        /// ZoomFactor comes in by value and Processed by reference, so the only answer a handler
        /// can return from this event is the bool it writes into Processed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void ObjectSetZoom(short ObjectId, short ZoomFactor, ref bool Processed);
        
        /// <summary>
        /// Here, unlike the set-zoom event, ZoomFactor is ref, which makes it the value a handler
        /// writes for the caller to read. The paired set and get events differ exactly in which
        /// parameter is writable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void ObjectGetZoom(short ObjectId, ref short ZoomFactor);
        
        /// <summary>
        /// Device and the four edge coordinates are 32-bit ints passed by value. Processed is the
        /// only ref parameter, so it is the single value a handler returns from a print request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void ObjectPrint(short ObjectId, int Device, int Left, int Top, int Right, int Bottom, ref bool Processed);
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) on an object parameter marshals it as a COM VARIANT.
        /// With ref, a handler can assign any VARIANT-compatible value to ObjectData and it is
        /// converted back on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void ObjectGetData(short ObjectId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ObjectData);
        
        /// <summary>
        /// ObjectSetData has the same VARIANT-by-reference shape as ObjectGetData, so both
        /// directions of the data exchange use one marshalling rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void ObjectSetData(short ObjectId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ObjectData);
        
        /// <summary>
        /// KindOfObject is a 16-bit input and hWnd a 32-bit ref int, the slot into which a handler
        /// writes a window handle for the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void ObjectGethWnd(short ObjectId, short KindOfObject, ref int hWnd);
        
        /// <summary>
        /// ObjectScrollOut reports only the ObjectId, by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void ObjectScrollOut(short ObjectId);
        
        /// <summary>
        /// AutoLink, DispId 28, has no parameters, like the caret, format and expand notifications
        /// that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void AutoLink();
        
        /// <summary>
        /// FieldEntered and FieldLeft, at 29 and 30, report the field by a 16-bit id passed by
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void FieldEntered(short FieldId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void FieldLeft(short FieldId);
        
        /// <summary>
        /// HExpand and VExpand, at DispIds 31 and 32, take no arguments and so report only that the
        /// event happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void HExpand();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void VExpand();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void Zoomed();
        
        /// <summary>
        /// The format and paragraph change events at DispIds 34 to 37 pass no data, so each one
        /// signals only that a change of that kind occurred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void CharFormatChange();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void PageFormatChange();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void ParagraphChange();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ParagraphFormatChange();
        
        /// <summary>
        /// The caret-out events run from DispId 38 to 42, one general event and four directional
        /// ones, each without arguments. A handler is told which event fired, never a position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void CaretOut();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void CaretOutLeft();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void CaretOutTop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void CaretOutRight();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void CaretOutBottom();
        
        /// <summary>
        /// AutoScroll and KeyStateChange, at 43 and 44, likewise take no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void AutoScroll();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void KeyStateChange();
        
        /// <summary>
        /// FieldContents is a ref BSTR, so a handler can replace the string the caller reads back,
        /// while FieldType is a 16-bit value passed in only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void ViewClicked(short FieldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FieldContents);
        
        /// <summary>
        /// SelectedText is the only parameter, a BSTR passed by reference, so whatever string the
        /// handler leaves in it goes back through the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void ViewWordDblClicked([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SelectedText);
        
        /// <summary>
        /// TableId arrives by value and NewTableId by reference. The handler writes into NewTableId
        /// while TableId stays as the caller supplied it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void TableCreated(short TableId, ref short NewTableId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void TableDeleted(short TableId);
        
        /// <summary>
        /// HeaderFooterActivated and HeaderFooterDeactivated at 49 and 50 each pass one 16-bit
        /// HeaderFooter value by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void HeaderFooterActivated(short HeaderFooter);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void HeaderFooterDeactivated(short HeaderFooter);
        
        /// <summary>
        /// FieldLinkClicked passes FieldId and FieldType by value and TypeData as a ref BSTR, so
        /// only the string can be changed by a handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void FieldLinkClicked(short FieldId, short FieldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TypeData);
        
        /// <summary>
        /// StyleListChanged, StyleChanged and TableFormatChanged, at 52 to 54, take no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void StyleListChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void StyleChanged();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void TableFormatChanged();
        
        /// <summary>
        /// FilePos, LineNumber, LinePos and Scode are 32-bit inputs, and URL is an input BSTR.
        /// Description and CancelDisplay are ref, the same writable pair the Error event uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void XMLNotWellFormed(int FilePos, int LineNumber, int LinePos, int Scode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string URL, ref bool CancelDisplay);
        
        /// <summary>
        /// XMLInvalid carries no line, column or URL, only a file position and Scode, but keeps the
        /// same writable Description and CancelDisplay pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void XMLInvalid(int FilePos, int Scode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, ref bool CancelDisplay);
        
        /// <summary>
        /// ObjectRightClicked, at DispId 57, reports only the 16-bit ObjectId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void ObjectRightClicked(short ObjectId);
        
        /// <summary>
        /// TextFrameActivated and TextFrameDeactivated, at 58 and 59, identify the frame by a
        /// 16-bit id passed by value. DispId 59 is the highest custom identifier in the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void TextFrameActivated(short TextFrameId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void TextFrameDeactivated(short TextFrameId);
    }
    
    /// <summary>
    /// The field delegates take the same single by-value short as their interface methods, so a
    /// handler for any of them can be written against one signature shape.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldChangedEventHandler(short FieldId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldClickedEventHandler(short FieldId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldCreatedEventHandler(short FieldId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldDblClickedEventHandler(short FieldId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldDeletedEventHandler(short FieldId);
    
    /// <summary>
    /// The ref MousePointer here matches the interface declaration. Dropping ref would leave the
    /// delegate unable to return a pointer value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldSetCursorEventHandler(short FieldId, ref short MousePointer);
    
    /// <summary>
    /// The Error delegate repeats the interface's BSTR marshalling and ref parameters one for one,
    /// so Description and CancelDisplay stay writable from a .NET handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ErrorEventHandler(short Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Description, int Scode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Source, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HelpFile, int HelpContext, ref bool CancelDisplay);
    
    /// <summary>
    /// ConnectTools and AutoLink carry no arguments, and their delegates match those empty lists.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ConnectToolsEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_AutoLinkEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldEnteredEventHandler(short FieldId);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldLeftEventHandler(short FieldId);
    
    /// <summary>
    /// The expand, zoom, format, caret, scroll and key-state delegates from here on are all
    /// parameterless, matching their interface methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_HExpandEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_VExpandEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ZoomedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CharFormatChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_PageFormatChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ParagraphChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_ParagraphFormatChangeEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CaretOutEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CaretOutLeftEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CaretOutTopEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CaretOutRightEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_CaretOutBottomEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_AutoScrollEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_KeyStateChangeEventHandler();
    
    /// <summary>
    /// HeaderFooter is passed as a 16-bit value, and the same delegate shape is used for activation
    /// and deactivation.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_HeaderFooterActivatedEventHandler(short HeaderFooter);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler(short HeaderFooter);
    
    /// <summary>
    /// TypeData is a ref BSTR, as in FieldLinkClicked on the interface, so a handler's replacement
    /// string is marshalled back while FieldId and FieldType remain input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTX4OLEEvents_FieldLinkClickedEventHandler(short FieldId, short FieldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TypeData);
}
