/*
 * Imports the button bar ActiveX control as a creatable COM class whose events come from the
 * _DTXBBAREvents source interface. AboutBox uses DispId -552, the standard about-box dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Tx4oleLib._DTXBBAREvents\0\0")]
    [Guid("AB949AC9-EC97-11D9-9E2B-004005A9ABD2")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TXButtonBarClass : _DTXBBAR, TXButtonBar, _DTXBBAREvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
