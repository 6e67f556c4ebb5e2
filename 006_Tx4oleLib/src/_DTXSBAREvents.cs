/*
 * Declares the status bar's mouse event interface for dispatch calls. It uses the same three
 * methods, parameters and dispatch ids as the button bar and ruler event interfaces. A .NET class
 * that implements it, once advised on the control's connection point, receives button, shift and
 * pixel X and Y.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), Guid("AB949AD4-EC97-11D9-9E2B-004005A9ABD2")]
    public interface _DTXSBAREvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(unchecked((int)0xfffffda3))]
        void MouseDown(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(unchecked((int)0xfffffda2))]
        void MouseMove(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [DispId(unchecked((int)0xfffffda1)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);
    }
}
