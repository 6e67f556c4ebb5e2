/*
 * Declares a late-bound COM interface for one XML element of the control's document. Calls go
 * through IDispatch and are matched by DispId, so each DispId must stay as declared, while
 * renaming a method has no effect on which member is called.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [Guid("AB949AD8-EC97-11D9-9E2B-004005A9ABD2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Text")]
    public interface IXMLElement
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Select();

        /// <summary>
        /// before and after are VARIANTs (UnmanagedType.Struct), so the runtime type of the boxed
        /// value decides what is sent. The child element itself travels as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        short AddChild([MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional] [MarshalAs(UnmanagedType.Struct)] object before, [Optional] [MarshalAs(UnmanagedType.Struct)] object after);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        short RemoveChild([MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional] [MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChildItem([MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional] [MarshalAs(UnmanagedType.Struct)] object index);
    }
}
