/*
 * Declares the ruler's dispatch interface. Its only method, AboutBox, is reached through IDispatch
 * by its dispatch id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4112), Guid("AB949ACF-EC97-11D9-9E2B-004005A9ABD2")]
    public partial interface _DTXRULER {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(unchecked((int)0xfffffdd8))]
        void AboutBox();
    }
}
