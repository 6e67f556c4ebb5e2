/*
 * Declares the outgoing event contract of a COM control from the TOC type library, plus a matching
 * .NET delegate for each event. The control raises an event by calling IDispatch::Invoke on a sink
 * that implements _DTocEvents. The runtime then routes that call to a member by its DispId, so
 * these numbers must match the control's type library. The delegates repeat each event's parameter
 * list, including ref and BStr marshaling, so handlers built on them take the same arguments the
 * sink receives.
 */
namespace Interop.TOC
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the type library's dispinterface id. Because the interface is
    /// IDispatch-only, no vtable layout is involved: member order here is irrelevant, and only the
    /// DispIds matter. FHidden keeps it out of object browsers.
    /// </summary>
    [ComImport]
    [Guid("2FBCF2F9-6A29-49E6-8829-EC2B0FBBD0A4")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTocEvents
    {
        /// <summary>
        /// DispIds -600 through -607 are the standard OLE stock event ids for click, double-click,
        /// key and mouse events. Changing them would stop containers from routing these stock
        /// events here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-601)]
        void DblClick();
        /// <summary>
        /// KeyCode is passed by reference, so a value a handler writes to it is marshaled back to
        /// the control. Shift arrives by value and cannot be changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// Both strings are BSTRs passed by reference. A handler that replaces either one hands the
        /// new string back to the control when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void HyperText([MarshalAs(UnmanagedType.BStr)] ref string HText, [MarshalAs(UnmanagedType.BStr)] ref string HCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Html(int message, int wParam, int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Modified();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void UpdateToolbar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void UpdateStatusbar();
        /// <summary>
        /// MouseUp (-607) is declared before MouseDown (-605). This is harmless because dispatch
        /// matches by DispId, not position. The stdole aliases mark x and y as pixel coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Action(int ActionType, int ActionId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Preprocess(int ActionType, int ActionId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void TextDrop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void TextDrag();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void TextBeforeDrop();
        /// <summary>
        /// NewPageSize is a by-reference int, so a value a handler assigns is written back to the
        /// control when the handler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void PageSizeChanging(ref int NewPageSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void ControlCreated();
    }
/// <summary>
/// ComVisible(false) keeps these delegates out of COM type exports. Each delegate mirrors the
/// parameters of the same-named interface member, so a change to one must be copied to the other.
/// </summary>
[ComVisible(false), ]
public delegate void _DTocEvents_ActionEventHandler(int ActionType, int ActionId);

[ComVisible(false), ]
public delegate void _DTocEvents_ClickEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_ControlCreatedEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_DblClickEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_HtmlEventHandler(int message, int wParam, int lParam);

[ComVisible(false), ]
public delegate void _DTocEvents_HyperTextEventHandler([MarshalAs(UnmanagedType.BStr)] ref string HText, [MarshalAs(UnmanagedType.BStr)] ref string HCode);

[ComVisible(false), ]
public delegate void _DTocEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

[ComVisible(false), ]
public delegate void _DTocEvents_KeyPressEventHandler(ref short KeyAscii);

[ComVisible(false), ]
public delegate void _DTocEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

[ComVisible(false), ]
public delegate void _DTocEvents_ModifiedEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

[ComVisible(false), ]
public delegate void _DTocEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

[ComVisible(false), ]
public delegate void _DTocEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

/// <summary>
/// The ref is kept here so that a value assigned by a handler built on this delegate can still
/// travel back to the control.
/// </summary>
[ComVisible(false), ]
public delegate void _DTocEvents_PageSizeChangingEventHandler(ref int NewPageSize);

[ComVisible(false), ]
public delegate void _DTocEvents_PreprocessEventHandler(int ActionType, int ActionId);

[ComVisible(false), ]
public delegate void _DTocEvents_TextBeforeDropEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_TextDragEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_TextDropEventHandler();

[ComVisible(false), ]
public delegate void _DTocEvents_UpdateStatusbarEventHandler();

/// <summary>
/// Like the other parameterless events, this one carries no arguments, so the call itself is the
/// whole signal.
/// </summary>
[ComVisible(false), ]
public delegate void _DTocEvents_UpdateToolbarEventHandler();
}
