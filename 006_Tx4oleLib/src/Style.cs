/*
 * Imports one style object of the text control: IStyle is its dispatch interface, and TXStyleClass
 * is the creatable COM class that implements it. Constructing TXStyleClass with new creates the
 * COM object from the class Guid. Each extern method forwards to the object through the DispId it
 * carries, so the DispIds on the class must match those on IStyle. Tab types and bullet and
 * numbering attributes are indexed properties, written as get_/set_ method pairs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    [ComImport]
    [Guid("AB949ADC-EC97-11D9-9E2B-004005A9ABD2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IStyle
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Apply();

        /// <summary>
        /// get_TabType and set_TabType share DispId 24 and are marked SpecialName, so together they
        /// form one indexed property (get and put) keyed by a short tab index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        short get_TabType(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        void set_TabType(short index, short p1);

        /// <summary>
        /// The BulletConstants value picks which bullet attribute is read. The result comes back as
        /// a VARIANT, so callers must cast it to the type that attribute holds; the setter likewise
        /// takes a boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BulletAttribute(BulletConstants Attribute);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        void set_BulletAttribute(BulletConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NumberingAttribute(NumberingConstants Attribute);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(26)]
        void set_NumberingAttribute(NumberingConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
    }

    /// <summary>
    /// The Guid on this class is the class identifier used to create the COM object, and FCanCreate
    /// marks it as creatable. Its members are virtual extern, so their bodies are the runtime's
    /// forwarding calls into COM.
    /// </summary>
    [ComImport]
    [Guid("AB949ADB-EC97-11D9-9E2B-004005A9ABD2")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TXStyleClass : IStyle, TXStyle
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Apply();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        public virtual extern short get_TabType(short index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        public virtual extern void set_TabType(short index, short p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_BulletAttribute(BulletConstants Attribute);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(25)]
        public virtual extern void set_BulletAttribute(BulletConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_NumberingAttribute(NumberingConstants Attribute);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(26)]
        public virtual extern void set_NumberingAttribute(NumberingConstants Attribute, [MarshalAs(UnmanagedType.Struct)] object p1);
    }
}
