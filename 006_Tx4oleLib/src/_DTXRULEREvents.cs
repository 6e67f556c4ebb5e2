/*
 * Declares the ruler's mouse event interface for dispatch calls, and the ruler sink helper
 * implements it. The native ruler reaches each method by its fixed dispatch id, not by name or
 * position. Renaming or reordering methods here therefore changes nothing, but changing an id
 * does.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), Guid("AB949AD0-EC97-11D9-9E2B-004005A9ABD2")]
    public interface _DTXRULEREvents {
        [DispId(unchecked((int)0xfffffda3)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [DispId(unchecked((int)0xfffffda2)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

        [DispId(unchecked((int)0xfffffda1)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);
    }

}
