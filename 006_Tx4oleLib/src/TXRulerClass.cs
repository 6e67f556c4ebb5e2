/*
 * Imports the ruler ActiveX control as a creatable COM class whose events come from the
 * _DTXRULEREvents source interface. AboutBox uses DispId -552, the standard about-box dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [Guid("AB949ACD-EC97-11D9-9E2B-004005A9ABD2")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Tx4oleLib._DTXRULEREvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TXRulerClass : _DTXRULER, TXRuler, _DTXRULEREvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
