/*
 * The properties of _DTX4OLE and the events of _DTX4OLEEvents_Event on the control's coclass, which
 * the other half of NorvoZoClass lacks. Like every member of a COM import class they have no body;
 * the runtime forwards them to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    public partial class NorvoZoClass
    {
        /// <summary>
        /// DISPID -514 is the OLE standard dispatch id for Enabled, just as -501, -513 and -515
        /// below are for BackColor, ForeColor and hWnd. A host that sets these stock properties by
        /// the standard id reaches the same members as a caller of this class. As a COM argument a
        /// bool crosses as VARIANT_BOOL, which is -1 for true and 0 for false.
        /// </summary>
        [DispId(-514)]
        public virtual extern bool Enabled
        {
            // Each accessor repeats the property's id, and both must keep it unchanged. In a
            // dispatch call the id, not the name, selects the member, so a mismatch would send the
            // get and the put to different members.
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-514), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// OLE_COLOR is a 32-bit value, hence uint. With a high byte of 0 it holds 0x00BBGGRR, so
        /// 0x000000FF is pure red and 0x00FF0000 pure blue. A high byte of 0x80 marks a system
        /// color index instead, so 0x80000005 means system color 5.
        /// System.Drawing.ColorTranslator.ToOle returns an int, which needs a cast to uint before
        /// it is assigned here.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint BackColor
        {
            [DispId(-501), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-501), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ForeColor uses the same OLE_COLOR encoding as BackColor, and the standard id -513 makes
        /// it the stock ForeColor for any host that sets it by id.
        /// </summary>
        [DispId(-513), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint ForeColor
        {
            [DispId(-513), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(-513), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// OLE_HANDLE is 32 bits wide, so the window handle is an int here. It must be wrapped, for
        /// example with new IntPtr(value), before it is passed to APIs that take IntPtr.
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
        /// Ids from 1 upward are the control's own. They run from 1 through 82 without a gap down
        /// to DataText. After that the ids declared here start at 105 and skip values, with 103
        /// taken by the indexed ObjectDistance methods near the end.
        /// </summary>
        [DispId(1)]
        public virtual extern bool TabKey
        {
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Every property in this class has both a getter and a setter, including those whose names
        /// read like status, such as CanUndo or CurrentPages. The compiler therefore accepts an
        /// assignment to any of them, and only the control at run time decides what a put does.
        /// </summary>
        [DispId(2)]
        public virtual extern bool FormatSelection
        {
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Strings cross as BSTR, the length-prefixed COM string, in both directions. MarshalAs
        /// cannot be applied to a property, so the getter's return value and the setter's value
        /// parameter each carry their own attribute, and a new string property needs both.
        /// </summary>
        [DispId(3)]
        public virtual extern string VTSpellDictionary
        {
            // The returned BSTR becomes a new managed string. A string already read does not
            // follow later changes in the control, so read the property again to see them.
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// BorderStyle and BackStyle are 16-bit integers. A value outside -32768..32767 needs an
        /// explicit cast, and an unchecked cast wraps, so unchecked((short)40000) arrives as
        /// -25536.
        /// </summary>
        [DispId(4)]
        public virtual extern short BorderStyle
        {
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(5)]
        public virtual extern short BackStyle
        {
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// FontBold through FontUnderline are short, not bool, so they do not cross as
        /// VARIANT_BOOL. Using one in a condition needs an explicit comparison such as FontBold !=
        /// 0.
        /// </summary>
        [DispId(6)]
        public virtual extern short FontBold
        {
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(7)]
        public virtual extern short FontItalic
        {
            [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(8)]
        public virtual extern string FontName
        {
            [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// FontSize is a 16-bit integer, so no fractional size can pass through this property. A
        /// double must be rounded or truncated to a short before it is assigned.
        /// </summary>
        [DispId(9)]
        public virtual extern short FontSize
        {
            [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(10)]
        public virtual extern short FontStrikethru
        {
            [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(11)]
        public virtual extern short FontUnderline
        {
            [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PageWidth and PageHeight are 32-bit, unlike the 16-bit font, frame and indent values.
        /// Copying a page value into one of those needs a narrowing cast, while the other direction
        /// widens implicitly.
        /// </summary>
        [DispId(12)]
        public virtual extern int PageWidth
        {
            [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(13)]
        public virtual extern int PageHeight
        {
            [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(14)]
        public virtual extern short ScrollBars
        {
            [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Text moves its value as one BSTR per call, so each get copies the whole string across
        /// and each set sends all of it. A BSTR may hold embedded null characters, and these
        /// survive into the managed string.
        /// </summary>
        [DispId(15)]
        public virtual extern string Text
        {
            [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(16)]
        public virtual extern short Alignment
        {
            [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(17)]
        public virtual extern short FrameDistance
        {
            [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(18)]
        public virtual extern short FrameLineWidth
        {
            [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(19)]
        public virtual extern short FrameStyle
        {
            [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ScrollPosX and ScrollPosY are separate dispatch calls. Setting both takes two puts, and
        /// reading the pair takes two gets, with no step here that joins them.
        /// </summary>
        [DispId(20)]
        public virtual extern int ScrollPosX
        {
            [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(21)]
        public virtual extern int ScrollPosY
        {
            [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The four margins carry ids 22 to 25 in the order of their suffixes L, T, R and B. Each
        /// is a 32-bit value set by its own call.
        /// </summary>
        [DispId(22)]
        public virtual extern int PageMarginL
        {
            [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(23)]
        public virtual extern int PageMarginT
        {
            [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(24)]
        public virtual extern int PageMarginR
        {
            [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(25)]
        public virtual extern int PageMarginB
        {
            [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// PrintDevice is a 32-bit int like hWnd, but it has no OLE_HANDLE alias.
        /// </summary>
        [DispId(26)]
        public virtual extern int PrintDevice
        {
            [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(27)]
        public virtual extern bool ControlChars
        {
            [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(28)]
        public virtual extern bool HideSelection
        {
            [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(29)]
        public virtual extern bool InsertionMode
        {
            [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// SelLength has id 30 and SelStart id 31, but nothing in this class ties them together.
        /// Changing a selection through these properties takes two separate puts, one per property.
        /// </summary>
        [DispId(30)]
        public virtual extern int SelLength
        {
            [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(31)]
        public virtual extern int SelStart
        {
            [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// SelText and RTFSelText (id 50) are both plain BSTRs typed as string. The marshaler
        /// copies their characters without looking at what format the content is in.
        /// </summary>
        [DispId(32)]
        public virtual extern string SelText
        {
            [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(33)]
        public virtual extern bool ClipChildren
        {
            [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(34)]
        public virtual extern bool ClipSiblings
        {
            [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(35)]
        public virtual extern short SizeMode
        {
            [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(36)]
        public virtual extern short Language
        {
            [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(37)]
        public virtual extern short ViewMode
        {
            [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(38)]
        public virtual extern bool PrintOffset
        {
            [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ZoomFactor and PrintZoom (id 49) are both 16-bit, so a zoom value computed as int or
        /// double needs a cast before it is assigned.
        /// </summary>
        [DispId(39)]
        public virtual extern short ZoomFactor
        {
            [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// FieldCurrent, TabCurrent and ObjectCurrent are 16-bit, while FieldStart, FieldEnd,
        /// FieldPosX and FieldPosY further down are 32-bit. Arithmetic that mixes them promotes the
        /// short to int, and storing a result back into a short property needs a cast.
        /// </summary>
        [DispId(40)]
        public virtual extern short FieldCurrent
        {
            [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(41)]
        public virtual extern bool FieldChangeable
        {
            [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(42)]
        public virtual extern bool FieldDeleteable
        {
            [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(43)]
        public virtual extern string FieldText
        {
            [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(44)]
        public virtual extern short TabCurrent
        {
            [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(45)]
        public virtual extern short TabType
        {
            [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// TabPos is 32-bit, while the TabCurrent and TabType it sits beside are 16-bit.
        /// </summary>
        [DispId(46)]
        public virtual extern int TabPos
        {
            [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(47)]
        public virtual extern short BaseLine
        {
            [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(48)]
        public virtual extern short LineSpacing
        {
            [DispId(48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(49)]
        public virtual extern short PrintZoom
        {
            [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(50)]
        public virtual extern string RTFSelText
        {
            [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(51)]
        public virtual extern string ImageFilters
        {
            [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(52)]
        public virtual extern string ImageFilename
        {
            [DispId(52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(53)]
        public virtual extern short LineSpacingT
        {
            [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(54)]
        public virtual extern short ObjectCurrent
        {
            [DispId(54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// StatusBarHandle, RulerHandle and ButtonBarHandle are plain 32-bit ints with no
        /// OLE_HANDLE alias, unlike hWnd. They are read and set the same way as any other int
        /// property here.
        /// </summary>
        [DispId(55)]
        public virtual extern int StatusBarHandle
        {
            [DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(56)]
        public virtual extern int RulerHandle
        {
            [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(57)]
        public virtual extern int ButtonBarHandle
        {
            [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ObjectScaleX and ObjectScaleY are separate 16-bit values, each changed by its own put.
        /// </summary>
        [DispId(58)]
        public virtual extern short ObjectScaleX
        {
            [DispId(58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(59)]
        public virtual extern short ObjectScaleY
        {
            [DispId(59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(60)]
        public virtual extern short ObjectTextflow
        {
            [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(61)]
        public virtual extern short ObjectSizeMode
        {
            [DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(62)]
        public virtual extern short ImageSaveMode
        {
            [DispId(62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(63)]
        public virtual extern short ImageDisplayMode
        {
            [DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(64)]
        public virtual extern bool PrintColors
        {
            [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(64), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(65)]
        public virtual extern short EditMode
        {
            [DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(66)]
        public virtual extern short MousePointer
        {
            [DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(67)]
        public virtual extern int NextWindow
        {
            [DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// CanUndo and CanRedo are short, while CanCopy and CanPaste further down are bool. Code
        /// that treats the four alike has to compare the first two with 0 and can use the last two
        /// directly.
        /// </summary>
        [DispId(68)]
        public virtual extern short CanUndo
        {
            [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(69)]
        public virtual extern short CanRedo
        {
            [DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(70)]
        public virtual extern int CurrentPages
        {
            [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// FieldPosX, FieldPosY, FieldStart and FieldEnd carry ids 71 to 74 and are 32-bit.
        /// </summary>
        [DispId(71)]
        public virtual extern int FieldPosX
        {
            [DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(72)]
        public virtual extern int FieldPosY
        {
            [DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(73)]
        public virtual extern int FieldStart
        {
            [DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(74)]
        public virtual extern int FieldEnd
        {
            [DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// IndentL, IndentR, IndentFL, IndentT and IndentB take ids 75 to 79 and are all 16-bit.
        /// </summary>
        [DispId(75)]
        public virtual extern short IndentL
        {
            [DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(76)]
        public virtual extern short IndentR
        {
            [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(76), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(77)]
        public virtual extern short IndentFL
        {
            [DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(78)]
        public virtual extern short IndentT
        {
            [DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(79)]
        public virtual extern short IndentB
        {
            [DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// TextBkColor uses the same OLE_COLOR encoding as BackColor, so a system color index such
        /// as 0x80000005 is as acceptable to the marshaler here as an RGB value.
        /// </summary>
        [DispId(80), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint TextBkColor
        {
            [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DataFormat (id 81) is 16-bit and DataText (id 82) is a BSTR. DataTextFormat appears
        /// separately much later as id 134.
        /// </summary>
        [DispId(81)]
        public virtual extern short DataFormat
        {
            [DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(82)]
        public virtual extern string DataText
        {
            [DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ViewSection starts the ids above the unbroken run; this class declares no member with an
        /// id from 83 to 102 or with 104.
        /// </summary>
        [DispId(105)]
        public virtual extern short ViewSection
        {
            [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(106)]
        public virtual extern string ViewImagePath
        {
            [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(107)]
        public virtual extern bool AutoExpand
        {
            [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(110)]
        public virtual extern bool TableCanInsert
        {
            [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(111)]
        public virtual extern bool TableCanDeleteLines
        {
            [DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(111), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(113)]
        public virtual extern bool EnableHyperlinks
        {
            [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(115)]
        public virtual extern bool TableGridLines
        {
            [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(116)]
        public virtual extern bool TableCanChangeAttr
        {
            [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(120)]
        public virtual extern short TableAtInputPos
        {
            [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(121)]
        public virtual extern short TableColAtInputPos
        {
            [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(122)]
        public virtual extern short TableRowAtInputPos
        {
            [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(123)]
        public virtual extern short FontUnderlineStyle
        {
            [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(134)]
        public virtual extern short DataTextFormat
        {
            [DispId(134), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(134), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(135)]
        public virtual extern string ResourceFile
        {
            [DispId(135), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(135), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// MarshalAs(UnmanagedType.Struct) on object marshals the value as a VARIANT whose type
        /// follows the object's runtime type. A boxed int crosses as VT_I4, a string as VT_BSTR and
        /// null as VT_EMPTY. A get returns whatever VARIANT the control produced as a boxed object,
        /// so test its type before casting.
        /// </summary>
        [DispId(136)]
        public virtual extern object CurrentInputPosition
        {
            [DispId(136), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(136), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Enum-typed properties cross as their underlying integer. Any number cast to
        /// HeaderFooterStyleConstants compiles and is sent unchanged, even when it matches no named
        /// member.
        /// </summary>
        [DispId(139)]
        public virtual extern HeaderFooterStyleConstants HeaderFooterStyle
        {
            [DispId(139), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(139), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// HeaderFooter marshals the same way as HeaderFooterStyle; its enum type restricts the
        /// values only at compile time.
        /// </summary>
        [DispId(140)]
        public virtual extern HeaderFooterConstants HeaderFooter
        {
            [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// FieldAtInputPos is 16-bit like FieldCurrent.
        /// </summary>
        [DispId(145)]
        public virtual extern short FieldAtInputPos
        {
            [DispId(145), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(145), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ObjectItem is a VARIANT like CurrentInputPosition. A COM object held in it comes back as
        /// a runtime callable wrapper typed as object, and it is used by casting it to an interface
        /// it implements.
        /// </summary>
        [DispId(146)]
        public virtual extern object ObjectItem
        {
            [DispId(146), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(146), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// LockWindowUpdate is a bool and crosses as VARIANT_BOOL, like Enabled.
        /// </summary>
        [DispId(150)]
        public virtual extern bool LockWindowUpdate
        {
            [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(151)]
        public virtual extern bool CanCopy
        {
            [DispId(151), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(151), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(152)]
        public virtual extern bool CanPaste
        {
            [DispId(152), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(152), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ListType is enum-typed like HeaderFooter, so it takes any integer cast to
        /// ListTypeConstants.
        /// </summary>
        [DispId(155)]
        public virtual extern ListTypeConstants ListType
        {
            [DispId(155), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(155), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// TableCanDeleteColumn, TableCanInsertColumn and TableCanInsertLines take ids 161 to 163,
        /// apart from the earlier TableCanInsert and TableCanDeleteLines at 110 and 111.
        /// </summary>
        [DispId(161)]
        public virtual extern bool TableCanDeleteColumn
        {
            [DispId(161), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(161), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(162)]
        public virtual extern bool TableCanInsertColumn
        {
            [DispId(162), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(162), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(163)]
        public virtual extern bool TableCanInsertLines
        {
            [DispId(163), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(163), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Device is another VARIANT. Like Styles at id 178, its declaration does not fix what it
        /// holds; that is known only from the object it returns.
        /// </summary>
        [DispId(172)]
        public virtual extern object Device
        {
            [DispId(172), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(172), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// StyleCurrent is a BSTR, so style names pass as managed strings in both directions.
        /// </summary>
        [DispId(175)]
        public virtual extern string StyleCurrent
        {
            [DispId(175), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(175), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(176)]
        public virtual extern short WordWrapMode
        {
            [DispId(176), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(176), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(178)]
        public virtual extern object Styles
        {
            [DispId(178), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(178), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(179)]
        public virtual extern short XMLEditMode
        {
            [DispId(179), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(179), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ImageExportFilters, ImageExportFormat and ImageExportFilename take ids 180 to 182. The
        /// format is 16-bit and the other two are BSTRs.
        /// </summary>
        [DispId(180)]
        public virtual extern string ImageExportFilters
        {
            [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(181)]
        public virtual extern short ImageExportFormat
        {
            [DispId(181), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(181), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(182)]
        public virtual extern string ImageExportFilename
        {
            [DispId(182), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(182), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(184)]
        public virtual extern bool TableCanSplit
        {
            [DispId(184), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(184), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ImageExportCompressionQuality and ImageExportMaxResolution are 16-bit, so neither can go
        /// above 32767.
        /// </summary>
        [DispId(189)]
        public virtual extern short ImageExportCompressionQuality
        {
            [DispId(189), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(189), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(190)]
        public virtual extern short ImageExportMaxResolution
        {
            [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// AllowUndo is a bool, while CanUndo is a short, so the two need different tests.
        /// </summary>
        [DispId(191)]
        public virtual extern bool AllowUndo
        {
            [DispId(191), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(191), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// TextFrameBackColor uses the same OLE_COLOR encoding as BackColor.
        /// </summary>
        [DispId(201), ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint TextFrameBackColor
        {
            [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(201), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(202)]
        public virtual extern short TextFrameBorderWidth
        {
            [DispId(202), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(202), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ObjectWidth and ObjectHeight are 16-bit, so their largest value is 32767, while the page
        /// sizes above are 32-bit.
        /// </summary>
        [DispId(204)]
        public virtual extern short ObjectWidth
        {
            [DispId(204), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(204), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(205)]
        public virtual extern short ObjectHeight
        {
            [DispId(205), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(205), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(209)]
        public virtual extern bool TextFrameMarkerLines
        {
            [DispId(209), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(209), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// C# cannot declare a named property that takes an index, so ObjectDistance appears as a
        /// get_ and set_ method pair marked SpecialName. Both carry id 103, and a C# caller invokes
        /// them as ordinary methods, for example get_ObjectDistance(2).
        /// </summary>
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern short get_ObjectDistance(short index);

        /// <summary>
        /// The index comes first and p1 is the value to store, so set_ObjectDistance(2, 100) puts
        /// 100 at index 2. Both arguments are 16-bit.
        /// </summary>
        [DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ObjectDistance(short index, short p1);

        /// <summary>
        /// The events are extern like the properties. Outside the class C# allows only += and -= on
        /// them, so a caller cannot raise them or test them for null. Their handler types resolve
        /// from this namespace, not from AxTx4oleLib, so they are distinct from the same-named
        /// delegates there and cannot be combined with them without wrapping.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_ChangeEventHandler Change;
        public virtual extern event _DTX4OLEEvents_DblClickEventHandler DblClick;
        public virtual extern event _DTX4OLEEvents_HScrollEventHandler HScroll;
        public virtual extern event _DTX4OLEEvents_VScrollEventHandler VScroll;
        public virtual extern event _DTX4OLEEvents_PosChangeEventHandler PosChange;
        public virtual extern event _DTX4OLEEvents_MoveEventHandler Move;
        public virtual extern event _DTX4OLEEvents_SizeEventHandler Size;
        /// <summary>
        /// KeyDown, KeyPress and KeyUp are three separate events, each with its own handler type
        /// and its own subscription.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DTX4OLEEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DTX4OLEEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DTX4OLEEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DTX4OLEEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DTX4OLEEvents_MouseUpEventHandler MouseUp;
        /// <summary>
        /// FieldChanged through FieldSetCursor form one run of field events; FieldEntered,
        /// FieldLeft and FieldLinkClicked follow much further down. Each needs its own
        /// subscription.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_FieldChangedEventHandler FieldChanged;
        public virtual extern event _DTX4OLEEvents_FieldClickedEventHandler FieldClicked;
        public virtual extern event _DTX4OLEEvents_FieldCreatedEventHandler FieldCreated;
        public virtual extern event _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked;
        public virtual extern event _DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted;
        public virtual extern event _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor;
        public virtual extern event _DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked;
        public virtual extern event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved;
        public virtual extern event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized;
        public virtual extern event _DTX4OLEEvents_ClickEventHandler Click;
        public virtual extern event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked;
        public virtual extern event _DTX4OLEEvents_ErrorEventHandler Error;
        public virtual extern event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted;
        public virtual extern event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated;
        public virtual extern event _DTX4OLEEvents_ConnectToolsEventHandler ConnectTools;
        /// <summary>
        /// ObjectSetZoom and ObjectGetZoom come as separate Set and Get events with their own
        /// handler types, as do ObjectSetData and ObjectGetData below.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom;
        public virtual extern event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom;
        public virtual extern event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint;
        public virtual extern event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData;
        public virtual extern event _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData;
        public virtual extern event _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd;
        public virtual extern event _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut;
        public virtual extern event _DTX4OLEEvents_AutoLinkEventHandler AutoLink;
        public virtual extern event _DTX4OLEEvents_FieldEnteredEventHandler FieldEntered;
        public virtual extern event _DTX4OLEEvents_FieldLeftEventHandler FieldLeft;
        public virtual extern event _DTX4OLEEvents_HExpandEventHandler HExpand;
        public virtual extern event _DTX4OLEEvents_VExpandEventHandler VExpand;
        public virtual extern event _DTX4OLEEvents_ZoomedEventHandler Zoomed;
        public virtual extern event _DTX4OLEEvents_CharFormatChangeEventHandler CharFormatChange;
        public virtual extern event _DTX4OLEEvents_PageFormatChangeEventHandler PageFormatChange;
        public virtual extern event _DTX4OLEEvents_ParagraphChangeEventHandler ParagraphChange;
        public virtual extern event _DTX4OLEEvents_ParagraphFormatChangeEventHandler ParagraphFormatChange;
        /// <summary>
        /// The five CaretOut events each have their own handler type. Watching every side takes
        /// five subscriptions, because adding a handler to CaretOut adds nothing to the other four.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_CaretOutEventHandler CaretOut;
        public virtual extern event _DTX4OLEEvents_CaretOutLeftEventHandler CaretOutLeft;
        public virtual extern event _DTX4OLEEvents_CaretOutTopEventHandler CaretOutTop;
        public virtual extern event _DTX4OLEEvents_CaretOutRightEventHandler CaretOutRight;
        public virtual extern event _DTX4OLEEvents_CaretOutBottomEventHandler CaretOutBottom;
        public virtual extern event _DTX4OLEEvents_AutoScrollEventHandler AutoScroll;
        public virtual extern event _DTX4OLEEvents_KeyStateChangeEventHandler KeyStateChange;
        public virtual extern event _DTX4OLEEvents_ViewClickedEventHandler ViewClicked;
        public virtual extern event _DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked;
        /// <summary>
        /// Every += on these events should be matched by a -= with an equal delegate before the
        /// object is released. Removal matches by target and method, so a new lambda with the same
        /// body removes nothing.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_TableCreatedEventHandler TableCreated;
        public virtual extern event _DTX4OLEEvents_TableDeletedEventHandler TableDeleted;
        public virtual extern event _DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated;
        public virtual extern event _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated;
        public virtual extern event _DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked;
        public virtual extern event _DTX4OLEEvents_StyleListChangedEventHandler StyleListChanged;
        public virtual extern event _DTX4OLEEvents_StyleChangedEventHandler StyleChanged;
        public virtual extern event _DTX4OLEEvents_TableFormatChangedEventHandler TableFormatChanged;
        /// <summary>
        /// XMLNotWellFormed and XMLInvalid are two separate events with two separate handler types,
        /// so each needs its own subscription.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed;
        public virtual extern event _DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid;
        public virtual extern event _DTX4OLEEvents_ObjectRightClickedEventHandler ObjectRightClicked;
        public virtual extern event _DTX4OLEEvents_TextFrameActivatedEventHandler TextFrameActivated;
        /// <summary>
        /// TextFrameDeactivated pairs with TextFrameActivated above. Each has its own handler type
        /// and needs its own subscription and removal.
        /// </summary>
        public virtual extern event _DTX4OLEEvents_TextFrameDeactivatedEventHandler TextFrameDeactivated;
    }
}
