/*
 * The properties of the word-processing control's dispatch interface, which the other half of
 * _DTX4OLE lacks (it holds the methods). Types and dispatch ids are those AxNorvoZo reads and
 * writes; AxNorvoZo's CtlText and CtlEditMode are Text and EditMode here. The indexed property
 * ObjectDistance, which AxNorvoZo calls but the other half lacks, comes last.
 */
namespace Tx4oleLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    public partial interface _DTX4OLE {
        
        /// <summary>
        /// -514 is the stock OLE Enabled id, also used by TXRulerClass.Enabled. On a COM interface,
        /// bool marshals by default as a VARIANT_BOOL, so true travels as -1 and false as 0.
        /// </summary>
        [DispId(-514)]
        bool Enabled {
            // Each accessor repeats the property's DispId. The accessors are the methods the
            // runtime actually invokes, so their ids must equal the property's, or a read and a
            // write would reach different members.
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -501 is the stock BackColor id. OLE_COLOR is 32 bits wide, hence uint. An RGB color has
        /// 0 in the high byte and red in the low byte, so pure red is 0x000000FF, while a high byte
        /// of 0x80 marks a system color index instead.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor {
            [DispId(-501)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-501)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -513 is the stock ForeColor id. The OLE_COLOR layout is the same as BackColor's, so pure
        /// blue is 0x00FF0000.
        /// </summary>
        [DispId(-513)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor {
            [DispId(-513)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-513)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -515 is the stock hWnd id. OLE_HANDLE is a 32-bit value, which the int type mirrors;
        /// unlike most members here, it uses a negative stock id rather than a custom one.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The custom ids in this half run from 1 to 82 in declaration order, then jump into the
        /// 100s. When a call goes through IDispatch, the id and not the name picks the member, so
        /// changing an id sends the call to a different member.
        /// </summary>
        [DispId(1)]
        bool TabKey {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool, so it crosses as a VARIANT_BOOL like Enabled.
        /// </summary>
        [DispId(2)]
        bool FormatSelection {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr on both accessors: the getter's BSTR becomes a managed string, and the setter's
        /// string becomes a BSTR that the marshaler frees after the call. A null string goes across
        /// as a null BSTR.
        /// </summary>
        [DispId(3)]
        string VTSpellDictionary {
            // The return: attribute sets how the getter's result is converted, and the param:
            // attribute on the setter sets how its value is converted. They are set separately and
            // must stay in step.
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Custom id 4, unlike the stock -504 that TXRulerClass.BorderStyle uses. As a short, the
        /// value runs from -32768 to 32767.
        /// </summary>
        [DispId(4)]
        short BorderStyle {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, so any value outside -32768..32767 must be narrowed by the caller before it can
        /// be assigned.
        /// </summary>
        [DispId(5)]
        short BackStyle {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Typed short rather than bool, so no VARIANT_BOOL conversion applies. A caller reads and
        /// writes numbers here, not true and false.
        /// </summary>
        [DispId(6)]
        short FontBold {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, like FontBold, so it is read and written as a number rather than as true and
        /// false.
        /// </summary>
        [DispId(7)]
        short FontItalic {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways, as with VTSpellDictionary, so each read allocates a fresh managed
        /// string.
        /// </summary>
        [DispId(8)]
        string FontName {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A short caps the value at 32767: (short)40000 wraps to -25536 before it leaves the
        /// caller, and nothing on this side catches it.
        /// </summary>
        [DispId(9)]
        short FontSize {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, like FontBold and FontItalic.
        /// </summary>
        [DispId(10)]
        short FontStrikethru {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short with id 11; FontUnderlineStyle is a separate member with id 123, and setting one
        /// does not go through the other on this side.
        /// </summary>
        [DispId(11)]
        short FontUnderline {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, unlike the short font and indent members, so values here can exceed 32767; for
        /// example, 40000 passes through unchanged.
        /// </summary>
        [DispId(12)]
        int PageWidth {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int with id 13, the companion of PageWidth at id 12.
        /// </summary>
        [DispId(13)]
        int PageHeight {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(14)]
        short ScrollBars {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The full string is copied into a new BSTR on each write and into a new managed string on
        /// each read, so every read of a long value costs a fresh copy.
        /// </summary>
        [DispId(15)]
        string Text {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(16)]
        short Alignment {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FrameDistance, FrameLineWidth and FrameStyle take consecutive ids 17 to 19, and all are
        /// short.
        /// </summary>
        [DispId(17)]
        short FrameDistance {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, so widths are limited to -32768..32767.
        /// </summary>
        [DispId(18)]
        short FrameLineWidth {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(19)]
        short FrameStyle {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, so the position can exceed the 32767 limit that the short members have.
        /// </summary>
        [DispId(20)]
        int ScrollPosX {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int with id 21, the companion of ScrollPosX at id 20.
        /// </summary>
        [DispId(21)]
        int ScrollPosY {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The four page margins take ids 22 to 25 in the order L, T, R, B, and each is an int.
        /// </summary>
        [DispId(22)]
        int PageMarginL {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(22)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, id 23.
        /// </summary>
        [DispId(23)]
        int PageMarginT {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, id 24.
        /// </summary>
        [DispId(24)]
        int PageMarginR {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(24)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, id 25, the last of the margin group.
        /// </summary>
        [DispId(25)]
        int PageMarginB {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain int, so no handle alias or conversion is applied to the value.
        /// </summary>
        [DispId(26)]
        int PrintDevice {
            [DispId(26)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(26)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool, marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(27)]
        bool ControlChars {
            [DispId(27)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(27)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(28)]
        bool HideSelection {
            [DispId(28)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(28)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(29)]
        bool InsertionMode {
            [DispId(29)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(29)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SelLength has id 30 and SelStart id 31. A caller setting both makes two separate
        /// dispatch calls and picks their order itself; nothing here sets them together.
        /// </summary>
        [DispId(30)]
        int SelLength {
            [DispId(30)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(30)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, so offsets beyond 32767 are representable.
        /// </summary>
        [DispId(31)]
        int SelStart {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(31)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways; reading it copies the returned BSTR into a new managed string.
        /// </summary>
        [DispId(32)]
        string SelText {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(32)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ClipChildren and ClipSiblings are a bool pair with ids 33 and 34.
        /// </summary>
        [DispId(33)]
        bool ClipChildren {
            [DispId(33)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(33)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(34)]
        bool ClipSiblings {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(34)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(35)]
        short SizeMode {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(35)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Id 36 here but 2 on TXRulerClass.Language; the two properties share a name, not an id.
        /// </summary>
        [DispId(36)]
        short Language {
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(36)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(37)]
        short ViewMode {
            [DispId(37)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(37)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(38)]
        bool PrintOffset {
            [DispId(38)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(38)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short, so a value such as 40000 wraps to -25536 in a C# cast before it is sent.
        /// </summary>
        [DispId(39)]
        short ZoomFactor {
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, while FieldStart and FieldEnd are int, so this member is limited to 32767.
        /// </summary>
        [DispId(40)]
        short FieldCurrent {
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(40)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool, like FieldDeleteable at id 42.
        /// </summary>
        [DispId(41)]
        bool FieldChangeable {
            [DispId(41)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(41)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(42)]
        bool FieldDeleteable {
            [DispId(42)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(42)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(43)]
        string FieldText {
            [DispId(43)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(43)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// TabCurrent and TabType are short, but TabPos at id 46 is int, so position values can
        /// exceed 32767 while the other two cannot.
        /// </summary>
        [DispId(44)]
        short TabCurrent {
            [DispId(44)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(44)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(45)]
        short TabType {
            [DispId(45)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(45)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int.
        /// </summary>
        [DispId(46)]
        int TabPos {
            [DispId(46)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(46)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(47)]
        short BaseLine {
            [DispId(47)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(47)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, while LineSpacingT at id 53 is a separate short member.
        /// </summary>
        [DispId(48)]
        short LineSpacing {
            [DispId(48)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(48)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, a different member from ZoomFactor at id 39, though both use the same range.
        /// </summary>
        [DispId(49)]
        short PrintZoom {
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(49)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways, like SelText; the string is passed through as it is, with no conversion
        /// on this side.
        /// </summary>
        [DispId(50)]
        string RTFSelText {
            [DispId(50)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(50)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(51)]
        string ImageFilters {
            [DispId(51)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(51)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// BStr both ways; a null string becomes a null BSTR.
        /// </summary>
        [DispId(52)]
        string ImageFilename {
            [DispId(52)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(52)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short, id 53.
        /// </summary>
        [DispId(53)]
        short LineSpacingT {
            [DispId(53)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(53)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, while ObjectItem at id 146 is a VARIANT-typed object.
        /// </summary>
        [DispId(54)]
        short ObjectCurrent {
            [DispId(54)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(54)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain int without the OLE_HANDLE alias that hWnd carries; the width is the same 32
        /// bits.
        /// </summary>
        [DispId(55)]
        int StatusBarHandle {
            [DispId(55)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(55)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, like StatusBarHandle, with no OLE_HANDLE alias.
        /// </summary>
        [DispId(56)]
        int RulerHandle {
            [DispId(56)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(56)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, like StatusBarHandle, with no OLE_HANDLE alias.
        /// </summary>
        [DispId(57)]
        int ButtonBarHandle {
            [DispId(57)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(57)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ObjectScaleX and ObjectScaleY are a short pair with ids 58 and 59.
        /// </summary>
        [DispId(58)]
        short ObjectScaleX {
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(58)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(59)]
        short ObjectScaleY {
            [DispId(59)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(59)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(60)]
        short ObjectTextflow {
            [DispId(60)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(60)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, separate from SizeMode at id 35.
        /// </summary>
        [DispId(61)]
        short ObjectSizeMode {
            [DispId(61)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(61)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(62)]
        short ImageSaveMode {
            [DispId(62)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(62)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(63)]
        short ImageDisplayMode {
            [DispId(63)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(63)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(64)]
        bool PrintColors {
            [DispId(64)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(64)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, id 65.
        /// </summary>
        [DispId(65)]
        short EditMode {
            [DispId(65)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(65)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(66)]
        short MousePointer {
            [DispId(66)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(66)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int.
        /// </summary>
        [DispId(67)]
        int NextWindow {
            [DispId(67)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(67)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, unlike the bool CanCopy and CanPaste, so no VARIANT_BOOL conversion turns it into
        /// true or false; callers read it as a number.
        /// </summary>
        [DispId(68)]
        short CanUndo {
            [DispId(68)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(68)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, the same as CanUndo.
        /// </summary>
        [DispId(69)]
        short CanRedo {
            [DispId(69)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(69)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int.
        /// </summary>
        [DispId(70)]
        int CurrentPages {
            [DispId(70)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(70)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// FieldPosX and FieldPosY are an int pair with ids 71 and 72.
        /// </summary>
        [DispId(71)]
        int FieldPosX {
            [DispId(71)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(71)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int.
        /// </summary>
        [DispId(72)]
        int FieldPosY {
            [DispId(72)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(72)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int, unlike the short FieldCurrent.
        /// </summary>
        [DispId(73)]
        int FieldStart {
            [DispId(73)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(73)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// int.
        /// </summary>
        [DispId(74)]
        int FieldEnd {
            [DispId(74)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(74)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The five indents, ids 75 to 79, are short, a narrower range than the int page margins.
        /// </summary>
        [DispId(75)]
        short IndentL {
            [DispId(75)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(75)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(76)]
        short IndentR {
            [DispId(76)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(76)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(77)]
        short IndentFL {
            [DispId(77)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(77)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(78)]
        short IndentT {
            [DispId(78)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(78)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, id 79, the last of the indent group.
        /// </summary>
        [DispId(79)]
        short IndentB {
            [DispId(79)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(79)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR as uint, with the same layout as BackColor, so a value of 0x0000FF00 is pure
        /// green.
        /// </summary>
        [DispId(80)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint TextBkColor {
            [DispId(80)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(80)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short; DataTextFormat at id 134 is a separate member.
        /// </summary>
        [DispId(81)]
        short DataFormat {
            [DispId(81)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(81)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(82)]
        string DataText {
            [DispId(82)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(82)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The ids jump here from 82 to 105; no property in this half uses 83 to 104 except
        /// ObjectDistance at 103.
        /// </summary>
        [DispId(105)]
        short ViewSection {
            [DispId(105)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(105)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(106)]
        string ViewImagePath {
            [DispId(106)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(106)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(107)]
        bool AutoExpand {
            [DispId(107)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(107)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool; the Table ids that follow are not consecutive, with 112, 114 and 117 to 119 unused
        /// in this half.
        /// </summary>
        [DispId(110)]
        bool TableCanInsert {
            [DispId(110)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(110)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(111)]
        bool TableCanDeleteLines {
            [DispId(111)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(111)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(113)]
        bool EnableHyperlinks {
            [DispId(113)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(113)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(115)]
        bool TableGridLines {
            [DispId(115)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(115)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(116)]
        bool TableCanChangeAttr {
            [DispId(116)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(116)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// TableAtInputPos, TableColAtInputPos and TableRowAtInputPos are short with ids 120 to
        /// 122.
        /// </summary>
        [DispId(120)]
        short TableAtInputPos {
            [DispId(120)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(120)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(121)]
        short TableColAtInputPos {
            [DispId(121)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(121)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(122)]
        short TableRowAtInputPos {
            [DispId(122)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(122)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, with id 123, distinct from FontUnderline at id 11.
        /// </summary>
        [DispId(123)]
        short FontUnderlineStyle {
            [DispId(123)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(123)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, distinct from DataFormat at id 81.
        /// </summary>
        [DispId(134)]
        short DataTextFormat {
            [DispId(134)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(134)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Id 135 here but 3 on TXRulerClass.ResourceFile; BStr both ways.
        /// </summary>
        [DispId(135)]
        string ResourceFile {
            [DispId(135)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(135)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object makes it a VARIANT. The getter hands back whatever the
        /// VARIANT held, as a boxed value or a COM object, for the caller to cast, and the setter
        /// converts the managed object into a VARIANT before the call.
        /// </summary>
        [DispId(136)]
        object CurrentInputPosition {
            [DispId(136)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(136)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its numeric value, and C# does not range-check casts, so an
        /// out-of-range value cast to HeaderFooterStyleConstants is not stopped here.
        /// </summary>
        [DispId(139)]
        HeaderFooterStyleConstants HeaderFooterStyle {
            [DispId(139)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(139)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Enum-typed like HeaderFooterStyle, with no range check on this side.
        /// </summary>
        [DispId(140)]
        HeaderFooterConstants HeaderFooter {
            [DispId(140)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(140)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(145)]
        short FieldAtInputPos {
            [DispId(145)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(145)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT like CurrentInputPosition, so the caller casts what comes back.
        /// </summary>
        [DispId(146)]
        object ObjectItem {
            [DispId(146)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(146)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// A settable bool. Each write is its own dispatch call, and nothing here sets it back
        /// after use.
        /// </summary>
        [DispId(150)]
        bool LockWindowUpdate {
            [DispId(150)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(150)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool, unlike the short CanUndo and CanRedo.
        /// </summary>
        [DispId(151)]
        bool CanCopy {
            [DispId(151)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(151)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(152)]
        bool CanPaste {
            [DispId(152)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(152)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Enum-typed, so it crosses as a number with no range check on this side.
        /// </summary>
        [DispId(155)]
        ListTypeConstants ListType {
            [DispId(155)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(155)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(161)]
        bool TableCanDeleteColumn {
            [DispId(161)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(161)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(162)]
        bool TableCanInsertColumn {
            [DispId(162)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(162)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(163)]
        bool TableCanInsertLines {
            [DispId(163)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(163)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT-typed object; the setter converts whatever it is given into a VARIANT.
        /// </summary>
        [DispId(172)]
        object Device {
            [DispId(172)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(172)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(175)]
        string StyleCurrent {
            [DispId(175)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(175)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(176)]
        short WordWrapMode {
            [DispId(176)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(176)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Typed object as a VARIANT, although TXStyles exists in this library; nothing here ties
        /// the value to that type, so callers cast it themselves.
        /// </summary>
        [DispId(178)]
        object Styles {
            [DispId(178)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(178)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// short, distinct from EditMode at id 65.
        /// </summary>
        [DispId(179)]
        short XMLEditMode {
            [DispId(179)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(179)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways, like ImageFilters at id 51.
        /// </summary>
        [DispId(180)]
        string ImageExportFilters {
            [DispId(180)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(180)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(181)]
        short ImageExportFormat {
            [DispId(181)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(181)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// BStr both ways.
        /// </summary>
        [DispId(182)]
        string ImageExportFilename {
            [DispId(182)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(182)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(184)]
        bool TableCanSplit {
            [DispId(184)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(184)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(189)]
        short ImageExportCompressionQuality {
            [DispId(189)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(189)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, so values above 32767 cannot be set here.
        /// </summary>
        [DispId(190)]
        short ImageExportMaxResolution {
            [DispId(190)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(190)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool.
        /// </summary>
        [DispId(191)]
        bool AllowUndo {
            [DispId(191)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(191)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR as uint, with the same layout as BackColor.
        /// </summary>
        [DispId(201)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint TextFrameBackColor {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(201)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(202)]
        short TextFrameBorderWidth {
            [DispId(202)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(202)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short, while PageWidth and PageHeight are int, so object sizes are limited to 32767.
        /// </summary>
        [DispId(204)]
        short ObjectWidth {
            [DispId(204)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(204)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// short.
        /// </summary>
        [DispId(205)]
        short ObjectHeight {
            [DispId(205)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(205)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// bool, id 209, the highest id in this half.
        /// </summary>
        [DispId(209)]
        bool TextFrameMarkerLines {
            [DispId(209)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(209)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // Dispatch id 103 is inferred: it is the one id the methods and properties leave free, and
        // AxNorvoZo lists ObjectDistance between ViewNextHighlight (104) and ObjectNext (102).
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_ObjectDistance(short index);
        
        /// <summary>
        /// The index comes first and the new value p1 last, both as shorts, under the same id 103
        /// as the getter, so a dispatch put carries the index and the value together.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ObjectDistance(short index, short p1);
    }
}
