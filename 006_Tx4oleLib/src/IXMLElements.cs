/*
 * Declares the late-bound COM collection interface over XML elements. It gives indexed access,
 * insertion, removal and enumeration, and each call is dispatched by its DispId.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [DefaultMember("Item")]
    [Guid("AB949AD6-EC97-11D9-9E2B-004005A9ABD2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IXMLElements
    {
        /// <summary>
        /// DispId 0 is the dispatch default value and matches DefaultMember("Item"), so languages
        /// with default-member syntax can index the collection directly by an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short Add([MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional] [MarshalAs(UnmanagedType.Struct)] object before, [Optional] [MarshalAs(UnmanagedType.Struct)] object after);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        short Remove(int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InputItem();

        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler turns the IEnumVARIANT
        /// returned by the COM object into an IEnumerator, which lets foreach walk the elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
