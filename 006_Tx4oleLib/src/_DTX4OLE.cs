/*
 * Declares a dispatch-only COM interface through which managed code drives a COM object. Because
 * the interface type is IDispatch-only, every call goes through IDispatch::Invoke with the
 * member's DispId, so the DispId, not the C# name, picks what runs. Strings cross as BSTR, object
 * parameters and returns as VARIANT, and enum parameters as their underlying integers. Each
 * get_/set_ pair shares one DispId: dispatch tells them apart by the property-get versus
 * property-put invoke flag, and the setter's last parameter is the value being assigned.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _DTX4OLE
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4112)))]
    [Guid("AB949AC7-EC97-11D9-9E2B-004005A9ABD2")]
    [InterfaceType(((short)(2)))]
    public partial interface _DTX4OLE {
        
        /// <summary>
        /// DispId -550 is the standard OLE stock ID for Refresh, and negative IDs are reserved for
        /// such stock members. The call is matched by this number at run time, so changing the
        /// attribute sends the call to a different member while renaming the method changes
        /// nothing.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// short is a 16-bit signed integer sent as VT_I2, so PageNumber can't go above 32767; a
        /// larger int must be range-checked before the cast or it wraps to a negative number.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintPage(short PageNumber);
        
        /// <summary>
        /// The bool result comes back from a VARIANT_BOOL, where any nonzero value becomes true;
        /// the same conversion applies to every bool-returning member below.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ParagraphDialog();
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FontDialog();
        
        /// <summary>
        /// TypeOfDialog travels as a plain 16-bit value with no enum type, so the compiler can't
        /// check which values are valid.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FindReplace(short TypeOfDialog);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Undo();
        
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Redo();
        
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VTSpellCheck();
        
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clip(short Action);
        
        /// <summary>
        /// Extended is marked [Optional] with no default value; a C# caller that omits it gets
        /// Type.Missing, which COM interop sends as a not-supplied VARIANT rather than as null.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RTFImport([MarshalAs(UnmanagedType.BStr)] string FileName, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extended);
        
        /// <summary>
        /// FileName is marshaled as a BSTR, so the managed string is copied into a COM-allocated
        /// string for the call, and a null string crosses as a null BSTR.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RTFExport([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TextImport([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TextExport([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// FieldText crosses as a BSTR like the file names; the bool result has the same
        /// VARIANT_BOOL conversion as the members above.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FieldInsert([MarshalAs(UnmanagedType.BStr)] string FieldText);
        
        /// <summary>
        /// DeleteTotal goes out as a VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FieldDelete(bool DeleteTotal);
        
        /// <summary>
        /// ComAliasName only records that the type library declared ObjectType as
        /// stdole.OLE_HANDLE; the value still marshals as a 32-bit int. Arguments bind by position,
        /// so the order TextPos, ScaleX, ScaleY, ImageDisplayMode, ImageSaveMode must be kept, and
        /// only KindOfObject may be left out.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ObjectInsertAsChar([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short ScaleX, short ScaleY, short ImageDisplayMode, short ImageSaveMode, [Optional] [MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        
        /// <summary>
        /// Same leading ObjectType and FileName as ObjectInsertAsChar, but with int PosX and PosY
        /// plus size, text-flow and four distance values in place of TextPos. All fourteen
        /// positional arguments are required; only the trailing KindOfObject may be omitted.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ObjectInsertFixed([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int PosX, int PosY, short ScaleX, short ScaleY, short ImageDisplayMode, short ImageSaveMode, short SizeMode, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB, [Optional] [MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        
        /// <summary>
        /// Offset, Format and CurSelection may each be omitted independently, because every omitted
        /// one is sent as Type.Missing. The result is a 32-bit int, not a bool like the import
        /// methods.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName, [Optional] [MarshalAs(UnmanagedType.Struct)] object Offset, [Optional] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional] [MarshalAs(UnmanagedType.Struct)] object CurSelection);
        
        /// <summary>
        /// Save mirrors Load argument for argument, so a caller can pass the same Offset, Format
        /// and CurSelection values to both.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Save([MarshalAs(UnmanagedType.BStr)] string FileName, [Optional] [MarshalAs(UnmanagedType.Struct)] object Offset, [Optional] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional] [MarshalAs(UnmanagedType.Struct)] object CurSelection);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ObjectDelete(short ObjectId);
        
        /// <summary>
        /// The returned short has the same width as the ObjectId argument, so a result can be
        /// passed straight back in as the next ObjectId.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ObjectNext(short ObjectId, short ObjectGroup);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ViewNextHighlight();
        
        /// <summary>
        /// Rows and Columns are 16-bit while TextPos is 32-bit. The optional TableId VARIANT is
        /// passed by value, so the callee can't write an ID back into it; the table's ID comes back
        /// only through the short result.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TableInsert(short Rows, short Columns, int TextPos, [Optional] [MarshalAs(UnmanagedType.Struct)] object TableId);
        
        /// <summary>
        /// The method takes no arguments, so no table, row or column is named in the call.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableDeleteLines();
        
        // Warning: Unsupported property: LoadSaveAttribute
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LoadSaveAttribute(LoadSaveAttributeConstants Attribute);
        
        // Warning: Unsupported property: LoadSaveAttribute
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_LoadSaveAttribute(LoadSaveAttributeConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// The call takes no arguments and only a bool comes back; DispId 114 follows the shared
        /// DispId 112 used by the LoadSaveAttribute getter and setter above.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableAttrDialog();
        
        // Warning: Unsupported property: TableColumns
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_TableColumns(short TableId);
        
        // Warning: Unsupported property: TableRows
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_TableRows(short TableId);
        
        // Warning: Unsupported property: TableCellText
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TableCellText(short TableId, short Row, short Column);
        
        // Warning: Unsupported property: TableCellText
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_TableCellText(short TableId, short Row, short Column, [MarshalAs(UnmanagedType.BStr)] string p3);
        
        // Warning: Unsupported property: FieldEditAttr
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_FieldEditAttr(short FieldId);
        
        // Warning: Unsupported property: FieldEditAttr
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_FieldEditAttr(short FieldId, short p1);
        
        /// <summary>
        /// FieldId, FieldGroup and the result are all shorts, the same type as the FieldId keys of
        /// the FieldEditAttr, FieldData, FieldTypeData and FieldType accessors, so a returned ID
        /// can be passed to any of them.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short FieldNext(short FieldId, short FieldGroup);
        
        // Warning: Unsupported property: FieldData
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FieldData(short FieldId);
        
        // Warning: Unsupported property: FieldData
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_FieldData(short FieldId, [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// DataBuffer is required and crosses as a VARIANT holding whatever the managed object
        /// converts to, so its run-time type decides how the callee sees it; Format and
        /// CurSelection are optional.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoadFromMemory([MarshalAs(UnmanagedType.Struct)] object DataBuffer, [Optional] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional] [MarshalAs(UnmanagedType.Struct)] object CurSelection);
        
        /// <summary>
        /// The result is a VARIANT turned into a managed object whose run-time type is set by the
        /// callee, so callers must test or cast it before use.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveToMemory([Optional] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional] [MarshalAs(UnmanagedType.Struct)] object CurSelection);
        
        // Warning: Unsupported property: TableCellAttribute
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_TableCellAttribute(short TableId, short Row, short Column, TableCellAttributeConstants Attribute);
        
        // Warning: Unsupported property: TableCellAttribute
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_TableCellAttribute(short TableId, short Row, short Column, TableCellAttributeConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p4);
        
        /// <summary>
        /// Start and Options may be omitted. The int result is wider than the short IDs used
        /// elsewhere, so it must not be narrowed to short without a range check.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Find([MarshalAs(UnmanagedType.BStr)] string FindWhat, [Optional] [MarshalAs(UnmanagedType.Struct)] object Start, [Optional] [MarshalAs(UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// TableId is passed by reference (VT_BYREF with VT_I2), so the callee can write back into
        /// the caller's variable; the caller must pass an initialized short variable, and its value
        /// may have changed after the call.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TableNext(short EnumerationNumber, ref short TableId);
        
        // Warning: Unsupported property: TableCellStart
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_TableCellStart(short TableId, short Row, short Column);
        
        // Warning: Unsupported property: TableCellLength
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_TableCellLength(short TableId, short Row, short Column);
        
        /// <summary>
        /// HeaderFooterConstants is marshaled as its underlying integer value, so a numeric value
        /// with no named member still crosses unchecked.
        /// </summary>
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HeaderFooterActivate(HeaderFooterConstants HeaderFooter);
        
        /// <summary>
        /// It takes the same HeaderFooterConstants argument as HeaderFooterActivate and the
        /// HeaderFooterPosition accessors below.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HeaderFooterSelect(HeaderFooterConstants HeaderFooter);
        
        // Warning: Unsupported property: HeaderFooterPosition
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_HeaderFooterPosition(HeaderFooterConstants HeaderFooter);
        
        // Warning: Unsupported property: HeaderFooterPosition
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_HeaderFooterPosition(HeaderFooterConstants HeaderFooter, int p1);
        
        // Warning: Unsupported property: FieldTypeData
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FieldTypeData(short FieldId);
        
        // Warning: Unsupported property: FieldTypeData
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_FieldTypeData(short FieldId, [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// FieldIdOrName is typed object, so the compiler accepts any value, and the VARIANT sent
        /// carries the argument's run-time type, for example a short becomes VT_I2 and a string
        /// becomes VT_BSTR.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FieldGoto(FieldTypeConstants FieldType, [MarshalAs(UnmanagedType.Struct)] object FieldIdOrName);
        
        // Warning: Unsupported property: FieldType
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        FieldTypeConstants get_FieldType(short FieldId);
        
        // Warning: Unsupported property: FieldType
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_FieldType(short FieldId, FieldTypeConstants p1);
        
        /// <summary>
        /// The call takes no arguments and reports its result only as a bool.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ResetContents();
        
        /// <summary>
        /// X and Y are 32-bit ints, unlike the 16-bit scale and distance values, and the result is
        /// a 32-bit position of the same width as TextPos.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InputPosFromPoint(int X, int Y);
        
        /// <summary>
        /// All four arguments are required. FromPage, ToPage and Copies are 16-bit, so each is
        /// limited to 32767.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintDoc([MarshalAs(UnmanagedType.BStr)] string DocName, short FromPage, short ToPage, short Copies);
        
        // Warning: Unsupported property: BulletAttribute
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BulletAttribute(BulletConstants Attribute);
        
        // Warning: Unsupported property: BulletAttribute
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_BulletAttribute(BulletConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        
        // Warning: Unsupported property: NumberingAttribute
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NumberingAttribute(NumberingConstants Attribute);
        
        // Warning: Unsupported property: NumberingAttribute
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_NumberingAttribute(NumberingConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
        
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ListAttrDialog();
        
        /// <summary>
        /// DataBuffer is passed as a VARIANT by value, so anything the callee produces comes back
        /// through the returned object, not through the argument.
        /// </summary>
        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveToMemoryBuffer([MarshalAs(UnmanagedType.Struct)] object DataBuffer, [Optional] [MarshalAs(UnmanagedType.Struct)] object Format, [Optional] [MarshalAs(UnmanagedType.Struct)] object CurSelection);
        
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableDeleteColumn();
        
        /// <summary>
        /// Position is a TableInsertConstants value and Lines a 16-bit count; the bool result is
        /// the only feedback.
        /// </summary>
        [DispId(159)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableInsertLines(TableInsertConstants Position, short Lines);
        
        /// <summary>
        /// It takes the same TableInsertConstants position type as TableInsertLines but no count.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableInsertColumn(TableInsertConstants Position);
        
        /// <summary>
        /// Line is a 32-bit int, the same type that GetLineCount and GetLineFromChar return, so
        /// their results can be passed here directly.
        /// </summary>
        [DispId(164)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBaseLinePos(int Line);
        
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCharFromLine(int Line);
        
        /// <summary>
        /// The count is returned as a 32-bit int, the same type the line-based methods around it
        /// take as their Line argument.
        /// </summary>
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLineCount();
        
        /// <summary>
        /// Char and the result are both 32-bit ints, so a text position from Find or
        /// InputPosFromPoint can be passed in without conversion.
        /// </summary>
        [DispId(167)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLineFromChar(int Char);
        
        [DispId(168)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLineFromPoint(int X, int Y);
        
        /// <summary>
        /// The result is a VARIANT of a type chosen by the callee, so callers must check its
        /// run-time type before unpacking it.
        /// </summary>
        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetLineRect(int Line);
        
        /// <summary>
        /// Like GetLineRect, the result is returned as an untyped VARIANT.
        /// </summary>
        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTextExtent();
        
        // Warning: Unsupported property: CaretWidth
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_CaretWidth(short Caret);
        
        // Warning: Unsupported property: CaretWidth
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_CaretWidth(short Caret, short p1);
        
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TabDialog();
        
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StyleDialog();
        
        /// <summary>
        /// The return is marshaled as IDispatch, so the managed result is a runtime-callable
        /// wrapper; its members can only be reached late-bound, for example through dynamic or
        /// reflection, unless it is cast to a known COM interface.
        /// </summary>
        [DispId(177)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object XMLElements([MarshalAs(UnmanagedType.BStr)] string ElementName);
        
        /// <summary>
        /// The call takes no arguments and reports its result only as a bool.
        /// </summary>
        [DispId(183)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableAutomationServer();
        
        /// <summary>
        /// It takes the same TableInsertConstants type as TableInsertLines and TableInsertColumn.
        /// </summary>
        [DispId(185)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TableSplit(TableInsertConstants Position);
        
        // Warning: Unsupported property: TableNestedLevel
        [DispId(186)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_TableNestedLevel(short TableId);
        
        /// <summary>
        /// TableId and the result are both shorts, so the result can be fed back into the call.
        /// </summary>
        [DispId(187)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TableGetOuter(short TableId);
        
        [DispId(188)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TableGetOuterMost(short TableId);
        
        /// <summary>
        /// The call takes no arguments and returns nothing, so nothing comes back to pair it with
        /// EndUndoAction.
        /// </summary>
        [DispId(192)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartUndoAction();
        
        [DispId(193)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndUndoAction();
        
        /// <summary>
        /// Combines both placement styles: TextPos and Alignment together with PosX and PosY.
        /// Arguments bind by position across all thirteen required values, so swapping two shorts
        /// of the same type compiles silently and passes wrong data.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ObjectInsert([ComAliasName("stdole.OLE_HANDLE")] int ObjectType, [MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short Alignment, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB, [Optional] [MarshalAs(UnmanagedType.Struct)] object KindOfObject);
        
        /// <summary>
        /// Width and Height are 16-bit; TextPos is 32-bit like the other text positions.
        /// </summary>
        [DispId(195)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TextFrameInsertAsChar(int TextPos, short Width, short Height);
        
        /// <summary>
        /// PageNo and the positions are 32-bit ints; the size and the four distance values are
        /// 16-bit shorts.
        /// </summary>
        [DispId(196)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TextFrameInsertFixed(int PageNo, int PosX, int PosY, short Width, short Height, short Textflow, short DistL, short DistT, short DistR, short DistB);
        
        /// <summary>
        /// The argument order mirrors ObjectInsert without ObjectType, FileName, scaling and
        /// KindOfObject.
        /// </summary>
        [DispId(197)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short TextFrameInsert(int TextPos, short Alignment, int PosX, int PosY, short Width, short Height, short Textflow, short DistL, short DistT, short DistR, short DistB);
        
        [DispId(198)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ObjectAttrDialog();
        
        /// <summary>
        /// TextFrameId is a short, the same type the TextFrameInsert methods return, so their
        /// result can be passed here.
        /// </summary>
        [DispId(199)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TextFrameSelect(short TextFrameId);
        
        /// <summary>
        /// ObjectKind and the returned ID are both 16-bit values.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ObjectGetSelected(short ObjectKind);
        
        // Warning: Unsupported property: TextFrameInternalMargin
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        short get_TextFrameInternalMargin(short index);
        
        // Warning: Unsupported property: TextFrameInternalMargin
        [DispId(203)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_TextFrameInternalMargin(short index, short p1);
        
        /// <summary>
        /// Same layout as ObjectInsert minus ObjectType and KindOfObject, so every argument is
        /// required and positional.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ImageInsert([MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short Alignment, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB);
        
        /// <summary>
        /// The shortest of the image-insert signatures: a file name, a text position and two 16-bit
        /// scale values.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ImageInsertAsChar([MarshalAs(UnmanagedType.BStr)] string FileName, int TextPos, short ScaleX, short ScaleY);
        
        /// <summary>
        /// Adds PageNo ahead of PosX and PosY compared with ImageInsert, and drops TextPos and
        /// Alignment.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ImageInsertFixed([MarshalAs(UnmanagedType.BStr)] string FileName, int PageNo, int PosX, int PosY, short ScaleX, short ScaleY, short Textflow, short DistanceL, short DistanceT, short DistanceR, short DistanceB);
        
        /// <summary>
        /// DispId -552 is the standard OLE stock ID for AboutBox, so callers that invoke that stock
        /// ID reach this member whatever its C# name.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
