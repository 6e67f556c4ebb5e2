/*
 * Declares a COM-imported collection of XML elements. Calls go straight to the native object
 * through extern InternalCall members. The class adds IEnumerable so managed code can iterate the
 * native collection with foreach. Item, with DispId 0, is the collection's default member, and
 * index-based Add and Remove change its contents.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    //=====================================================
    //d Class of the XML element collection object.
    //=====================================================
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [Guid("AB949AD5-EC97-11D9-9E2B-004005A9ABD2")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TXXMLElementsClass : IXMLElements, TXXMLElements, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default value, matching DefaultMember("Item"), so late-bound
        /// callers can index the collection directly.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Item(int index);

        /// <summary>
        /// Same optional before/after VARIANT pattern as the element's AddChild.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        public extern virtual short Add([MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional] [MarshalAs(UnmanagedType.Struct)] object before, [Optional] [MarshalAs(UnmanagedType.Struct)] object after);

        /// <summary>
        /// Removal here is by integer index only, unlike the element's name-based RemoveChild.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual short Remove(int index);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4)]
        public extern virtual object InputItem();

        /// <summary>
        /// DispId -4 marks the COM new-enumerator member. The custom marshaler wraps the native
        /// IEnumVARIANT as a .NET IEnumerator, which lets foreach work.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();

    }
}
