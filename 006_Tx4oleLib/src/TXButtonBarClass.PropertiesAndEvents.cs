/*
 * The properties of _DTXBBAR and the events of _DTXBBAREvents_Event on the button bar's coclass,
 * which the other half of TXButtonBarClass lacks.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    public partial class TXButtonBarClass
    {
        /// <summary>
        /// Enabled, BorderStyle and hWnd use negative dispatch ids, which are OLE's reserved
        /// stock-property ids. A container asking for a stock property by its standard id reaches
        /// these members, not the positive custom ids further down.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            // The accessor is extern with InternalCall, so it has no managed body. The runtime
            // supplies one that forwards the call to the underlying COM object under this dispatch
            // id, and PreserveSig keeps the signature exactly as declared.
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The setter repeats the property's id. Getter, setter and property must all carry the
            // same id, or a late-bound put and get would reach different members.
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// BorderStyle travels as a 16-bit short, and nothing here checks its range. Which values
        /// are accepted is decided inside the control.
        /// </summary>
        [DispId(-504)]
        public virtual extern short BorderStyle
        {
            // This getter follows the same forwarding pattern as Enabled. Every accessor in this
            // class differs only in its id, its type and, for the one string property, its
            // marshalling attributes.
            [DispId(-504), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-504), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ComAliasName records that the type library types this value as OLE_HANDLE, which this
        /// declaration carries as a 32-bit int.
        /// </summary>
        [DispId(-515), ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int hWnd
        {
            [DispId(-515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // hWnd is declared with a setter as well, so a write is forwarded to the control like
            // any other property, and what happens to it is up to the control.
            [DispId(-515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The custom properties number their dispatch ids from 1 upward in declaration order, 1
        /// through 25 with no gaps. Each id has to match the one the control's type library
        /// assigns, because a late-bound caller finds a member by id alone, so renumbering one
        /// silently binds its name to another member.
        /// </summary>
        [DispId(1)]
        public virtual extern short Language
        {
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ResourceFile is the only string property, and it crosses in both directions as a BSTR,
        /// the length-prefixed string type of COM Automation.
        /// </summary>
        [DispId(2)]
        public virtual extern string ResourceFile
        {
            // The return attribute governs the value leaving the getter, and the param attribute
            // below governs the value entering the setter. Both are needed because each accessor
            // is marshalled on its own.
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Style and Appearance share the AppearanceStyles type but have separate ids, 3 and 4.
        /// They are two distinct members on the control, and setting one does not pass through the
        /// other.
        /// </summary>
        [DispId(3)]
        public virtual extern AppearanceStyles Style
        {
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        public virtual extern AppearanceStyles Appearance
        {
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// From here through PosTabSelect every property has one shape: a short read and written
        /// under its own id, 5 to 25. For example, a late-bound invoke of id 10 reaches PosParaLeft
        /// and nothing else.
        /// </summary>
        [DispId(5)]
        public virtual extern short PosFontName
        {
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(6)]
        public virtual extern short PosFontSize
        {
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(7)]
        public virtual extern short PosFontBold
        {
            [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(8)]
        public virtual extern short PosFontItalic
        {
            [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(9)]
        public virtual extern short PosFontUnderline
        {
            [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The four PosPara properties take ids 10 to 13 in a row, just as the five PosFont
        /// properties took 5 to 9.
        /// </summary>
        [DispId(10)]
        public virtual extern short PosParaLeft
        {
            [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(11)]
        public virtual extern short PosParaRight
        {
            [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(12)]
        public virtual extern short PosParaCentered
        {
            [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(13)]
        public virtual extern short PosParaJustified
        {
            [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(14)]
        public virtual extern short PosListBulleted
        {
            [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(15)]
        public virtual extern short PosListNumbered
        {
            [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PosZoom is a short like its neighbours, so any value passed must fit in 16 bits before
        /// it reaches the control.
        /// </summary>
        [DispId(16)]
        public virtual extern short PosZoom
        {
            [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(17)]
        public virtual extern short PosControlChars
        {
            [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The four PosTab properties from here take ids 18 to 21, and PosTabSelect further down
        /// has id 25.
        /// </summary>
        [DispId(18)]
        public virtual extern short PosTabLeft
        {
            [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(19)]
        public virtual extern short PosTabRight
        {
            [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(20)]
        public virtual extern short PosTabCentered
        {
            [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(21)]
        public virtual extern short PosTabDecimal
        {
            [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PosStyle, id 22, sits between the tab group and the XML pair and follows the same get
        /// and set pattern.
        /// </summary>
        [DispId(22)]
        public virtual extern short PosStyle
        {
            [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PosXMLAdd and PosXMLRemove hold the consecutive ids 23 and 24.
        /// </summary>
        [DispId(23)]
        public virtual extern short PosXMLAdd
        {
            [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(24)]
        public virtual extern short PosXMLRemove
        {
            [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PosTabSelect, id 25, is the highest custom id declared here. A property added to the
        /// type library would need an id none of these members already uses.
        /// </summary>
        [DispId(25)]
        public virtual extern short PosTabSelect
        {
            [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The mouse events are extern too, so the runtime supplies their add and remove. These
        /// attach or detach delegates through the _DTXBBAREvents_Event source, and a handler added
        /// here runs when the control raises the matching event.
        /// </summary>
        public virtual extern event _DTXBBAREvents_MouseDownEventHandler MouseDown;
        /// <summary>
        /// MouseMove uses its own handler delegate type, so its handler signature is fixed by that
        /// delegate rather than shared with MouseDown.
        /// </summary>
        public virtual extern event _DTXBBAREvents_MouseMoveEventHandler MouseMove;
        /// <summary>
        /// MouseUp completes the three mouse events. A handler should be removed by the same
        /// delegate instance that was added, or the detach finds no match.
        /// </summary>
        public virtual extern event _DTXBBAREvents_MouseUpEventHandler MouseUp;
    }
}
