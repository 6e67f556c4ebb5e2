/*
 * The properties of the ruler's dispatch interface, which the other half of _DTXRULER lacks (it
 * holds AboutBox). Types and dispatch ids are those AxTXRuler reads and writes.
 */
namespace Tx4oleLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    public partial interface _DTXRULER {
        
        /// <summary>
        /// ScaleUnits takes id 1 on the ruler, which pushes Language to 2 and ResourceFile to 3,
        /// one above their numbers on the button bar.
        /// </summary>
        [DispId(1)]
        short ScaleUnits {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// -514 is the same stock Enabled id the button bar uses. The standard OLE stock ids keep
        /// their numbers across interfaces, while the control's own ids shift.
        /// </summary>
        [DispId(-514)]
        bool Enabled {
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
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
        /// -515 is the stock hWnd id, with the handle typed as a 32-bit int aliased to
        /// stdole.OLE_HANDLE, exactly as on the button bar.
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
        
        [DispId(2)]
        short Language {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(3)]
        string ResourceFile {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Appearance keeps id 4 here, as on the button bar, but the ruler has no Style property at
        /// 3, where ResourceFile sits instead.
        /// </summary>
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
        /// Direction crosses as the RulerBarDirection enum at id 5. EnablePageMargins follows at 6
        /// as a bool.
        /// </summary>
        [DispId(5)]
        RulerBarDirection Direction {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(6)]
        bool EnablePageMargins {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        // Dispatch id 7 is inferred (the next after EnablePageMargins); no wrapper in the tree
        // gives it.
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_DisplayColor(RulerBarColor index);
        
        /// <summary>
        /// The setter is a SpecialName method rather than a C# property because it takes an index.
        /// The RulerBarColor index comes first and the new OLE_COLOR value p1 last. It shares id 7
        /// with get_DisplayColor, so the read and the write act on the same indexed property.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_DisplayColor(RulerBarColor index, [ComAliasName("stdole.OLE_COLOR")] uint p1);
    }
}
