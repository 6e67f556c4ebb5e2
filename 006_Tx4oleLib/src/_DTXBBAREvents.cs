/*
 * Declares the button bar's mouse event interface as a COM dispatch interface, so the native
 * control calls each method by its dispatch id. The button bar sink helper implements this
 * interface. The ids on the methods must match what the control sends, or its calls reach no
 * method.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("AB949ACC-EC97-11D9-9E2B-004005A9ABD2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DTXBBAREvents {
        [DispId(unchecked((int)0xfffffda3)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [DispId(unchecked((int)0xfffffda2)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [DispId(unchecked((int)0xfffffda1)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);
    }

}
