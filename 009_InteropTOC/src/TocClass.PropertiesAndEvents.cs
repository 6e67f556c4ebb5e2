/*
 * Gives TocClass the native control's members as extern declarations with no managed body: 34
 * properties and 20 events. The runtime forwards each call to the COM object, and the getter and
 * setter of every property carry that property's dispatch id so that reads and writes reach the
 * same member. Three properties use the standard OLE stock ids (-515 hWnd, -504 BorderStyle, -520
 * Appearance); the rest hold ids 1 through 31, each used exactly once. Every string property
 * crosses as a BSTR. Because the events are extern, adding or removing a handler is done by the
 * runtime, not by code in this class.
 */
namespace Interop.TOC
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class TocClass
    {
        #region Properties

        /// <summary>
        /// hWnd has the stock id -515 but, unlike on the button bar and ruler, is a plain int with
        /// no OLE_HANDLE alias.
        /// </summary>
        [DispId(-515)]
        public virtual extern int hWnd
        {
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(-515)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// WordWrap opens ids 1 through 11, all bool properties in declaration order, ending with
        /// ShowToolBar at 11. Each one reads and writes a true/false value under its own id.
        /// </summary>
        [DispId(1)]
        public virtual extern bool WordWrap
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(2)]
        public virtual extern bool VertScrollBar
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(3)]
        public virtual extern bool ShowStatusBar
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(4)]
        public virtual extern bool HorzScrollBar
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(5)]
        public virtual extern bool PrintViewMode
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(6)]
        public virtual extern bool ShowRuler
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(7)]
        public virtual extern bool BorderMargin
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(8)]
        public virtual extern bool RTFOutput
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(9)]
        public virtual extern bool ReadOnlyMode
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(10)]
        public virtual extern bool PageMode
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(11)]
        public virtual extern bool ShowToolBar
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// Data takes 13 and passes its text as a BSTR both ways. Id 12 is skipped here because
        /// FittedView, declared near the end of the list, holds it.
        /// </summary>
        [DispId(13)]
        public virtual extern string Data
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        public virtual extern bool Repaint
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// Ids 15 through 22, SetCharStyle to Command, are all int properties even where the name
        /// reads like an action. Setting one is a property write of a number under its id, not a
        /// method call with arguments.
        /// </summary>
        [DispId(15)]
        public virtual extern int SetCharStyle
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(16)]
        public virtual extern int ResetCharStyle
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(17)]
        public virtual extern int ParaStyle
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// The three ParaIndent properties sit at 18, 19 and 20 as ints. Each has its own id, so
        /// writing one does not touch the other two through this declaration.
        /// </summary>
        [DispId(18)]
        public virtual extern int ParaIndentLeft
        {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(19)]
        public virtual extern int ParaIndentRight
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(20)]
        public virtual extern int ParaIndentHanging
        {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(21)]
        public virtual extern int SaveFormat
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(22)]
        public virtual extern int Command
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// ReadFile and SaveFile are string properties at 23 and 24, not methods. Assigning one is
        /// a property write of a BSTR under its id, and reading one returns a BSTR.
        /// </summary>
        [DispId(23)]
        public virtual extern string ReadFile
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(24)]
        public virtual extern string SaveFile
        {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ParaReset at 25 is a bool, while its neighbours on either side, Command and EventResult,
        /// are ints.
        /// </summary>
        [DispId(25)]
        public virtual extern bool ParaReset
        {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// FittedView holds id 12 even though it is declared after ParaReset (25). The DispId, not
        /// its place in this list, names the member to the control, so the order here can change
        /// freely while the numbers must stay.
        /// </summary>
        [DispId(12)]
        public virtual extern bool FittedView
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// EventResult takes 26 as an int, one past ParaReset. It is an ordinary readable and
        /// writable property like the rest.
        /// </summary>
        [DispId(26)]
        public virtual extern int EventResult
        {
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(27)]
        public virtual extern bool AllowLocalAccess
        {
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// DocData at 28 is a second string property alongside Data at 13, under a separate id.
        /// Each is passed as a BSTR on both get and set.
        /// </summary>
        [DispId(28)]
        public virtual extern string DocData
        {
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(-504)]
        public virtual extern short BorderStyle
        {
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(-504)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        /// <summary>
        /// -520 is the standard OLE id for the stock Appearance property. Here it carries a plain
        /// short, whereas the button bar and ruler use control-specific id 4 with the
        /// AppearanceStyles enum.
        /// </summary>
        [DispId(-520)]
        public virtual extern short Appearance
        {
            [DispId(-520)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(-520)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(29)]
        public virtual extern string TerKey
        {
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// InWebTerDesign at 30 is an int, while InWebTer at 31 is a bool. Despite their similar
        /// names, the two take different value types.
        /// </summary>
        [DispId(30)]
        public virtual extern int InWebTerDesign
        {
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        [DispId(31)]
        public virtual extern bool InWebTer
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            get;
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            set;
        }

        #endregion

        #region Events

        /// <summary>
        /// The 20 events, Click through ControlCreated, are virtual and extern with no add or
        /// remove body here. A handler's parameters are fixed by its _DTocEvents delegate type, one
        /// delegate type per event.
        /// </summary>
        public virtual extern event _DTocEvents_ClickEventHandler Click;
        public virtual extern event _DTocEvents_DblClickEventHandler DblClick;
        public virtual extern event _DTocEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DTocEvents_KeyPressEventHandler KeyPress;
        public virtual extern event _DTocEvents_KeyUpEventHandler KeyUp;
        public virtual extern event _DTocEvents_HyperTextEventHandler HyperText;
        public virtual extern event _DTocEvents_HtmlEventHandler Html;
        public virtual extern event _DTocEvents_ModifiedEventHandler Modified;
        public virtual extern event _DTocEvents_UpdateToolbarEventHandler UpdateToolbar;
        public virtual extern event _DTocEvents_UpdateStatusbarEventHandler UpdateStatusbar;
        public virtual extern event _DTocEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _DTocEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _DTocEvents_ActionEventHandler Action;
        public virtual extern event _DTocEvents_MouseMoveEventHandler MouseMove;
        public virtual extern event _DTocEvents_PreprocessEventHandler Preprocess;
        public virtual extern event _DTocEvents_TextDropEventHandler TextDrop;
        public virtual extern event _DTocEvents_TextDragEventHandler TextDrag;
        public virtual extern event _DTocEvents_TextBeforeDropEventHandler TextBeforeDrop;
        public virtual extern event _DTocEvents_PageSizeChangingEventHandler PageSizeChanging;
        /// <summary>
        /// ControlCreated ends the event list. Like the others, it names its own delegate type
        /// rather than sharing one with any other event.
        /// </summary>
        public virtual extern event _DTocEvents_ControlCreatedEventHandler ControlCreated;

        #endregion
    }
}
