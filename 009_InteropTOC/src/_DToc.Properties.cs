/*
 * Declares the property half of the control's dispatch interface: 34 properties, each with both a
 * getter and a setter, and each bound to the control by its DispId rather than its name. The
 * positive ids run from 1 to 31 with each used once, and the three negative ids are standard
 * stock-property ids. The accessors have no managed body. The runtime turns each get or set into a
 * call on the COM object, so the declared type of a property decides how its value is marshaled
 * across.
 */
namespace Interop.TOC
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The properties of the control's dispatch interface (the methods stand in _DToc.cs). Names,
    // types and DispIds as the AxToc wrapper (016) reads and writes them.
    public partial interface _DToc
    {
        /// <summary>
        /// -515 is the standard DISPID_HWND stock id, so a container that asks for the control's
        /// window handle by that id reaches this property, and the handle arrives as a 32-bit int.
        /// Every property repeats its DispId on the property and on both accessors, so any
        /// renumbering has to change all three to keep get and set on the same member.
        /// </summary>
        [DispId(-515)]
        int hWnd { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-515)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-515)] set; }
        /// <summary>
        /// Ids 1 through 11 are all bool properties, numbered in declaration order, and each value
        /// crosses as a COM boolean rather than as a managed bool.
        /// </summary>
        [DispId(1)]
        bool WordWrap { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        bool VertScrollBar { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        bool ShowStatusBar { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        bool HorzScrollBar { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        bool PrintViewMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        bool ShowRuler { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)] set; }
        [DispId(7)]
        bool BorderMargin { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)] set; }
        [DispId(8)]
        bool RTFOutput { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)] set; }
        [DispId(9)]
        bool ReadOnlyMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)] set; }
        [DispId(10)]
        bool PageMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)] set; }
        [DispId(11)]
        bool ShowToolBar { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)] set; }
        /// <summary>
        /// Data is one of five string properties, the others being ReadFile, SaveFile, DocData and
        /// TerKey. Each marks both the getter's return and the setter's parameter as BStr, so the
        /// string crosses as a BSTR in both directions and the marshaler handles its allocation.
        /// </summary>
        [DispId(13)]
        string Data { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(14)]
        bool Repaint { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)] set; }
        /// <summary>
        /// The int properties with ids 15 to 22 pass a 32-bit value through unchanged. What a
        /// written number means is decided by the control, not by this declaration.
        /// </summary>
        [DispId(15)]
        int SetCharStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)] set; }
        [DispId(16)]
        int ResetCharStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)] set; }
        [DispId(17)]
        int ParaStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)] set; }
        [DispId(18)]
        int ParaIndentLeft { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)] set; }
        [DispId(19)]
        int ParaIndentRight { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)] set; }
        [DispId(20)]
        int ParaIndentHanging { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)] set; }
        [DispId(21)]
        int SaveFormat { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)] set; }
        /// <summary>
        /// Command is a readable and writable int property, not a method. Any effect of writing it
        /// happens inside the control when the set call goes out through DispId 22.
        /// </summary>
        [DispId(22)]
        int Command { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)] set; }
        /// <summary>
        /// ReadFile and SaveFile are string properties rather than methods, so a caller hands over
        /// their value by assignment through DispIds 23 and 24.
        /// </summary>
        [DispId(23)]
        string ReadFile { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(24)]
        string SaveFile { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(25)]
        bool ParaReset { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)] set; }
        /// <summary>
        /// FittedView carries DispId 12, the only id missing from the run 1 to 11 and 13 to 25
        /// above. With it, every id from 1 to 31 is used exactly once.
        /// </summary>
        [DispId(12)]
        bool FittedView { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)] set; }
        [DispId(26)]
        int EventResult { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)] set; }
        [DispId(27)]
        bool AllowLocalAccess { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)] set; }
        [DispId(28)]
        string DocData { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// -504 and -520 are the standard stock ids for BorderStyle and Appearance. Both properties
        /// are declared short, so their values cross as 16-bit integers and must lie within -32768
        /// to 32767.
        /// </summary>
        [DispId(-504)]
        short BorderStyle { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-504)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-504)] set; }
        [DispId(-520)]
        short Appearance { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-520)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-520)] set; }
        /// <summary>
        /// TerKey, InWebTerDesign and InWebTer take ids 29 to 31, the highest in this interface.
        /// Any new property needs an id not already used here, or it would collide with an existing
        /// member.
        /// </summary>
        [DispId(29)]
        string TerKey { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// InWebTerDesign is an int while InWebTer is a bool, despite the shared stem, and each is
        /// marshaled by its own declared type.
        /// </summary>
        [DispId(30)]
        int InWebTerDesign { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)] set; }
        [DispId(31)]
        bool InWebTer { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)] set; }
    }
}
