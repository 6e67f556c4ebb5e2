/*
 * Imports the style collection of the text control. IStyles looks up a style by name and
 * enumerates all styles, and TXStylesClass is the creatable COM class behind it. Each extern
 * member reaches the COM object by its DispId.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [Guid("AB949ADA-EC97-11D9-9E2B-004005A9ABD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IStyles
    {
        /// <summary>
        /// Lookup is by name, sent as a BSTR. The style comes back as a plain IDispatch object, so
        /// callers cast it to IStyle before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([MarshalAs(UnmanagedType.BStr)] string StyleName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Listing IEnumerable lets foreach run over a TXStylesClass directly. GetEnumerator, at DispId
    /// -4, wraps the COM enumerator for that purpose.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AB949AD9-EC97-11D9-9E2B-004005A9ABD2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    public class TXStylesClass : IStyles, TXStyles, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.BStr)] string StyleName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
