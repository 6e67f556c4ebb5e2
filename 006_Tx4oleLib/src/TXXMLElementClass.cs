/*
 * Declares a COM-imported XML element object for use from .NET. Each method is an extern
 * InternalCall member, so the runtime forwards every call to the COM class registered under this
 * GUID, and no managed code runs here. DispIds identify the members for late-bound callers.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    //=====================================================
    //d Class of the XML Element object.
    //=====================================================
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Text")]
    [Guid("AB949AD7-EC97-11D9-9E2B-004005A9ABD2")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TXXMLElementClass : IXMLElement, TXXMLElement
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual void Select();

        /// <summary>
        /// The element is passed as an IDispatch pointer. The before and after arguments are
        /// marshaled as VARIANTs and may be omitted. PreserveSig returns the short result unchanged
        /// instead of converting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        public extern virtual short AddChild([MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional] [MarshalAs(UnmanagedType.Struct)] object before, [Optional] [MarshalAs(UnmanagedType.Struct)] object after);

        /// <summary>
        /// The index argument is an optional VARIANT alongside the name.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public extern virtual short RemoveChild([MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId 4 is skipped, so ChildItem uses 5. The child is returned as an IDispatch object
        /// that the caller must cast.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object ChildItem([MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional] [MarshalAs(UnmanagedType.Struct)] object index);

    }
}
