/*
 * The properties of _DTXRULER and the events of _DTXRULEREvents_Event on the ruler's coclass, which
 * the other half of TXRulerClass lacks.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    public partial class TXRulerClass
    {
        /// <summary>
        /// Both accessors are extern with InternalCall, so the runtime supplies their bodies and
        /// there is no managed code behind them to step into or change. The DispId on each accessor
        /// repeats the property's id, so a read and a write reach the same member. ScaleUnits is a
        /// 16-bit short: (short)40000 wraps to -25536 before it is sent.
        /// </summary>
        [DispId(1)]
        public virtual extern short ScaleUnits
        {
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// -514 is the standard OLE id for the stock Enabled property, the same id that
        /// _DTX4OLE.Enabled uses on the word-processing control.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// -504 is the stock OLE BorderStyle id, whereas _DTX4OLE gives its own BorderStyle the
        /// custom id 4. An id only names a member within its own interface.
        /// </summary>
        [DispId(-504)]
        public virtual extern short BorderStyle
        {
            [DispId(-504), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-504), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// -515 is the stock hWnd id. OLE_HANDLE is a 32-bit value, which the int type mirrors.
        /// </summary>
        [DispId(-515), ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int hWnd
        {
            [DispId(-515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-515), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Language and ResourceFile take ids 2 and 3 here, but 36 and 135 on _DTX4OLE, so the ids
        /// cannot be copied between the two.
        /// </summary>
        [DispId(2)]
        public virtual extern short Language
        {
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// BStr marshaling turns the returned BSTR into a new managed string, and turns the
        /// assigned string into a BSTR for the call.
        /// </summary>
        [DispId(3)]
        public virtual extern string ResourceFile
        {
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The enum crosses as its numeric value, and C# does not range-check enum casts, so
        /// (AppearanceStyles)99 reaches the control unchecked on this side. The same holds for
        /// Direction.
        /// </summary>
        [DispId(4)]
        public virtual extern AppearanceStyles Appearance
        {
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(5)]
        public virtual extern RulerBarDirection Direction
        {
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(6)]
        public virtual extern bool EnablePageMargins
        {
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// C# cannot declare a named property that takes an argument, so the indexed DisplayColor
        /// is a get_/set_ pair marked SpecialName and sharing id 7. OLE_COLOR keeps red in the low
        /// byte, so pure red reads as 0x000000FF.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_DisplayColor(RulerBarColor index);

        /// <summary>
        /// The index comes first and the new color p1 last, matching the getter's single index
        /// argument. A high byte of 0x80 marks a system color index rather than an RGB value.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayColor(RulerBarColor index, [ComAliasName("stdole.OLE_COLOR")] uint p1);

        /// <summary>
        /// The add and remove accessors are extern too, so there is no managed backing field to
        /// inspect, clear or raise the event from.
        /// </summary>
        public virtual extern event _DTXRULEREvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DTXRULEREvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DTXRULEREvents_MouseUpEventHandler MouseUp;
    }
}
