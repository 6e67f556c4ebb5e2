/*
 * Declares managed bindings that let .NET code drive the objects of a COM type library through
 * IDispatch: dispatch-only interfaces for styles, style collections and XML element collections,
 * coclass wrappers that create those COM objects, and enums whose numbers are sent across the
 * boundary. No member has a managed body, so each call is routed by the runtime to the COM object
 * and dispatched by the member's DispId. Arguments are converted as their MarshalAs attributes
 * say: I2 to a 16-bit integer, I4 to a 32-bit integer, BStr to a COM string, Struct to a VARIANT,
 * IDispatch to an object reference. Collections pair a default Item at DispId 0 with an enumerator
 * at DispId -4 so they work with indexers and foreach.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;
    
    
    /// <summary>
    /// IDispatch-only interface, so calls are late-bound by DispId and the Guid must match the one
    /// the component registers; the declaration order of members does not affect dispatch.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B63503C-8269-11D8-9E2B-004005A9ABD2")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStyle {
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Apply();
        
        /// <summary>
        /// Reads one entry of an indexed value at DispId 24; index is marshaled as a 16-bit signed
        /// integer, so values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I2)]
        short get_TabType([In()] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// Shares DispId 24 with get_TabType, so both reach the same dispatch member; the index
        /// comes first and the new value p1 last, both as 16-bit integers.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_TabType([In()] [MarshalAs(UnmanagedType.I2)] short index, [In()] [MarshalAs(UnmanagedType.I2)] short p1);
        
        /// <summary>
        /// The enum selector is sent as a 32-bit integer and the result comes back as a VARIANT, so
        /// the managed type of the returned object depends on which attribute was asked for;
        /// callers must cast or convert it.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_BulletAttribute([In()] [MarshalAs(UnmanagedType.I4)] BulletConstants Attribute);

        /// <summary>
        /// Pairs with get_BulletAttribute on DispId 25; p1 is boxed into a VARIANT, so its managed
        /// type decides the VARIANT type the component receives.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_BulletAttribute([In()] [MarshalAs(UnmanagedType.I4)] BulletConstants Attribute, [In()] [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// Same shape as the bullet accessor but keyed by NumberingConstants at DispId 26,
        /// returning a VARIANT whose type varies with the attribute requested.
        /// </summary>
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NumberingAttribute([In()] [MarshalAs(UnmanagedType.I4)] NumberingConstants Attribute);
        
        /// <summary>
        /// Setter half of DispId 26; the value travels as a VARIANT just as in set_BulletAttribute.
        /// </summary>
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_NumberingAttribute([In()] [MarshalAs(UnmanagedType.I4)] NumberingConstants Attribute, [In()] [MarshalAs(UnmanagedType.Struct)] object p1);
    }
    
    /// <summary>
    /// Collection interface for XML elements; DefaultMemberAttribute names Item, which sits at
    /// DispId 0, the standard dispatch value member, so indexing the object reaches Item.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B635036-8269-11D8-9E2B-004005A9ABD2")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IXMLElements {
        
        /// <summary>
        /// Looks up an element by a 32-bit index and returns it as a plain IDispatch reference, so
        /// callers cast it to the interface they need.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] [MarshalAs(UnmanagedType.I4)] int index);
        
        /// <summary>
        /// before and after are optional VARIANTs; when C# callers omit them, Type.Missing is
        /// passed and goes out as an absent argument. The element itself must be an
        /// IDispatch-capable object, and the result is a 16-bit value.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object before, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object after);
        
        /// <summary>
        /// Takes the same 32-bit index type as Item and returns a 16-bit value.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Remove([In()] [MarshalAs(UnmanagedType.I4)] int index);
        
        /// <summary>
        /// Takes no arguments and returns an IDispatch reference.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object InputItem();

        /// <summary>
        /// DispId -4 is the standard new-enum slot; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dispatch interface for a single element; child access goes by element name plus an optional
    /// VARIANT index rather than by position alone.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B635038-8269-11D8-9E2B-004005A9ABD2")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Text")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IXMLElement {

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Select();
        
        /// <summary>
        /// Same optional before and after VARIANT pattern as IXMLElements.Add, so omitted positions
        /// go out as missing arguments.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short AddChild([In()] [MarshalAs(UnmanagedType.IDispatch)] object XMLElement, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object before, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object after);
        
        /// <summary>
        /// The name is sent as a BStr; index is an optional VARIANT and may be left out.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short RemoveChild([In()] [MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Looks a child up by name and optional VARIANT index, returning it as an untyped
        /// IDispatch reference.
        /// </summary>
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChildItem([In()] [MarshalAs(UnmanagedType.BStr)] string ElementName, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object index);
    }
    
    /// <summary>
    /// Style collection keyed by name rather than number: Item at DispId 0 is the default member,
    /// and DispId -4 supplies enumeration.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B63503A-8269-11D8-9E2B-004005A9ABD2")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStyles {
        
        /// <summary>
        /// The name is marshaled as a BStr; the result is an IDispatch reference that callers cast.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] [MarshalAs(UnmanagedType.BStr)] string StyleName);

        /// <summary>
        /// Same enumerator marshaling as IXMLElements, so foreach over the collection yields the
        /// objects the component hands out.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Creatable control coclass; new builds the COM object from this Guid.
    /// ComSourceInterfacesAttribute takes a null-separated list of source interface names, closed
    /// by the trailing double null, and binds the listed events interface for managed event hookup.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B63502D-8269-11D8-9E2B-004005A9ABD2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("Tx4oleLib._DTXRULEREvents\0\0")]
    public class TXRulerClass : _DTXRULER, TXRuler, _DTXRULEREvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard about-box dispatch identifier used by controls.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Creatable coclass; new creates the object by this Guid, and its members repeat IStyle's with
    /// identical DispIds and marshaling, so calls through the class or through the interface
    /// dispatch the same way.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B63503B-8269-11D8-9E2B-004005A9ABD2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class TXStyleClass : IStyle, TXStyle {
        
        /// <summary>
        /// Mirrors IStyle.Apply at DispId 1.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        
        /// <summary>
        /// Mirrors the IStyle getter; the class and interface declarations must keep the same
        /// DispId and marshaling.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I2)]
        public virtual extern short get_TabType([In()] [MarshalAs(UnmanagedType.I2)] short index);

        /// <summary>
        /// Shares DispId 24 with the getter above, with index first and value last.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TabType([In()] [MarshalAs(UnmanagedType.I2)] short index, [In()] [MarshalAs(UnmanagedType.I2)] short p1);
        
        /// <summary>
        /// Returns a VARIANT whose managed type depends on the attribute requested.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_BulletAttribute([In()] [MarshalAs(UnmanagedType.I4)] BulletConstants Attribute);

        /// <summary>
        /// Value is boxed into a VARIANT, as on the interface.
        /// </summary>
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BulletAttribute([In()] [MarshalAs(UnmanagedType.I4)] BulletConstants Attribute, [In()] [MarshalAs(UnmanagedType.Struct)] object p1);
        
        /// <summary>
        /// Getter for DispId 26, keyed by NumberingConstants sent as a 32-bit integer.
        /// </summary>
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_NumberingAttribute([In()] [MarshalAs(UnmanagedType.I4)] NumberingConstants Attribute);
        
        /// <summary>
        /// Setter for DispId 26, value sent as a VARIANT.
        /// </summary>
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_NumberingAttribute([In()] [MarshalAs(UnmanagedType.I4)] NumberingConstants Attribute, [In()] [MarshalAs(UnmanagedType.Struct)] object p1);
    }
    
    /// <summary>
    /// Each member's numeric value is what reaches the component, so numbers must not be renumbered
    /// or reordered.
    /// </summary>
    public enum LoadSaveAttributeConstants {
        
        txDocWidth = 0,
        
        txDocHeight = 1,
        
        txDocLeftMargin = 2,
        
        txDocTopMargin = 3,
        
        txDocRightMargin = 4,
        
        txDocBottomMargin = 5,
        
        txDocTitle = 6,
        
        txDocBkColor = 7,
        
        txCSSFile = 8,
        
        txCSSSaveMode = 9,
        
        txDocAccessPermissions = 10,
        
        txMasterPassword = 11,
        
        txUserPassword = 12,
        
        txImageCompressionQuality = 13,
        
        txImageMaxResolution = 14,
        
        /// <summary>
        /// Numbering jumps from 14 to 28; the gap has to be kept so later members keep the values
        /// the component expects.
        /// </summary>
        txAbsPath = 28,
        
        txBasePath = 29,
        
        txBaseFontSize = 30,
        
        txPropFontName = 31,
        
        txMonoFontName = 32,
        
        txTextColor = 33,
        
        txOverwriteTextColor = 34,
        
        txTextBkColor = 35,
        
        txOverwriteTextBkColor = 36,
        
        txLoadImages = 37,
        
        txEnableLinks = 38,
        
        txEnableHighlights = 39,
        
        txEnableTopics = 40,
        
        /// <summary>
        /// Another jump, from 40 to 50, which must likewise be preserved.
        /// </summary>
        txLinkColor = 50,
        
        txOverwriteLinkColor = 51,
        
        txUnderlineLinks = 52,
    }
    
    /// <summary>
    /// Same coclass pattern as TXRulerClass: creatable control, events interface bound through a
    /// null-separated name list.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B635031-8269-11D8-9E2B-004005A9ABD2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("Tx4oleLib._DTXSBAREvents\0\0")]
    public class TXStatusBarClass : _DTXSBAR, TXStatusBar, _DTXSBAREvents_Event {
        
        /// <summary>
        /// Standard about-box DispId -552.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Same creatable-control pattern with its own events interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B635029-8269-11D8-9E2B-004005A9ABD2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("Tx4oleLib._DTXBBAREvents\0\0")]
    public class TXButtonBarClass : _DTXBBAR, TXButtonBar, _DTXBBAREvents_Event {
        
        /// <summary>
        /// Standard about-box DispId -552.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Values are distinct powers of two starting at 1, so no member is zero.
    /// </summary>
    public enum ListTypeConstants {
        
        txListNone = 1,
        
        txListBulleted = 2,
        
        txListNumbered = 4,
    }
    
    /// <summary>
    /// Plain sequential values from 0.
    /// </summary>
    public enum AppearanceStyles {
        
        txFlat = 0,
        
        tx3D = 1,
        
        txXP = 2,
    }
    
    /// <summary>
    /// Powers of two from 1 to 16, so any bitwise OR of members yields a distinct number.
    /// </summary>
    public enum HeaderFooterConstants {
        
        txHeader = 1,
        
        txFirstHeader = 2,
        
        txFooter = 4,
        
        txFirstFooter = 8,
        
        txMainText = 16,
    }
    
    /// <summary>
    /// Powers of two from 1 to 8, so OR-ed combinations do not collide.
    /// </summary>
    public enum HeaderFooterStyleConstants {
        
        txMouseClick = 1,
        
        txNoDblClk = 2,
        
        txSolidFrame = 4,
        
        txUnframed = 8,
    }
    
    /// <summary>
    /// Sequential values from 0, so the default value of the enum is txFieldStandard.
    /// </summary>
    public enum FieldTypeConstants {
        
        txFieldStandard = 0,
        
        txFieldExternalLink = 1,
        
        txFieldInternalLink = 2,
        
        txFieldPageNumber = 3,
        
        txFieldLinkTarget = 4,
        
        txFieldHighlight = 5,
        
        txFieldTopic = 6,
    }
    
    /// <summary>
    /// Sent as a 32-bit integer by the Bullet attribute accessors to choose which attribute is read
    /// or written.
    /// </summary>
    public enum BulletConstants {
        
        txBulletChar = 0,
        
        txBulletFormatChar = 1,
        
        txBulletLevel = 2,
        
        txBulletPos = 3,
        
        txBulletSize = 4,
        
        txBulletTextPos = 5,
    }
    
    /// <summary>
    /// Selector for the Numbering attribute accessors; values run 0 to 9 in order and are marshaled
    /// as 32-bit integers.
    /// </summary>
    public enum NumberingConstants {
        
        txNumberingContinue = 0,
        
        txNumberingFormat = 1,
        
        txNumberingFormatChar = 2,
        
        txNumberingLevel = 3,
        
        txNumberingPos = 4,
        
        txNumberingPostChar = 5,
        
        txNumberingPreChar = 6,
        
        txNumberingReStart = 7,
        
        txNumberingStart = 8,
        
        txNumberingTextPos = 9,
    }
    
    /// <summary>
    /// Creatable collection coclass; implementing IEnumerable through the DispId -4 member is what
    /// allows foreach directly on an instance.
    /// </summary>
    [ComImport()]
    [GuidAttribute("1B635039-8269-11D8-9E2B-004005A9ABD2")]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class TXStylesClass : IStyles, TXStyles, System.Collections.IEnumerable {
        
        /// <summary>
        /// Mirrors IStyles.Item: name in as a BStr, IDispatch out.
        /// </summary>
        [DispId(0)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In()] [MarshalAs(UnmanagedType.BStr)] string StyleName);

        /// <summary>
        /// Satisfies IEnumerable.GetEnumerator through the custom marshaler that wraps the COM
        /// enumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
