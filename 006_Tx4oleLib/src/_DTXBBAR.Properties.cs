/*
 * The properties of the button bar's dispatch interface, which the other half of _DTXBBAR lacks (it
 * holds AboutBox). Types and dispatch ids are those AxTXButtonBar reads and writes.
 */
namespace Tx4oleLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    public partial interface _DTXBBAR {
        
        /// <summary>
        /// -514 is the standard OLE dispatch id for the stock Enabled property, not a number this
        /// control chose for itself. The ruler's Enabled uses the same id, so code written against
        /// either interface reaches the same kind of member.
        /// </summary>
        [DispId(-514)]
        bool Enabled {
            // Each accessor repeats its property's dispatch id because COM reads and writes a
            // property under one id, telling the two apart only by the kind of invocation. If the
            // getter and setter carried different ids, a read and a write of Enabled would reach
            // two different members of the control.
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // InternalCall means the accessor has no managed body and the runtime forwards it to
            // the native control. There is no C# code behind any property here to step into or
            // change.
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -504 is the standard OLE id for the stock BorderStyle property. Its value crosses as a
        /// 16-bit short rather than an enum, so the control alone decides which numbers it accepts.
        /// </summary>
        [DispId(-504)]
        short BorderStyle {
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -515 is the stock hWnd id. ComAliasName only records the int as stdole.OLE_HANDLE in
        /// type-library terms; to .NET it stays a 32-bit int, so a caller holding an IntPtr handle
        /// has to convert it to int to compare or assign it.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Language holds id 1 on this interface but 2 on the ruler, where ScaleUnits takes 1.
        /// Dispatch ids belong to one interface, so a declaration copied from one to the other must
        /// take the other's number.
        /// </summary>
        [DispId(1)]
        short Language {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Both the getter's return and the setter's value are marked as BSTR, the COM
        /// length-prefixed string. Each direction carries its own attribute, so a string crosses
        /// the boundary as a BSTR whether it is read or written.
        /// </summary>
        [DispId(2)]
        string ResourceFile {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Style and Appearance share the AppearanceStyles enum, at ids 3 and 4. Here Appearance is
        /// a control-specific id, not the stock -520 that the Toc class uses for its own
        /// short-typed Appearance.
        /// </summary>
        [DispId(3)]
        AppearanceStyles Style {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(4)]
        AppearanceStyles Appearance {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PosFontName opens an unbroken run of 21 short properties, ids 5 through 25 in
        /// declaration order, one for each Pos name. A further member would need the id the control
        /// itself assigns, which need not be the next free number.
        /// </summary>
        [DispId(5)]
        short PosFontName {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(6)]
        short PosFontSize {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Like every Pos property, PosFontBold is a short rather than a bool, even where the name
        /// reads as an on/off state. Callers pass and receive a number here, while Enabled above
        /// takes a real bool.
        /// </summary>
        [DispId(7)]
        short PosFontBold {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        short PosFontItalic {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(9)]
        short PosFontUnderline {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(10)]
        short PosParaLeft {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(11)]
        short PosParaRight {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(12)]
        short PosParaCentered {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(13)]
        short PosParaJustified {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(14)]
        short PosListBulleted {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(15)]
        short PosListNumbered {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PosZoom sits at 16, in the middle of the run. Its position in the file carries no
        /// meaning; only the DispId on the property and on both accessors tells the control which
        /// member is meant.
        /// </summary>
        [DispId(16)]
        short PosZoom {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(17)]
        short PosControlChars {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(18)]
        short PosTabLeft {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(19)]
        short PosTabRight {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(20)]
        short PosTabCentered {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(21)]
        short PosTabDecimal {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(22)]
        short PosStyle {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(22)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PosXMLAdd and PosXMLRemove are separate properties at 23 and 24, each with its own
        /// getter and setter. Writing one does nothing to the other as far as this declaration
        /// shows.
        /// </summary>
        [DispId(23)]
        short PosXMLAdd {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(24)]
        short PosXMLRemove {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(24)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// PosTabSelect closes the run at 25, the highest id on this interface. Its getter and
        /// setter repeat 25, like every accessor in this file.
        /// </summary>
        [DispId(25)]
        short PosTabSelect {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
