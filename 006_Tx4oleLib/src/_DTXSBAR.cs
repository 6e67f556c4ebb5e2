/*
 * Declares the status bar's dispatch interface, marked hidden in its type library flags. It
 * exposes only AboutBox, called through IDispatch by dispatch id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("AB949AD3-EC97-11D9-9E2B-004005A9ABD2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DTXSBAR {
        [DispId(unchecked((int)0xfffffdd8)), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
