/*
 * Exposes a COM control to managed code. The class is a ComImport wrapper whose Guid is the class
 * id the runtime uses to create the underlying COM object, and every member declared here is an
 * extern InternalCall stub, so each call is forwarded by the runtime's COM interop layer instead
 * of running managed code. ClassInterfaceType.None means no class interface is generated, so
 * callers reach these members through the implemented _DTX4OLE and NorvoZo interfaces. Events from
 * the _DTX4OLEEvents source interface are surfaced through _DTX4OLEEvents_Event. The TypeLibType
 * flags mark the class as creatable, licensed and a control, so creating it can require a license.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AB949AC1-EC97-11D9-9E2B-004005A9ABD2")]
    [ComSourceInterfaces(typeof(_DTX4OLEEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public partial class NorvoZoClass : _DTX4OLE, NorvoZo, _DTX4OLEEvents_Event
    {
        /// <summary>
        /// DispId -550 is the standard OLE dispatch id for Refresh. Because the method is extern
        /// with InternalCall, it has no managed body: the runtime dispatches the call to the COM
        /// object. The virtual modifier lets the interface mappings on this class bind to it.
        /// </summary>
        [DispId(-550), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// The page number is a 16-bit short to match the type library. A value above 32767 needs
        /// an explicit cast, which wraps around. The method returns nothing, so the caller gets no
        /// success flag back from this call.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintPage(short PageNumber);
        /// <summary>
        /// A bool return with no MarshalAs uses the COM default, VARIANT_BOOL, so the control's -1
        /// or 0 reaches the caller as true or false. The same applies to every other bool-returning
        /// member here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        public virtual extern bool ParagraphDialog();
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FontDialog();
        /// <summary>
        /// The dialog kind is passed as a raw short rather than an enum, so the compiler cannot
        /// check its range. The void return means the outcome is not reported to the caller.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FindReplace(short TypeOfDialog);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x57)]
        public virtual extern bool Undo();
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Redo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        public virtual extern bool VTSpellCheck();
        /// <summary>
        /// DispId(90) is written in decimal. It is the same as 0x5A, which fits between Spell
        /// check's 0x59 and RTFImport's 0x5b. Only the numeric value matters to dispatch, so mixing
        /// decimal and hex ids is harmless.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        public virtual extern void Clip(short Action);
        /// <summary>
        /// Extended is an optional VARIANT; a caller that omits it should pass Type.Missing, which
        /// COM interop sends as a missing-parameter marker. FileName is marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        public virtual extern bool RTFImport([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.Struct), Optional] object Extended);
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RTFExport([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x5d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TextImport([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5e)]
        public virtual extern bool TextExport([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f)]
        public virtual extern bool FieldInsert([MarshalAs(UnmanagedType.BStr)] string FieldText);
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FieldDelete(bool DeleteTotal);
        /// <summary>
        /// ObjectType carries the type-library alias OLE_HANDLE, a 32-bit handle type surfaced as
        /// int. Its value passes through unchanged. The short result comes straight from the
        /// control.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ObjectInsertAsChar([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short ScaleX, short ScaleY, short ImageDisplayMode, short ImageSaveMode, [Optional, MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        /// <summary>
        /// All of these parameters are positional, and many share the short type. Swapping, for
        /// example, DistanceL and DistanceT still compiles but sends the values to the wrong slots,
        /// so keep the argument order exactly as declared.
        /// </summary>
        [DispId(0x62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ObjectInsertFixed([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int PosX, int PosY, short ScaleX, short ScaleY, short ImageDisplayMode, short ImageSaveMode, short SizeMode, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB, [Optional, MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        /// <summary>
        /// Offset, Format and CurSelection are optional VARIANTs, so any of them can be left as
        /// Type.Missing. The int result is returned unchanged from the control.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Load([MarshalAs(UnmanagedType.BStr)] string FileName, [Optional, MarshalAs(UnmanagedType.Struct)] object Offset, [Optional, MarshalAs(UnmanagedType.Struct)] object Format, [MarshalAs(UnmanagedType.Struct), Optional] object CurSelection);
        /// <summary>
        /// DispId(100) is decimal for 0x64, between Load at 0x63 and ObjectDelete at 0x65. It
        /// mirrors Load's parameter list, so the same optional VARIANT rules apply.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Save([MarshalAs(UnmanagedType.BStr)] string FileName, [Optional, MarshalAs(UnmanagedType.Struct)] object Offset, [MarshalAs(UnmanagedType.Struct), Optional] object Format, [Optional, MarshalAs(UnmanagedType.Struct)] object CurSelection);
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ObjectDelete(short ObjectId);
        /// <summary>
        /// Both arguments are raw shorts. The returned short comes from the control, and no check
        /// is done here on its value.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ObjectNext(short ObjectId, short ObjectGroup);
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ViewNextHighlight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        public virtual extern short TableInsert(short Rows, short Columns, int TextPos, [Optional, MarshalAs(UnmanagedType.Struct)] object TableId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        public virtual extern bool TableDeleteLines();
        /// <summary>
        /// This and set_LoadSaveAttribute carry SpecialName and share DispId 0x70. Together they
        /// form one indexed COM property that C# cannot declare directly, so the getter maps to a
        /// property get and the setter to a property put on the same dispatch id.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LoadSaveAttribute(LoadSaveAttributeConstants Attribute);
        /// <summary>
        /// Following the COM property-put convention, the new value p1 comes after the index
        /// argument Attribute. It is sent as a VARIANT, so the type the caller supplies is what the
        /// control receives.
        /// </summary>
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LoadSaveAttribute(LoadSaveAttributeConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        public virtual extern bool TableAttrDialog();
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_TableColumns(short TableId);
        [DispId(0x76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_TableRows(short TableId);
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TableCellText(short TableId, short Row, short Column);
        /// <summary>
        /// This is the put half of the indexed property at 0x77. The three index arguments come
        /// first and the new text p3 comes last, marshalled as a BSTR.
        /// </summary>
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TableCellText(short TableId, short Row, short Column, [MarshalAs(UnmanagedType.BStr)] string p3);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_FieldEditAttr(short FieldId);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_FieldEditAttr(short FieldId, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        public virtual extern short FieldNext(short FieldId, short FieldGroup);
        /// <summary>
        /// The getter returns a VARIANT as object, so the caller must check its runtime type before
        /// using it. The setter at 0x7e accepts any VARIANT as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_FieldData(short FieldId);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_FieldData(short FieldId, [MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// Unlike the file loaders, DataBuffer is required and travels as a VARIANT, so its element
        /// type and shape are whatever the caller puts in. Format and CurSelection are optional.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromMemory([MarshalAs(UnmanagedType.Struct)] object DataBuffer, [Optional, MarshalAs(UnmanagedType.Struct)] object Format, [Optional, MarshalAs(UnmanagedType.Struct)] object CurSelection);
        /// <summary>
        /// The result is a VARIANT surfaced as object. Its concrete runtime type depends on what
        /// the control returns, so inspect it rather than casting blindly.
        /// </summary>
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveToMemory([MarshalAs(UnmanagedType.Struct), Optional] object Format, [Optional, MarshalAs(UnmanagedType.Struct)] object CurSelection);
        /// <summary>
        /// This indexed property has four index arguments: table, row, column and attribute. The
        /// setter at the same DispId takes the value last, as p4.
        /// </summary>
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_TableCellAttribute(short TableId, short Row, short Column, TableCellAttributeConstants Attribute);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TableCellAttribute(short TableId, short Row, short Column, TableCellAttributeConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p4);
        /// <summary>
        /// DispId(130) is decimal for 0x82. Start and Options are optional VARIANTs, and the int
        /// result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        public virtual extern int Find([MarshalAs(UnmanagedType.BStr)] string FindWhat, [Optional, MarshalAs(UnmanagedType.Struct)] object Start, [MarshalAs(UnmanagedType.Struct), Optional] object Options);
        /// <summary>
        /// TableId is passed by reference, so the control can write a value back into the caller's
        /// variable. That written-back value is separate from the short return value.
        /// </summary>
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short TableNext(short EnumerationNumber, ref short TableId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84), SpecialName]
        public virtual extern int get_TableCellStart(short TableId, short Row, short Column);
        [DispId(0x85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableCellLength(short TableId, short Row, short Column);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        public virtual extern bool HeaderFooterActivate(HeaderFooterConstants HeaderFooter);
        [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HeaderFooterSelect(HeaderFooterConstants HeaderFooter);
        /// <summary>
        /// The getter and the setter at 0x8d form one indexed property keyed by
        /// HeaderFooterConstants. The enum travels as its underlying integer.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_HeaderFooterPosition(HeaderFooterConstants HeaderFooter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d), SpecialName]
        public virtual extern void set_HeaderFooterPosition(HeaderFooterConstants HeaderFooter, int p1);
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_FieldTypeData(short FieldId);
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_FieldTypeData(short FieldId, [MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// FieldIdOrName is a VARIANT, so the caller's value is sent with its own type tag, and the
        /// control decides how to read it.
        /// </summary>
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool FieldGoto(FieldTypeConstants FieldType, [MarshalAs(UnmanagedType.Struct)] object FieldIdOrName);
        /// <summary>
        /// This indexed property is typed with FieldTypeConstants in both directions. The get at
        /// 0x90 returns the enum, and the set takes it as p1.
        /// </summary>
        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern FieldTypeConstants get_FieldType(short FieldId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90), SpecialName]
        public virtual extern void set_FieldType(short FieldId, FieldTypeConstants p1);
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ResetContents();
        [DispId(0x94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int InputPosFromPoint(int X, int Y);
        /// <summary>
        /// The page range and copy count are shorts, so each is limited to 32767. DocName is sent
        /// as a BSTR, and there is no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x95)]
        public virtual extern void PrintDoc([MarshalAs(UnmanagedType.BStr)] string DocName, short FromPage, short ToPage, short Copies);
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_BulletAttribute(BulletConstants Attribute);
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_BulletAttribute(BulletConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        [DispId(0x9a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_NumberingAttribute(NumberingConstants Attribute);
        [DispId(0x9a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_NumberingAttribute(NumberingConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        [DispId(0x9c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ListAttrDialog();
        /// <summary>
        /// Unlike SaveToMemory, this takes a required DataBuffer VARIANT and still returns a
        /// VARIANT. The caller must read both the return value and the buffer it passed to learn
        /// what the control produced.
        /// </summary>
        [DispId(0x9d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveToMemoryBuffer([MarshalAs(UnmanagedType.Struct)] object DataBuffer, [Optional, MarshalAs(UnmanagedType.Struct)] object Format, [Optional, MarshalAs(UnmanagedType.Struct)] object CurSelection);
        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TableDeleteColumn();
        [DispId(0x9f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TableInsertLines(TableInsertConstants Position, short Lines);
        /// <summary>
        /// DispId(160) is decimal for 0xA0, following TableInsertLines at 0x9f. Position is an enum
        /// sent as its integer value.
        /// </summary>
        [DispId(160), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TableInsertColumn(TableInsertConstants Position);
        /// <summary>
        /// The line and character queries from here through GetLineFromPoint all take and return
        /// 32-bit ints, so the values pass through without narrowing.
        /// </summary>
        [DispId(0xa4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetBaseLinePos(int Line);
        [DispId(0xa5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCharFromLine(int Line);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        public virtual extern int GetLineCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        public virtual extern int GetLineFromChar(int Char);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa8)]
        public virtual extern int GetLineFromPoint(int X, int Y);
        /// <summary>
        /// The line rectangle comes back as a VARIANT, not as a typed structure, so the caller must
        /// unpack it at run time.
        /// </summary>
        [DispId(0xa9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLineRect(int Line);
        /// <summary>
        /// DispId(170) is decimal for 0xAA. Like GetLineRect, it returns an untyped VARIANT.
        /// </summary>
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetTextExtent();
        /// <summary>
        /// This indexed property is keyed by the Caret short, with the getter and the setter
        /// sharing DispId 0xab. The width is also a short.
        /// </summary>
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_CaretWidth(short Caret);
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CaretWidth(short Caret, short p1);
        [DispId(0xad), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TabDialog();
        [DispId(0xae), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool StyleDialog();
        /// <summary>
        /// The result is marshalled as IDispatch and arrives as a late-bound object. Its members
        /// can only be reached through dynamic or reflection calls.
        /// </summary>
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object XMLElements([MarshalAs(UnmanagedType.BStr)] string ElementName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7)]
        public virtual extern bool EnableAutomationServer();
        [DispId(0xb9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TableSplit(TableInsertConstants Position);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xba), SpecialName]
        public virtual extern int get_TableNestedLevel(short TableId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbb)]
        public virtual extern short TableGetOuter(short TableId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbc)]
        public virtual extern short TableGetOuterMost(short TableId);
        /// <summary>
        /// Nothing in this wrapper enforces that StartUndoAction is followed by EndUndoAction, so
        /// any pairing is left to the caller and the control.
        /// </summary>
        [DispId(0xc0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StartUndoAction();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
        public virtual extern void EndUndoAction();
        /// <summary>
        /// This has fourteen positional parameters, with both TextPos and PosX/PosY present. The
        /// final KindOfObject is an optional VARIANT, and ObjectType again uses the OLE_HANDLE
        /// alias.
        /// </summary>
        [DispId(0xc2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ObjectInsert([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short Alignment, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB, [Optional, MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        [DispId(0xc3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short TextFrameInsertAsChar(int TextPos, short Width, short Height);
        /// <summary>
        /// PageNo is an int here, while Width, Height, Textflow and the four distances are shorts.
        /// Mixing these up compiles only where the types happen to match, so check the order.
        /// </summary>
        [DispId(0xc4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short TextFrameInsertFixed(int PageNo, int PosX, int PosY, short Width, short Height, short Textflow, short DistL, short DistT, short DistR, short DistB);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5)]
        public virtual extern short TextFrameInsert(int TextPos, short Alignment, int PosX, int PosY, short Width, short Height, short Textflow, short DistL, short DistT, short DistR, short DistB);
        [DispId(0xc6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ObjectAttrDialog();
        [DispId(0xc7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TextFrameSelect(short TextFrameId);
        /// <summary>
        /// DispId(200) is decimal for 0xC8, between TextFrameSelect at 0xc7 and the margin property
        /// at 0xcb.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern short ObjectGetSelected(short ObjectKind);
        /// <summary>
        /// This indexed property is keyed by a short index. Both the getter and the setter use
        /// DispId 0xcb.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_TextFrameInternalMargin(short index);
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TextFrameInternalMargin(short index, short p1);
        /// <summary>
        /// Compared with ObjectInsert, this omits ObjectType and KindOfObject. The remaining
        /// positional parameters keep the same order from TextPos onward.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ImageInsert([MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short Alignment, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern short ImageInsertAsChar([MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short ScaleX, short ScaleY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd0)]
        public virtual extern short ImageInsertFixed([MarshalAs(UnmanagedType.BStr)] string FileName, int PageNo, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB);
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for AboutBox. Like every other member here,
        /// the call is forwarded to the COM object.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
}
