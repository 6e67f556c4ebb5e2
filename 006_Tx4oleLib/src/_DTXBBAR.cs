/*
 * Declares the button bar's dispatch interface, marked hidden by its type library flags. It
 * exposes only AboutBox, called through IDispatch by dispatch id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AB949ACB-EC97-11D9-9E2B-004005A9ABD2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public partial interface _DTXBBAR {
        [DispId(unchecked((int)0xfffffdd8)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
