/*
 * Wraps one ActiveX control for Windows Forms by deriving AxToc from AxHost and exposing the
 * control's properties, methods and events as ordinary .NET members. AxHost creates the control
 * and then calls AttachInterfaces, which stores a typed _DToc reference in ocx. Every property and
 * method checks ocx first, throwing InvalidActiveXStateException while it is null, and otherwise
 * forwards its arguments unchanged and returns the control's result as is. CreateSink connects an
 * AxTocEventMulticaster to the control's _DTocEvents connection point, and DetachSink releases it.
 * The internal RaiseOn methods fire the handler fields that the locked event accessors maintain.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
#pragma warning disable 1591

namespace AxTOCLib
{

    /// <summary>
    /// DefaultEvent makes HyperText the event the Windows Forms designer wires up when the control
    /// is double-clicked on a form. DesignTimeVisible lets the control appear on the design
    /// surface. The Clsid attribute names the COM class that AxHost instantiates, and its GUID text
    /// must stay identical to the string passed to the base constructor below.
    /// </summary>
    [DesignTimeVisibleAttribute(true), DefaultEventAttribute("HyperText"), AxHost.ClsidAttribute("{ffa315a3-20d3-11cf-8fdd-943611c10000}")]
    public class AxToc : AxHost
    {

        /// <summary>
        /// Typed view of the hosted control, and only AttachInterfaces assigns it. It is null
        /// before the ActiveX instance exists and stays null if the cast there fails. While it is
        /// null, every property, every method and AboutBox in this class throws
        /// InvalidActiveXStateException instead of calling through.
        /// </summary>
        private TOCLib._DToc ocx = null;
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is built with a reference
        /// to this control. Keeping it in a field keeps the sink reachable for as long as the
        /// connection lasts, and a later CreateSink call replaces it.
        /// </summary>
        private AxTocEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration returned when the sink is connected to the control. DetachSink calls
        /// Disconnect on it, so it stays null if CreateSink never got as far as constructing it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegates for the public events declared further down. Each add and remove
        /// accessor changes only its own field, and the matching RaiseOn method reads that field,
        /// so a null field simply means nobody is subscribed.
        /// </summary>
        private _DTocEvents_PreprocessEventHandler preprocessHandler;
        private _DTocEvents_MouseMoveEventHandler mouseMoveHandler;
        private _DTocEvents_ActionEventHandler actionHandler;
        private _DTocEvents_MouseDownEventHandler mouseDownHandler;
        private _DTocEvents_MouseUpEventHandler mouseUpHandler;
        /// <summary>
        /// Events that carry no data use the plain EventHandler type, and their RaiseOn methods
        /// receive EventArgs rather than a control-specific argument class.
        /// </summary>
        private EventHandler updateStatusbarHandler;
        private EventHandler updateToolbarHandler;
        private EventHandler modifiedHandler;
        private _DTocEvents_HtmlEventHandler htmlHandler;
        private _DTocEvents_HyperTextEventHandler hyperTextHandler;
        private _DTocEvents_KeyUpEventHandler keyUpHandler;
        private _DTocEvents_KeyPressEventHandler keyPressHandler;
        private _DTocEvents_KeyDownEventHandler keyDownHandler;
        private EventHandler dblClickHandler;
        private EventHandler clickHandler;

        /// <summary>
        /// Passes the control's CLSID to AxHost, which uses it later to create the ActiveX
        /// instance; the constructor itself creates nothing and leaves ocx null.
        /// </summary>
        public AxToc() : base("ffa315a3-20d3-11cf-8fdd-943611c10000")
        {
            // Registers AboutBox with AxHost so that an About box request from the host is routed
            // to the control. The delegate is only invoked on demand, and AboutBox still throws if
            // it runs before ocx is attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so no window handle value
        /// is ever written into generated form code. ComAliasName records that the COM type behind
        /// it is a plain 32-bit integer.
        /// </summary>
        [ComAliasName("System.Int32"), DispIdAttribute(-515), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual int  hWnd
        {
            // Every property getter follows this shape: check ocx, throw with the property name
            // and PropertyGet so the exception identifies the failing access, and otherwise return
            // the control's value without caching it.
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
            // Setters mirror the getter with PropertySet as the invoke kind and hand value
            // straight to the control. The wrapper performs no validation, so any value reaches
            // the control exactly as given.
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden appears on this and every other property, so the
        /// designer never persists any of them. Set them in code once the control exists, because
        /// before then ocx is null and the setter throws.
        /// </summary>
        [DispIdAttribute(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  WordWrap
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.WordWrap;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// Like the other bool properties, a write here is a single property-put on the control;
        /// the wrapper keeps no copy, so a later read always asks the control again.
        /// </summary>
        [DispIdAttribute(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  VertScrollBar
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VertScrollBar;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VertScrollBar = value;
            }
        }

        [DispIdAttribute(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ShowStatusBar
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowStatusBar;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowStatusBar = value;
            }
        }

        [DispIdAttribute(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  HorzScrollBar
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HorzScrollBar;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HorzScrollBar = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(5)]
        public virtual bool  PrintViewMode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PrintViewMode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PrintViewMode = value;
            }
        }

        [DispIdAttribute(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ShowRuler
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowRuler;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowRuler = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(7)]
        public virtual bool  BorderMargin
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderMargin;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderMargin = value;
            }
        }

        [DispIdAttribute(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  RTFOutput
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RTFOutput;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RTFOutput = value;
            }
        }

        [DispIdAttribute(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ReadOnlyMode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ReadOnlyMode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ReadOnlyMode = value;
            }
        }

        [DispIdAttribute(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  PageMode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PageMode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PageMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(11)]
        public virtual bool  ShowToolBar
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowToolBar;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowToolBar = value;
            }
        }

        /// <summary>
        /// String properties are exchanged whole on each get and set; nothing is buffered in the
        /// wrapper, so reading Data twice makes two calls to the control.
        /// </summary>
        [DispIdAttribute(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string  Data
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Data;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Data = value;
            }
        }

        [DispIdAttribute(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  Repaint
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Repaint;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Repaint = value;
            }
        }

        /// <summary>
        /// SetCharStyle is a readable and writable int like any other property here. The wrapper
        /// forwards reads and writes identically, so what a read returns is entirely up to the
        /// control.
        /// </summary>
        [DispIdAttribute(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int  SetCharStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SetCharStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SetCharStyle = value;
            }
        }

        /// <summary>
        /// ResetCharStyle has the same shape as SetCharStyle with its own DispId of 16; both are
        /// plain ints with no flag checking in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(16)]
        public virtual int  ResetCharStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ResetCharStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ResetCharStyle = value;
            }
        }

        [DispIdAttribute(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int  ParaStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParaStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParaStyle = value;
            }
        }

        /// <summary>
        /// The three ParaIndent properties use DispIds 18, 19 and 20 and carry plain ints; no unit
        /// conversion happens in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(18)]
        public virtual int  ParaIndentLeft
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParaIndentLeft;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParaIndentLeft = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(19)]
        public virtual int  ParaIndentRight
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParaIndentRight;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParaIndentRight = value;
            }
        }

        [DispIdAttribute(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int  ParaIndentHanging
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParaIndentHanging;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParaIndentHanging = value;
            }
        }

        /// <summary>
        /// SaveFormat is an int passed straight through; the wrapper defines no named constants for
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(21)]
        public virtual int  SaveFormat
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SaveFormat;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SaveFormat = value;
            }
        }

        /// <summary>
        /// Command is an int property, so assigning to it is a single property-put on the control
        /// with no return value to inspect here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(22)]
        public virtual int  Command
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Command;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Command = value;
            }
        }

        /// <summary>
        /// ReadFile and SaveFile are string properties, not methods; assigning a path is a
        /// property-put, and any outcome has to be read back from the control.
        /// </summary>
        [DispIdAttribute(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string  ReadFile
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ReadFile;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ReadFile = value;
            }
        }

        [DispIdAttribute(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string  SaveFile
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SaveFile;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SaveFile = value;
            }
        }

        [DispIdAttribute(25), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  ParaReset
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ParaReset;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ParaReset = value;
            }
        }

        /// <summary>
        /// FittedView is declared after DispId 25 but carries DispId 12. The attribute value, not
        /// the position in the class, associates the property with that id, so member order here
        /// carries no meaning.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(12)]
        public virtual bool  FittedView
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FittedView;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FittedView = value;
            }
        }

        /// <summary>
        /// EventResult is readable and writable like every other property; it is forwarded both
        /// ways with no link to the event plumbing in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(26)]
        public virtual int  EventResult
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EventResult;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EventResult = value;
            }
        }

        [DispIdAttribute(27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool  AllowLocalAccess
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AllowLocalAccess;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AllowLocalAccess = value;
            }
        }

        /// <summary>
        /// DocData is a second string property beside Data, with DispId 28; the two are separate
        /// calls and are not kept in step by the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(28)]
        public virtual string  DocData
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DocData;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DocData = value;
            }
        }

        /// <summary>
        /// BorderStyle and Appearance are 16-bit shorts, so values outside the short range cannot
        /// be passed. They and hWnd carry negative DispIds, unlike the positive ids of the other
        /// properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(-504)]
        public virtual short  BorderStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(-520)]
        public virtual short  Appearance
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }


        /// <summary>
        /// Custom add and remove accessors store subscribers in preprocessHandler.
        /// MethodImplOptions.Synchronized makes each accessor lock on this instance, so concurrent
        /// subscribe and unsubscribe calls on one AxToc do not lose updates to the combined
        /// delegate.
        /// </summary>
        public event _DTocEvents_PreprocessEventHandler Preprocess
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { preprocessHandler += value; }
            // Removing a handler that was never added leaves the field unchanged, and removing the
            // last one sets it back to null, which the RaiseOn check treats as no subscriber.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { preprocessHandler -= value; }
        }

        /// <summary>
        /// Named with an Event suffix because Control, which AxHost derives from, already declares
        /// MouseMove; MouseDownEvent, MouseUpEvent, KeyUpEvent, KeyPressEvent, KeyDownEvent and
        /// ClickEvent are suffixed for the same reason. Handlers attached to the inherited names
        /// are not called by the RaiseOn methods here.
        /// </summary>
        public event _DTocEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseMoveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseMoveHandler -= value; }
        }

        /// <summary>
        /// Action has no name clash with Control, so it keeps its plain name; its delegate type is
        /// specific to the control's event interface.
        /// </summary>
        public event _DTocEvents_ActionEventHandler Action
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { actionHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { actionHandler -= value; }
        }

        public event _DTocEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseDownHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseDownHandler -= value; }
        }

        public event _DTocEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mouseUpHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mouseUpHandler -= value; }
        }

        /// <summary>
        /// UpdateStatusbar, UpdateToolbar and Modified carry no event data and use the standard
        /// EventHandler signature.
        /// </summary>
        public event EventHandler UpdateStatusbar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { updateStatusbarHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { updateStatusbarHandler -= value; }
        }

        public event EventHandler UpdateToolbar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { updateToolbarHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { updateToolbarHandler -= value; }
        }

        public event EventHandler Modified
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { modifiedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { modifiedHandler -= value; }
        }

        /// <summary>
        /// Html uses its own handler and argument types, so subscribers receive the control's data
        /// for this event rather than EventArgs.
        /// </summary>
        public event _DTocEvents_HtmlEventHandler Html
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { htmlHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { htmlHandler -= value; }
        }

        /// <summary>
        /// HyperText is the class's DefaultEvent, so it is the event the designer creates a handler
        /// for when the control is double-clicked on a form.
        /// </summary>
        public event _DTocEvents_HyperTextEventHandler HyperText
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { hyperTextHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { hyperTextHandler -= value; }
        }

        public event _DTocEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyUpHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyUpHandler -= value; }
        }

        public event _DTocEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyPressHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyPressHandler -= value; }
        }

        public event _DTocEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { keyDownHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { keyDownHandler -= value; }
        }

        /// <summary>
        /// DblClick needs no suffix because Control names its own event DoubleClick; both exist
        /// side by side with separate subscribers.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dblClickHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dblClickHandler -= value; }
        }

        /// <summary>
        /// Control already declares Click, hence the suffix; this event is fed only by
        /// RaiseOnClickEvent.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { clickHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { clickHandler -= value; }
        }


        /// <summary>
        /// Uses MethodInvoke as the invoke kind, as does every method wrapper below. The exception
        /// carries the member name, so the failing call is identifiable without a stack trace.
        /// </summary>
        virtual public void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Each method wrapper from here on checks ocx, then calls the member of the same name on
        /// the control with its arguments in declared order, and returns the result untouched.
        /// Flags such as repaint are ints, not booleans, so callers pass integers.
        /// </summary>
        virtual public bool TerSelectCellText(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectCellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectCellText(repaint);
        }

        /// <summary>
        /// maxUndo is forwarded as is; the wrapper does no clamping, so zero or negative values
        /// reach the control unchanged.
        /// </summary>
        virtual public bool TerSetMaxUndo(int maxUndo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetMaxUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetMaxUndo(maxUndo);
        }

        /// <summary>
        /// The four crop edges are passed in left, top, right, bottom order; TerGetPictCropping
        /// reads them back one at a time through cropType instead of through ref arguments.
        /// </summary>
        virtual public bool TerSetPictCropping(int pictId, int cropLeft, int cropTop, int cropRight, int cropBot, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPictCropping", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPictCropping(pictId, cropLeft, cropTop, cropRight, cropBot, repaint);
        }

        virtual public int TerGetPictCropping(int pictId, int cropType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPictCropping", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPictCropping(pictId, cropType);
        }

        /// <summary>
        /// altInfo is by ref: the caller's string goes in, and after the call the variable holds
        /// whatever string the control left there.
        /// </summary>
        virtual public bool TerPictAltInfo(int pictId, int getInfo, ref string altInfo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictAltInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictAltInfo(pictId, getInfo, ref altInfo);
        }

        /// <summary>
        /// Three generations exist. TerCreateBulletId takes four ints, TerCreateBulletId2 adds the
        /// before and after texts, and this one appends flags; each forwards only the arguments it
        /// declares.
        /// </summary>
        virtual public int TerCreateBulletId3(int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateBulletId3", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateBulletId3(isBullet, startNbr, level, bltNbrType, textBef, textAft, flags);
        }

        /// <summary>
        /// Latest of the bullet setters. TerSetBullet takes setBullet and repaint, TerSetBulletEx
        /// adds start number, level and numbering type, TerSetBullet2 adds the texts, and this one
        /// adds flags before repaint.
        /// </summary>
        virtual public int TerSetBullet3(int setReset, int bullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBullet3", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBullet3(setReset, bullet, startNbr, level, bltNbrType, textBef, textAft, flags, repaint);
        }

        /// <summary>
        /// numPages, zoomPct and showToolBar reach the control as raw ints; zoomPct is not clamped
        /// here, so a value such as 0 or 1000 is sent as given.
        /// </summary>
        virtual public int TerSetPreview(int numPages, int zoomPct, int showToolBar)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPreview(numPages, zoomPct, showToolBar);
        }

        /// <summary>
        /// Takes only the link code and repaint; TerInsertHyperlink instead takes both link text
        /// and code plus a picture id.
        /// </summary>
        virtual public int TerApplyHyperlink(string linkCode, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerApplyHyperlink", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerApplyHyperlink(linkCode, repaint);
        }

        /// <summary>
        /// Addresses text by line number and a startCol to endCol range on that line, with setReset
        /// choosing the direction as an int.
        /// </summary>
        virtual public int TerSetWaveUnderline(int lineNo, int startCol, int endCol, int setReset, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetWaveUnderline", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetWaveUnderline(lineNo, startCol, endCol, setReset, repaint);
        }

        /// <summary>
        /// Four text-flow setters share textFlow and repaint but differ in scope arguments.
        /// Document and paragraph take a dialog int, the row version adds allRows, and the section
        /// version takes a section number in place of dialog.
        /// </summary>
        virtual public int TerSetDocTextFlow(int dialog, int textFlow, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetDocTextFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetDocTextFlow(dialog, textFlow, repaint);
        }

        virtual public int TerSetRowTextFlow(int dialog, int allRows, int textFlow, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetRowTextFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetRowTextFlow(dialog, allRows, textFlow, repaint);
        }

        virtual public int TerSetSectTextFlow(int sect, int textFlow, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSectTextFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSectTextFlow(sect, textFlow, repaint);
        }

        virtual public int TerSetParaTextFlow(int dialog, int textFlow, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaTextFlow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaTextFlow(dialog, textFlow, repaint);
        }

        /// <summary>
        /// Unlike TerSearchReplace, which returns bool and reports endPos and bufSize through ref
        /// arguments, this variant takes endPos by value and returns an int.
        /// </summary>
        virtual public int TerSearchReplace2(string searchText, string replaceText, int flags, int startPos, int endPos)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSearchReplace2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSearchReplace2(searchText, replaceText, flags, startPos, endPos);
        }

        /// <summary>
        /// Extends TerGetTabStop with a leading idType and names the position argument line. The
        /// three tab outputs come back through ref in position, type, flags order.
        /// </summary>
        virtual public int TerGetTabStop2(int idType, int line, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTabStop2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTabStop2(idType, line, tabNo, ref tabPos, ref tabType, ref tabFlags);
        }

        /// <summary>
        /// Passes text and an lParam int to the control and returns its int; TerLparam2String is
        /// the companion that hands text back through a ref string.
        /// </summary>
        virtual public int TerString2Lparam(string text, int lParam)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerString2Lparam", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerString2Lparam(text, lParam);
        }

        virtual public int TerLparam2String(int lParam, ref string text)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLparam2String", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLparam2String(lParam, ref text);
        }

        /// <summary>
        /// undoRef is a plain int; this wrapper does not relate it to TerSetMaxUndo or
        /// TerFlushUndo.
        /// </summary>
        virtual public int TerSetUndoRef(int undoRef)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetUndoRef", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetUndoRef(undoRef);
        }

        /// <summary>
        /// A single distance int forwarded as is, with no unit conversion in the wrapper.
        /// </summary>
        virtual public int TerSetFrameMarginDist(int distance)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFrameMarginDist", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFrameMarginDist(distance);
        }

        /// <summary>
        /// Both arguments and the result are ints; the value is returned as the control reports it.
        /// </summary>
        virtual public int TerGetOlePtr(int obj, int infoType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetOlePtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetOlePtr(obj, infoType);
        }

        /// <summary>
        /// A general getter keyed by paramType; the wrapper defines no constants for the key, so
        /// callers supply the integer directly.
        /// </summary>
        virtual public int TerGetParam(int paramType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetParam(paramType);
        }

        /// <summary>
        /// Takes pict, frame type and an x, y position; TerSetPictSize and TerSetPictInfo set size
        /// and style separately.
        /// </summary>
        virtual public int TerSetPictFrame2(int pict, int frameType, int x, int y, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPictFrame2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPictFrame2(pict, frameType, x, y, repaint);
        }

        /// <summary>
        /// pSearch, pReplace, endPos and bufSize are all by ref, so each caller variable may be
        /// changed by the call; flags and startPos go in by value.
        /// </summary>
        virtual public int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int startPos, ref int endPos, ref int bufSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSearchReplaceU", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSearchReplaceU(ref pSearch, ref pReplace, flags, startPos, ref endPos, ref bufSize);
        }

        /// <summary>
        /// Note the last flag is named refresh rather than repaint; it is still just an int passed
        /// through.
        /// </summary>
        virtual public int TerRotateFrameText(int dialog, int lineNo, int direction, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRotateFrameText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRotateFrameText(dialog, lineNo, direction, refresh);
        }

        /// <summary>
        /// Returns the control's result typed as object, a runtime callable wrapper when the
        /// control hands back a COM object; callers must cast it themselves.
        /// </summary>
        virtual public object TerGetOcxObject(int objId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetOcxObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetOcxObject(objId);
        }

        /// <summary>
        /// Sets a named text property on an embedded object identified by obj; TerSetOcxIntProp is
        /// the int-valued counterpart with the same first two arguments.
        /// </summary>
        virtual public int TerSetOcxTextProp(int obj, string propName, string propText)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetOcxTextProp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetOcxTextProp(obj, propName, propText);
        }

        virtual public int TerSetOcxIntProp(int obj, string propName, int propValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetOcxIntProp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetOcxIntProp(obj, propName, propValue);
        }

        /// <summary>
        /// Creates an embedded object from a progId string plus width and height and returns the
        /// control's int result, which the other Ocx wrappers take as obj or objId.
        /// </summary>
        virtual public int TerCreateOcxObject2(string progId, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateOcxObject2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateOcxObject2(progId, width, height);
        }

        /// <summary>
        /// Sets the table id for rowId; TerGetTableId reads it back from the same row id.
        /// </summary>
        virtual public bool TerSetTableId(int rowId, int tableId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTableId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTableId(rowId, tableId);
        }

        virtual public int TerGetTableId(int rowId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTableId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTableId(rowId);
        }

        /// <summary>
        /// TerPosTable takes table number, row, column, pos and repaint; TerPosTable2 inserts
        /// parentCell before repaint; this one takes a tableId in place of the table number and no
        /// parent cell.
        /// </summary>
        virtual public bool TerPosTable3(int tableId, int rowNo, int colNo, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosTable3", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosTable3(tableId, rowNo, colNo, pos, repaint);
        }

        /// <summary>
        /// select, width, margin and refresh are all ints forwarded in that order; the result is
        /// the control's bool.
        /// </summary>
        virtual public bool TerCellWidth(int select, int width, int margin, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellWidth(select, width, margin, refresh);
        }

        /// <summary>
        /// Takes a section id and a page size value with explicit width and height; TerSetPaper and
        /// TerSetPaperEx address paper size without a section id.
        /// </summary>
        virtual public bool TerSetSectPageSize(int sectId, int pageSize, int pageWidth, int pageHeight, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSectPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSectPageSize(sectId, pageSize, pageWidth, pageHeight, repaint);
        }

        /// <summary>
        /// Colors throughout this class are uint, so packed color values pass without sign
        /// conversion; nothing here converts from System.Drawing.Color.
        /// </summary>
        virtual public bool TerSetSectBorder(int sectId, int borderType, int width, int space, uint color, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSectBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSectBorder(sectId, borderType, width, space, color, repaint);
        }

        /// <summary>
        /// Adds parentCell to TerGetTablePos; table, row and column come back through ref while
        /// parentCell goes in by value.
        /// </summary>
        virtual public bool TerGetTablePos2(ref int tableNo, ref int rowNo, ref int colNo, int parentCell)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTablePos2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTablePos2(ref tableNo, ref rowNo, ref colNo, parentCell);
        }

        virtual public bool TerPosTable2(int tableNo, int rowNo, int colNo, int pos, int parentCell, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosTable2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosTable2(tableNo, rowNo, colNo, pos, parentCell, repaint);
        }

        /// <summary>
        /// startLine and startCol are by ref, so the caller's values go in and afterwards hold
        /// whatever the control wrote; forward and present are plain ints.
        /// </summary>
        virtual public bool TerLocateFieldChar(int fieldId, string fieldCode, int present, ref int startLine, ref int startCol, int forward)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateFieldChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateFieldChar(fieldId, fieldCode, present, ref startLine, ref startCol, forward);
        }

        /// <summary>
        /// Two code strings go in by value and the line and column come back through pLine and
        /// pCol.
        /// </summary>
        virtual public bool TerFindHlinkField(string codeString1, string codeString2, ref int pLine, ref int pCol)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerFindHlinkField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerFindHlinkField(codeString1, codeString2, ref pLine, ref pCol);
        }

        /// <summary>
        /// Returns an int from the control; TerUpdateHyperlinkCode and TerUpdateHyperlinkText
        /// change the code and the text separately afterwards.
        /// </summary>
        virtual public int TerInsertHyperlink(string linkText, string linkCode, int pictId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertHyperlink", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertHyperlink(linkText, linkCode, pictId, repaint);
        }

        virtual public bool TerUpdateHyperlinkCode(string newCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerUpdateHyperlinkCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerUpdateHyperlinkCode(newCode);
        }

        virtual public bool TerUpdateHyperlinkText(string newText, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerUpdateHyperlinkText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerUpdateHyperlinkText(newText, repaint);
        }

        /// <summary>
        /// Reads the offset of pictId as an int; TerSetPictOffset writes the same value with a
        /// repaint flag.
        /// </summary>
        virtual public int TerGetPictOffset(int pictId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPictOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPictOffset(pictId);
        }

        virtual public bool TerSetPictOffset(int pictId, int offset, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPictOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPictOffset(pictId, offset, repaint);
        }

        /// <summary>
        /// Takes a toolbar icon id and a hide int; TerRecreateToolbar takes a show int.
        /// </summary>
        virtual public bool TerHideToolbarIcon(int id, int hide)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerHideToolbarIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerHideToolbarIcon(id, hide);
        }

        virtual public bool TerRecreateToolbar(int show)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRecreateToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRecreateToolbar(show);
        }

        /// <summary>
        /// Four generations: TerGetParaInfo returns twelve outputs ending at flags, TerGetParaInfo2
        /// adds aux1Id and bkColor, TerGetParaInfo3 inserts isStyleItem after lineNo, and this one
        /// appends lineSpacing. Every output is ref, so callers must declare and initialise all
        /// variables even when they need only one.
        /// </summary>
        virtual public bool TerGetParaInfo4(int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor, ref int lineSpacing)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo4", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetParaInfo4(lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor, ref lineSpacing);
        }

        /// <summary>
        /// Outputs come back in left, right, top, bottom order, while TerCellBorderColor takes its
        /// colors as top, bottom, left, right; match arguments by name, not by position.
        /// </summary>
        virtual public bool TerGetCellBorderColor(int cellId, ref uint leftColor, ref uint rightColor, ref uint topColor, ref uint botColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCellBorderColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCellBorderColor(cellId, ref leftColor, ref rightColor, ref topColor, ref botColor);
        }

        /// <summary>
        /// Setter order is top, bottom, left, right, the reverse pairing of TerGetCellBorderColor;
        /// copying values across needs the arguments rearranged.
        /// </summary>
        virtual public bool TerCellBorderColor(int select, uint topColor, uint botColor, uint leftColor, uint rightColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellBorderColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellBorderColor(select, topColor, botColor, leftColor, rightColor, repaint);
        }

        /// <summary>
        /// atCursorLoc is an int flag forwarded unchanged.
        /// </summary>
        virtual public bool TerEngageCaret(int atCursorLoc)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEngageCaret", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEngageCaret(atCursorLoc);
        }

        /// <summary>
        /// Takes no arguments and returns the control's bool; like every wrapper it still throws
        /// while ocx is null.
        /// </summary>
        virtual public bool TerSpellCheckerPopped()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSpellCheckerPopped", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSpellCheckerPopped();
        }

        /// <summary>
        /// Extends TerGetListInfo with rtfId and tmplId after flags; listName is a ref string and
        /// the rest are ref ints.
        /// </summary>
        virtual public bool TerGetListInfo2(int listId, ref string listName, ref int levelCount, ref int flags, ref int rtfId, ref int tmplId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetListInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetListInfo2(listId, ref listName, ref levelCount, ref flags, ref rtfId, ref tmplId);
        }

        /// <summary>
        /// Despite the parameter being named pictId, the name of the control method is what is
        /// called; the id is passed as given.
        /// </summary>
        virtual public bool TerDeleteObject(int pictId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteObject(pictId);
        }

        /// <summary>
        /// TerEditListLevel takes the same nine values by value in the same order, so values read
        /// here can be passed back to it after editing.
        /// </summary>
        virtual public bool TerGetListLevelInfo(int isList, int listId, int level, ref int startAt, ref int numType, ref int charAft, ref string listText, ref int fontId, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetListLevelInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetListLevelInfo(isList, listId, level, ref startAt, ref numType, ref charAft, ref listText, ref fontId, ref flags);
        }

        /// <summary>
        /// Reads the list id, level count and flags for a list override id, all through ref ints.
        /// </summary>
        virtual public bool TerGetListOrInfo(int listOrId, ref int listId, ref int levelCount, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetListOrInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetListOrInfo(listOrId, ref listId, ref levelCount, ref flags);
        }

        /// <summary>
        /// Older form of TerGetListInfo2 that stops at flags.
        /// </summary>
        virtual public bool TerGetListInfo(int listId, ref string listName, ref int levelCount, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetListInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetListInfo(listId, ref listName, ref levelCount, ref flags);
        }

        /// <summary>
        /// Sets absolute indents in left, right, first order; ParaIndentTwips takes deltas in the
        /// same order instead.
        /// </summary>
        virtual public bool TerSetParaIndent(int indentLeft, int indentRight, int indentFirst, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaIndent(indentLeft, indentRight, indentFirst, repaint);
        }

        /// <summary>
        /// Adds listOr before flags compared with TerGetBulletInfo; isType and paramId go in by
        /// value and the six values come back by ref.
        /// </summary>
        virtual public int TerGetBulletInfo2(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int listOr, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetBulletInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetBulletInfo2(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref listOr, ref flags);
        }

        /// <summary>
        /// Takes a toolbar id and the tooltip string; the string is passed to the control as given.
        /// </summary>
        virtual public bool TerEditTooltip(int tlbId, string tootip)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEditTooltip", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEditTooltip(tlbId, tootip);
        }

        /// <summary>
        /// Cell background is a uint color; margin and parentCell are ints forwarded after it.
        /// </summary>
        virtual public bool TerSetCellInfo2(int cellId, uint backColor, int margin, int parentCell)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCellInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCellInfo2(cellId, backColor, margin, parentCell);
        }

        /// <summary>
        /// Returns bool, whereas TerMenuSelect returns a short for the same commandId argument;
        /// TerMenuEnable2 and TerMenuEnable differ the same way.
        /// </summary>
        virtual public bool TerMenuSelect2(int commandId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMenuSelect2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMenuSelect2(commandId);
        }

        virtual public bool TerMenuEnable2(int commandId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMenuEnable2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMenuEnable2(commandId);
        }

        /// <summary>
        /// Foreground then background status colors, both uint.
        /// </summary>
        virtual public bool TerSetStatusColor(uint statusColor, uint statusBkColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetStatusColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetStatusColor(statusColor, statusBkColor);
        }

        /// <summary>
        /// Creates an id from listOr and level, which is the same pair TerSetParaList takes
        /// alongside a paragraph id.
        /// </summary>
        virtual public int TerCreateListBulletId(int listOr, int level)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateListBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateListBulletId(listOr, level);
        }

        /// <summary>
        /// dialog, paraId, listOr, level and repaint are forwarded in that order.
        /// </summary>
        virtual public bool TerSetParaList(int dialog, int paraId, int listOr, int level, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaList", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaList(dialog, paraId, listOr, level, repaint);
        }

        virtual public bool TerEditListLevel(int isList, int listId, int level, int startAt, int numType, int charAft, string listText, int fontId, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEditListLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEditListLevel(isList, listId, level, startAt, numType, charAft, listText, fontId, flags);
        }

        /// <summary>
        /// newListOr, propDialog and overrideLevels are ints; the int result comes straight from
        /// the control.
        /// </summary>
        virtual public int TerEditListOr(int newListOr, int listOrId, int propDialog, int listId, int overrideLevels, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEditListOr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEditListOr(newListOr, listOrId, propDialog, listId, overrideLevels, flags);
        }

        /// <summary>
        /// Same leading shape as TerEditListOr, with a list name string and a nested int.
        /// </summary>
        virtual public int TerEditList(int newList, int listId, int propDialog, string listName, int nested, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEditList", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEditList(newList, listId, propDialog, listName, nested, flags);
        }

        /// <summary>
        /// Adds isFootnote before repaint compared with TerInsertFootnote.
        /// </summary>
        virtual public int TerInsertFootnote2(string footnoteMarker, string footnoteText, int footnoteStyle, int isFootnote, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertFootnote2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertFootnote2(footnoteMarker, footnoteText, footnoteStyle, isFootnote, repaint);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerQueryExit()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerQueryExit", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerQueryExit();
        }

        /// <summary>
        /// Adds lineSpacing before repaint compared with TerSetParaSpacing.
        /// </summary>
        virtual public bool TerSetParaSpacing2(int spaceBefore, int spaceAfter, int spaceBetween, int lineSpacing, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaSpacing2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaSpacing2(spaceBefore, spaceAfter, spaceBetween, lineSpacing, repaint);
        }

        /// <summary>
        /// Same outputs as TerGetParaInfo2, with isStyleItem inserted after lineNo; TerGetParaInfo4
        /// further appends lineSpacing.
        /// </summary>
        virtual public bool TerGetParaInfo3(int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo3", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetParaInfo3(lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor);
        }

        /// <summary>
        /// outerMost and repaint are int flags forwarded in that order.
        /// </summary>
        virtual public bool TerPosAfterTable(int outerMost, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosAfterTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosAfterTable(outerMost, repaint);
        }

        /// <summary>
        /// Takes no arguments; asks the control to refresh its toolbar and returns its bool.
        /// </summary>
        virtual public bool TerUpdateToolbar()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerUpdateToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerUpdateToolbar();
        }

        /// <summary>
        /// caretPos is a single int; TerGetCaretPos returns the same kind of value.
        /// </summary>
        virtual public bool TerSetCaretPos(int caretPos)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCaretPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCaretPos(caretPos);
        }

        /// <summary>
        /// Returns an int and fills nine ref outputs, among them prevRow and nextRow, which give
        /// the neighbouring row ids.
        /// </summary>
        virtual public int TerGetRowInfo(int rowId, ref int height, ref int minHeight, ref int fixWidth, ref int prevRow, ref int nextRow, ref int indent, ref int flags, ref int border, ref int curWidth)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetRowInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetRowInfo(rowId, ref height, ref minHeight, ref fixWidth, ref prevRow, ref nextRow, ref indent, ref flags, ref border, ref curWidth);
        }

        /// <summary>
        /// Takes a line number and returns an int level from the control.
        /// </summary>
        virtual public int TerGetTableLevel(int lineNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTableLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTableLevel(lineNo);
        }

        /// <summary>
        /// hdrFtr and msg are ints; TerDeleteFirstHdrFtr has the same signature for the first-page
        /// variant.
        /// </summary>
        virtual public bool TerDeleteHdrFtr(int hdrFtr, int msg)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteHdrFtr(hdrFtr, msg);
        }

        /// <summary>
        /// Three generations: TerGetPageOrient returns only an int, TerGetPageOrientEx adds width
        /// and height, and this one also returns hiddenX and hiddenY through ref.
        /// </summary>
        virtual public int TerGetPageOrient2(int pageNo, ref int pageWidth, ref int pageHeight, ref int hiddenX, ref int hiddenY)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrient2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageOrient2(pageNo, ref pageWidth, ref pageHeight, ref hiddenX, ref hiddenY);
        }

        /// <summary>
        /// One of four flag setters, TerSetFlags through TerSetFlags4, each forwarding a pair of
        /// ints and returning the control's int; TerSetFlags2 names its first parameter setFlags
        /// rather than setReset.
        /// </summary>
        virtual public int TerSetFlags4(int setReset, int flagValues)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFlags4", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFlags4(setReset, flagValues);
        }

        /// <summary>
        /// Maps a line and column to the value the control returns; both go in by value.
        /// </summary>
        virtual public int TerGetVisibleCol(int lineNo, int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetVisibleCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetVisibleCol(lineNo, colNo);
        }

        /// <summary>
        /// Inserts from a file path with embed and isIcon ints at an explicit line and column.
        /// </summary>
        virtual public int TerInsertOleFile(string fileName, int embed, int isIcon, int lineNo, int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertOleFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertOleFile(fileName, embed, isIcon, lineNo, colNo);
        }

        /// <summary>
        /// Selection helpers TerSelectRow, TerSelectCol and TerSelectCellText each take only
        /// repaint.
        /// </summary>
        virtual public bool TerSelectRow(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectRow(repaint);
        }

        /// <summary>
        /// Returns an int and fills styleName and styleType by ref; TerGetStyleId goes the other
        /// way, from name to id.
        /// </summary>
        virtual public int TerGetStyleInfo(int styleId, ref string styleName, ref int styleType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetStyleInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetStyleInfo(styleId, ref styleName, ref styleType);
        }

        /// <summary>
        /// Takes only repaint; the result is the control's bool.
        /// </summary>
        virtual public bool TerInsertToc(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertToc", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertToc(repaint);
        }

        /// <summary>
        /// dateFmt is passed as a string with no format checking here.
        /// </summary>
        virtual public bool TerInsertDateTime(string dateFmt, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertDateTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertDateTime(dateFmt, repaint);
        }

        /// <summary>
        /// Outputs come in the same begLine, begCol, endLine, endCol order that SelectTerText
        /// accepts, so a saved selection can be restored by passing them back.
        /// </summary>
        virtual public bool TerGetSelection(ref int begLine, ref int begCol, ref int endLine, ref int endCol)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetSelection(ref begLine, ref begCol, ref endLine, ref endCol);
        }

        /// <summary>
        /// TerGetTextFieldInfo returns the same six values through ref in the same order, so a
        /// read-modify-write needs no reordering.
        /// </summary>
        virtual public bool TerSetTextFieldInfo(int objId, string textData, int maxChars, int boxWidth, string typeface, int twipsSize, int style)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTextFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTextFieldInfo(objId, textData, maxChars, boxWidth, typeface, twipsSize, style);
        }

        /// <summary>
        /// Field name and hasBorder go in; TerGetInputFieldInfo additionally reports a fldType that
        /// this setter does not take.
        /// </summary>
        virtual public bool TerSetInputFieldInfo(int objId, string fldName, int hasBorder)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetInputFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetInputFieldInfo(objId, fldName, hasBorder);
        }

        /// <summary>
        /// The @ prefix lets the C# keyword checked serve as a parameter name; the value is an
        /// ordinary int.
        /// </summary>
        virtual public bool TerSetCheckboxInfo(int objId, int @checked)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCheckboxInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCheckboxInfo(objId, @checked);
        }

        virtual public bool TerGetTextFieldInfo(int objId, ref string textData, ref int maxChars, ref int boxWidth, ref string typeface, ref int twipsSize, ref int style)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTextFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTextFieldInfo(objId, ref textData, ref maxChars, ref boxWidth, ref typeface, ref twipsSize, ref style);
        }

        /// <summary>
        /// The checked state comes back through the ref int.
        /// </summary>
        virtual public bool TerGetCheckboxInfo(int objId, ref int @checked)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCheckboxInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCheckboxInfo(objId, ref @checked);
        }

        virtual public bool TerGetInputFieldInfo(int objId, ref string fldName, ref int fldType, ref int hasBorder)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetInputFieldInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetInputFieldInfo(objId, ref fldName, ref fldType, ref hasBorder);
        }

        /// <summary>
        /// location and repaint are ints; the int result comes from the control.
        /// </summary>
        virtual public int TerLocateInputField(int location, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateInputField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateInputField(location, repaint);
        }

        /// <summary>
        /// Middle bullet-id generation: adds before and after texts to TerCreateBulletId but has no
        /// flags.
        /// </summary>
        virtual public int TerCreateBulletId2(int isBullet, int startNbr, int level, int bltNbrType, string textBef, string texAft)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateBulletId2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateBulletId2(isBullet, startNbr, level, bltNbrType, textBef, texAft);
        }

        /// <summary>
        /// Middle bullet setter generation: TerSetBullet3 adds flags after these arguments.
        /// </summary>
        virtual public int TerSetBullet2(int setReset, int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBullet2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBullet2(setReset, isBullet, startNbr, level, bltNbrType, textBef, textAft, repaint);
        }

        /// <summary>
        /// Locates a font id and reports line and column through ref ints.
        /// </summary>
        virtual public bool TerLocateFontId(int fontId, ref int lineNo, ref int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateFontId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateFontId(fontId, ref lineNo, ref colNo);
        }

        virtual public int TerGetStyleId(string styleName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetStyleId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetStyleId(styleName);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerSetFocus()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFocus();
        }

        /// <summary>
        /// Language ids are plain ints here; TerSetDefLang, TerGetFontLang and TerSetCharLang apply
        /// no mapping.
        /// </summary>
        virtual public bool TerSetDefLang(int langId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetDefLang", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetDefLang(langId);
        }

        virtual public int TerGetFontLang(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFontLang", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFontLang(fontId);
        }

        virtual public bool TerSetCharLang(int langId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCharLang", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCharLang(langId, repaint);
        }

        /// <summary>
        /// defDir is a string and defFileType an int, both forwarded as given.
        /// </summary>
        virtual public bool TerSetDefDir(string defDir, int defFileType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetDefDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetDefDir(defDir, defFileType);
        }

        /// <summary>
        /// Takes both an id and a name; the wrapper sends both whether or not one is empty.
        /// </summary>
        virtual public bool TerDeleteStyle(int styleId, string styleName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteStyle(styleId, styleName);
        }

        /// <summary>
        /// Adds aux1Id and bkColor to TerGetParaInfo; bkColor is the only uint output.
        /// </summary>
        virtual public bool TerGetParaInfo2(int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetParaInfo2(lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor);
        }

        /// <summary>
        /// Returns an int from the control; twipsSize and the checked state are ints.
        /// </summary>
        virtual public int TerInsertCheckBoxField(string fldName, int twipsSize, int @checked, int insert, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertCheckBoxField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertCheckBoxField(fldName, twipsSize, @checked, insert, repaint);
        }

        /// <summary>
        /// Ten arguments forwarded in order, with textColor the only uint.
        /// </summary>
        virtual public int TerInsertTextInputField(string fldName, string fldData, int maxLen, int showBorder, string typeface, int twipsSize, int style, uint textColor, int insert, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertTextInputField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertTextInputField(fldName, fldData, maxLen, showBorder, typeface, twipsSize, style, textColor, insert, repaint);
        }

        /// <summary>
        /// Width and height come back by ref.
        /// </summary>
        virtual public bool TerGetPageBorderDim(ref int width, ref int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageBorderDim", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageBorderDim(ref width, ref height);
        }

        /// <summary>
        /// stopAfterFirst and msg are int flags; the int result is the control's.
        /// </summary>
        virtual public int TerSpellCheck(int stopAfterFirst, int msg)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSpellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSpellCheck(stopAfterFirst, msg);
        }

        /// <summary>
        /// Returns bool; TerSetModify takes an int to change the same state.
        /// </summary>
        virtual public bool TerIsModified()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerIsModified", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerIsModified();
        }

        /// <summary>
        /// Adds a send int to TerCommand's single cmdId.
        /// </summary>
        virtual public bool TerCommand2(int cmdId, int send)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCommand2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCommand2(cmdId, send);
        }

        /// <summary>
        /// Even this two-int helper, like TerAnd below, goes through the control, so it throws
        /// while ocx is null.
        /// </summary>
        virtual public int TerOr(int val1, int val2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerOr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerOr(val1, val2);
        }

        virtual public int TerAnd(int val1, int val2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerAnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerAnd(val1, val2);
        }

        /// <summary>
        /// Older form of TerGetTablePos2 without parentCell.
        /// </summary>
        virtual public bool TerGetTablePos(ref int tableNo, ref int rowNo, ref int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTablePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTablePos(ref tableNo, ref rowNo, ref colNo);
        }

        /// <summary>
        /// Adds tagType ahead of TerPosTag's arguments.
        /// </summary>
        virtual public bool TerPosTagEx(int tagType, int tagId, string tagName, int searchScope, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosTagEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosTagEx(tagType, tagId, tagName, searchScope, repaint);
        }

        /// <summary>
        /// Adds tagType after the position compared with TerGetTag; the texts and ints come back by
        /// ref.
        /// </summary>
        virtual public int TerGetTagEx(int lineNo, int colNo, int tagType, ref string tagName, ref string auxText, ref int auxInt, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTagEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTagEx(lineNo, colNo, tagType, ref tagName, ref auxText, ref auxInt, ref flags);
        }

        virtual public int TerSetFlags3(int setReset, int flagValues)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFlags3", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFlags3(setReset, flagValues);
        }

        /// <summary>
        /// Reports size as twipsize where GetFontInfo reports pPointSize; both return typeface and
        /// styles by ref.
        /// </summary>
        virtual public bool GetFontInfo2(int fontId, ref string typeface, ref int twipsize, ref int styles)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFontInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFontInfo2(fontId, ref typeface, ref twipsize, ref styles);
        }

        /// <summary>
        /// Width and height are forwarded with no unit conversion.
        /// </summary>
        virtual public bool TerSetTextAreaSize(int areaWidth, int areaHeight)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTextAreaSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTextAreaSize(areaWidth, areaHeight);
        }

        /// <summary>
        /// resX and resY come back by ref; forScreen selects the device as an int.
        /// </summary>
        virtual public bool TerGetDeviceRes(ref int resX, ref int resY, int forScreen)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetDeviceRes", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetDeviceRes(ref resX, ref resY, forScreen);
        }

        /// <summary>
        /// Width and height of charVal in fontId come back by ref.
        /// </summary>
        virtual public bool TerGetCharDim(int fontId, int charVal, ref int width, ref int height, int forScreen)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCharDim", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCharDim(fontId, charVal, ref width, ref height, forScreen);
        }

        /// <summary>
        /// Adds firstBin and nextBin to TerSetSectEx, which in turn extends TerSetSect with
        /// firstPageNo.
        /// </summary>
        virtual public bool TerSetSect2(int numCols, int colSpace, int startPage, int firstPageNo, int firstBin, int nextBin)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSect2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSect2(numCols, colSpace, startPage, firstPageNo, firstBin, nextBin);
        }

        /// <summary>
        /// Takes a font id and returns an int field id.
        /// </summary>
        virtual public int TerGetFontFieldId(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFontFieldId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFontFieldId(fontId);
        }

        /// <summary>
        /// TerSetRowKeep and TerSetHdrRow share the same curCell, setReset, repaint shape.
        /// </summary>
        virtual public bool TerSetRowKeep(int curCell, int setReset, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetRowKeep", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetRowKeep(curCell, setReset, repaint);
        }

        /// <summary>
        /// getSet chooses reading or writing, and docName is by ref so it can carry text either
        /// way.
        /// </summary>
        virtual public bool TerDocName(int getSet, ref string docName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDocName", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDocName(getSet, ref docName);
        }

        virtual public bool TerSetHdrRow(int curCell, int setReset, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetHdrRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetHdrRow(curCell, setReset, repaint);
        }

        /// <summary>
        /// Extends TerCreateFont with charStyId, paraStyId and expand after auxId; colors are uint.
        /// </summary>
        virtual public int TerCreateFont2(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId, int charStyId, int paraStyId, int expand)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateFont2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateFont2(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId, charStyId, paraStyId, expand);
        }

        /// <summary>
        /// fontNo, charStyId and paraStyId are forwarded in order.
        /// </summary>
        virtual public bool TerSetFontStyleId(int fontNo, int charStyId, int paraStyId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFontStyleId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFontStyleId(fontNo, charStyId, paraStyId);
        }

        /// <summary>
        /// Line number in, page number out as an int.
        /// </summary>
        virtual public int TerPageFromLine(int lineNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPageFromLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPageFromLine(lineNo);
        }

        /// <summary>
        /// flags is forwarded as is; the count comes from the control.
        /// </summary>
        virtual public int TerGetWordCount(int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetWordCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetWordCount(flags);
        }

        /// <summary>
        /// Width and height are forwarded as ints.
        /// </summary>
        virtual public bool TerOverridePageSize(int pgWidth, int pgHeight)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerOverridePageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerOverridePageSize(pgWidth, pgHeight);
        }

        /// <summary>
        /// The converted value comes back through twipsUnit, with the control's bool returned
        /// alongside; TerScrToTwipsX is the horizontal counterpart.
        /// </summary>
        virtual public bool TerScrToTwipsY(int scrUnit, ref int twipsUnit)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerScrToTwipsY", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerScrToTwipsY(scrUnit, ref twipsUnit);
        }

        virtual public bool TerScrToTwipsX(int scrUnit, ref int twipsUnit)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerScrToTwipsX", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerScrToTwipsX(scrUnit, ref twipsUnit);
        }

        /// <summary>
        /// Reads the font's spacing as an int; TerSetFontSpace writes it with an adjust and
        /// repaint.
        /// </summary>
        virtual public int TerGetFontSpace(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFontSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFontSpace(fontId);
        }

        virtual public bool TerSetFontSpace(int fontId, int adjust, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFontSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFontSpace(fontId, adjust, repaint);
        }

        /// <summary>
        /// Same adjust and repaint as TerSetFontSpace but takes a dialog int instead of a font id.
        /// </summary>
        virtual public bool TerSetCharSpace(int dialog, int adjust, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCharSpace", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCharSpace(dialog, adjust, repaint);
        }

        /// <summary>
        /// caseType is an int with no named constants here.
        /// </summary>
        virtual public bool TerSetTextCase(int caseType, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTextCase", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTextCase(caseType, repaint);
        }

        /// <summary>
        /// TerDeleteField, TerChangeField and TerInsertField work on fields through the control
        /// with a repaint flag last.
        /// </summary>
        virtual public bool TerDeleteField(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteField(repaint);
        }

        virtual public bool TerChangeField(string fldName, string fldData, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerChangeField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerChangeField(fldName, fldData, repaint);
        }

        /// <summary>
        /// Adds copies and colate to TerPrintEx's page range; TerPrint takes only dialog.
        /// </summary>
        virtual public bool TerPrint2(int dialog, int firstPage, int lastPage, int copies, int colate)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPrint2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPrint2(dialog, firstPage, lastPage, copies, colate);
        }

        /// <summary>
        /// loc, name, exact and repaint are forwarded in order.
        /// </summary>
        virtual public bool TerLocateField(int loc, string fldName, int exact, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateField(loc, fldName, exact, repaint);
        }

        /// <summary>
        /// Returns an int and hands the field text back through a ref string.
        /// </summary>
        virtual public int TerGetField(int lineNo, int colNo, int fldType, ref string fldText)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetField(lineNo, colNo, fldType, ref fldText);
        }

        virtual public bool TerInsertField(string fldName, string fldData, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertField", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertField(fldName, fldData, repaint);
        }

        /// <summary>
        /// One of four picture loaders sharing fileName, align, insert and returning the control's
        /// int: EMF, JPG, WMF and a general file.
        /// </summary>
        virtual public int TerPictureFromEmf(string fileName, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictureFromEmf", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictureFromEmf(fileName, align, insert);
        }

        /// <summary>
        /// TerGetRtfDocInfo reads the same infoType back through a ref string.
        /// </summary>
        virtual public bool TerSetRtfDocInfo(int infoType, string infoString)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetRtfDocInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetRtfDocInfo(infoType, infoString);
        }

        virtual public int TerGetRtfDocInfo(int infoType, ref string infoString)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetRtfDocInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetRtfDocInfo(infoType, ref infoString);
        }

        /// <summary>
        /// Adds hdrFtr handling beyond TerPosHdrFtr, whose second argument is named header.
        /// </summary>
        virtual public bool TerPosHdrFtrEx(int sect, int hdrFtr, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosHdrFtrEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosHdrFtrEx(sect, hdrFtr, pos, repaint);
        }

        virtual public bool TerDeleteFirstHdrFtr(int hdrFtr, int msg)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteFirstHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteFirstHdrFtr(hdrFtr, msg);
        }

        /// <summary>
        /// Takes only the hdrFtr int.
        /// </summary>
        virtual public bool TerCreateFirstHdrFtr(int hdrFtr)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateFirstHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateFirstHdrFtr(hdrFtr);
        }

        /// <summary>
        /// Bookmark number in, name out by ref, int result returned.
        /// </summary>
        virtual public int TerGetBookmark(int bkmNo, ref string name)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetBookmark(bkmNo, ref name);
        }

        /// <summary>
        /// TerPosBookmark and TerDeleteBookmark identify a bookmark by name only, while
        /// TerInsertBookmark also takes a line and column.
        /// </summary>
        virtual public bool TerPosBookmark(string name, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosBookmark(name, repaint);
        }

        virtual public bool TerDeleteBookmark(string name)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteBookmark(name);
        }

        virtual public int TerInsertBookmark(int line, int col, string name)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertBookmark(line, col, name);
        }

        /// <summary>
        /// Text and position in, a 16-bit short out.
        /// </summary>
        virtual public short TerMbcsChar(string text, int pos)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMbcsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMbcsChar(text, pos);
        }

        /// <summary>
        /// Returns an int length computed by the control.
        /// </summary>
        virtual public int TerMbcsLen(string text)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMbcsLen", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMbcsLen(text);
        }

        /// <summary>
        /// Adds lineLead to TerSetLine; lineFont is a ref short in both.
        /// </summary>
        virtual public bool TerSetLineEx(int lineNo, string lineText, string lineLead, ref short lineFont)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetLineEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetLineEx(lineNo, lineText, lineLead, ref lineFont);
        }

        /// <summary>
        /// Line text, lead and font come back by ref; the int result is the control's.
        /// </summary>
        virtual public int TerGetLineEx(int lineNo, ref string lineText, ref string lineLead, ref short lineFont)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetLineEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetLineEx(lineNo, ref lineText, ref lineLead, ref lineFont);
        }

        /// <summary>
        /// text is by ref and is replaced by the control's result; tail and lead go in by value.
        /// </summary>
        virtual public int TerMakeMbcs(ref string text, string tail, string lead, int count)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMakeMbcs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMakeMbcs(ref text, tail, lead, count);
        }

        /// <summary>
        /// TerSplitMbcs is the reverse shape of TerMakeMbcs: text in, tail and lead out by ref.
        /// </summary>
        virtual public int TerSplitMbcs(string text, ref string tail, ref string lead)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSplitMbcs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSplitMbcs(text, ref tail, ref lead);
        }

        /// <summary>
        /// Section id in, int out.
        /// </summary>
        virtual public int TerGetSeqSect(int sectId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetSeqSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetSeqSect(sectId);
        }

        /// <summary>
        /// Adds zOrder to TerSetObjectAttrib; both line and fill colors are uint.
        /// </summary>
        virtual public bool TerSetObjectAttribEx(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor, int zOrder)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetObjectAttribEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetObjectAttribEx(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor, zOrder);
        }

        /// <summary>
        /// TerSetTag takes the same tagName, auxText, auxInt, flags values by value in this order,
        /// so a read tag can be written back.
        /// </summary>
        virtual public int TerGetTag(int lineNo, int colNo, ref string tagName, ref string auxText, ref int auxInt, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTag(lineNo, colNo, ref tagName, ref auxText, ref auxInt, ref flags);
        }

        /// <summary>
        /// Names the bottom output botMargin; TerSetMarginEx takes the same section, margins and
        /// header and footer positions by value plus refresh.
        /// </summary>
        virtual public int TerGetMarginEx(int sect, ref int leftMarg, ref int rightMarg, ref int topMarg, ref int botMargin, ref int headerY, ref int footerY)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetMarginEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetMarginEx(sect, ref leftMarg, ref rightMarg, ref topMarg, ref botMargin, ref headerY, ref footerY);
        }

        /// <summary>
        /// Adds indent to TerRowPosition's justFlag, allRows and repaint.
        /// </summary>
        virtual public int TerRowPositionEx(int justFlag, int indent, int allRows, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRowPositionEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRowPositionEx(justFlag, indent, allRows, repaint);
        }

        /// <summary>
        /// Line and column in, text and code out by ref; selectText is an int flag.
        /// </summary>
        virtual public bool TerGetHypertext2(int lineNo, int colNo, ref string hyperText, ref string hyperCode, int selectText)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetHypertext2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetHypertext2(lineNo, colNo, ref hyperText, ref hyperCode, selectText);
        }

        virtual public int TerGetCaretPos()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCaretPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCaretPos();
        }

        /// <summary>
        /// Returns the control's int as is.
        /// </summary>
        virtual public int TerGetBufferDC()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetBufferDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetBufferDC();
        }

        /// <summary>
        /// Control id in, int out.
        /// </summary>
        virtual public int TerXlateControlId(int ctlId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerXlateControlId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerXlateControlId(ctlId);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerAdjustHtmlTable()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerAdjustHtmlTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerAdjustHtmlTable();
        }

        /// <summary>
        /// progName is a string passed as given.
        /// </summary>
        virtual public int TerInsertOleObject(string progName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertOleObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertOleObject(progName);
        }

        virtual public bool TerIsPrinting()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerIsPrinting", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerIsPrinting();
        }

        /// <summary>
        /// Page number in, display number out as an int.
        /// </summary>
        virtual public int TerGetDispPageNo(int pageNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetDispPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetDispPageNo(pageNo);
        }

        /// <summary>
        /// Six outputs by ref, with line and fill colors as uint.
        /// </summary>
        virtual public bool TerGetDrawObjectInfo(int frameId, ref int width, ref int height, ref int lineWidth, ref uint lineColor, ref uint fillColor, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetDrawObjectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetDrawObjectInfo(frameId, ref width, ref height, ref lineWidth, ref lineColor, ref fillColor, ref flags);
        }

        /// <summary>
        /// Takes dialog and a first and last page.
        /// </summary>
        virtual public bool TerPrintEx(int dialog, int firstPage, int lastPage)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPrintEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPrintEx(dialog, firstPage, lastPage);
        }

        virtual public bool TerPosTag(int tagId, string tagName, int searchScope, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosTag(tagId, tagName, searchScope, repaint);
        }

        /// <summary>
        /// Returns an int; the tag data goes in by value in the same order that TerGetTag reports
        /// it.
        /// </summary>
        virtual public int TerSetTag(int lineNo, int colNo, string tagName, string auxText, int auxInt, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTag", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTag(lineNo, colNo, tagName, auxText, auxInt, flags);
        }

        /// <summary>
        /// Creates a frame id from position and size; TerInsertParaFrame adds a boxed int and
        /// TerMoveParaFrame takes an existing paraFID.
        /// </summary>
        virtual public int TerCreateParaFrameId(int x, int y, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateParaFrameId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateParaFrameId(x, y, width, height);
        }

        virtual public int TerSetFlags2(int setFlags, int flagValues)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFlags2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFlags2(setFlags, flagValues);
        }

        /// <summary>
        /// Four section values come back by ref, matching TerSetSectEx's inputs.
        /// </summary>
        virtual public bool TerGetSectInfo(ref int numCol, ref int colSpace, ref int startPage, ref int firstPageNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetSectInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetSectInfo(ref numCol, ref colSpace, ref startPage, ref firstPageNo);
        }

        /// <summary>
        /// hNewAcc is passed as a 32-bit int.
        /// </summary>
        virtual public bool TerSetAccelHandle(int hNewAcc)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetAccelHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetAccelHandle(hNewAcc);
        }

        /// <summary>
        /// Widths come back left, right, top, bottom, while TerCellBorder takes them top, bottom,
        /// left, right.
        /// </summary>
        virtual public bool TerGetCellBorderWidth(int cellId, ref int leftWidth, ref int rightWidth, ref int topWidth, ref int botWidth)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCellBorderWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCellBorderWidth(cellId, ref leftWidth, ref rightWidth, ref topWidth, ref botWidth);
        }

        /// <summary>
        /// Line and column identify the hypertext; repaint is last.
        /// </summary>
        virtual public bool TerDeleteHypertext(int lineNo, int colNo, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteHypertext", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteHypertext(lineNo, colNo, repaint);
        }

        virtual public bool TerSelectCol(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectCol(repaint);
        }

        /// <summary>
        /// select, alignType and repaint are forwarded in order.
        /// </summary>
        virtual public bool TerCellVertAlign(int select, int alignType, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellVertAlign", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellVertAlign(select, alignType, repaint);
        }

        /// <summary>
        /// Line number in, bool out.
        /// </summary>
        virtual public bool TerLineSelected(int lineNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLineSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLineSelected(lineNo);
        }

        /// <summary>
        /// border is an int forwarded as is.
        /// </summary>
        virtual public bool TerSetWinBorder(int border)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetWinBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetWinBorder(border);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerFlushUndo()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerFlushUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerFlushUndo();
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerIgnoreCommand()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerIgnoreCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerIgnoreCommand();
        }

        /// <summary>
        /// showDialog is an int and bkColor a uint, passed in that order.
        /// </summary>
        virtual public bool TerSetParaBkColor(int showDialog, uint bkColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaBkColor(showDialog, bkColor, repaint);
        }

        /// <summary>
        /// Extends TerCreateParaId with bltId and bkColor after flags.
        /// </summary>
        virtual public int TerCreateParaIdEx(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags, int bltId, uint bkColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateParaIdEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateParaIdEx(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags, bltId, bkColor);
        }

        /// <summary>
        /// Two endpoints as x1, y1, x2, y2.
        /// </summary>
        virtual public int TerInsertLineObject(int x1, int y1, int x2, int y2)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertLineObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertLineObject(x1, y1, x2, y2);
        }

        /// <summary>
        /// terStyles in, int out.
        /// </summary>
        virtual public int TerOverrideStyles(int terStyles)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerOverrideStyles", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerOverrideStyles(terStyles);
        }

        /// <summary>
        /// Width in characters and in twips are both passed; the wrapper does not pick between
        /// them.
        /// </summary>
        virtual public bool TerSetWrapWidth(int widthChars, int widthTwips, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetWrapWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetWrapWidth(widthChars, widthTwips, repaint);
        }

        /// <summary>
        /// The file name parameter is passed as given, the same way as in the other picture
        /// loaders.
        /// </summary>
        virtual public int TerPictureFromJpg(string fielName, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictureFromJpg", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictureFromJpg(fielName, align, insert);
        }

        /// <summary>
        /// Bullet id then paragraph id, returning an int.
        /// </summary>
        virtual public int TerSetBulletId(int bltId, int paraId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBulletId(bltId, paraId);
        }

        /// <summary>
        /// First bullet-id generation with four ints and no texts.
        /// </summary>
        virtual public int TerCreateBulletId(int isBullet, int startNbr, int level, int bltNbrType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateBulletId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateBulletId(isBullet, startNbr, level, bltNbrType);
        }

        /// <summary>
        /// Older form of TerGetBulletInfo2 without listOr.
        /// </summary>
        virtual public int TerGetBulletInfo(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetBulletInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetBulletInfo(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref flags);
        }

        /// <summary>
        /// Bullet setter generation between TerSetBullet and TerSetBullet2.
        /// </summary>
        virtual public int TerSetBulletEx(int setReset, int bullet, int startNbr, int level, int bltNbrType, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBulletEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBulletEx(setReset, bullet, startNbr, level, bltNbrType, repaint);
        }

        /// <summary>
        /// Adds x and y to TerInsertPictureFile's arguments.
        /// </summary>
        virtual public int TerInsertPictureFileXY(string fileName, int embed, int align, int insert, int x, int y)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertPictureFileXY", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertPictureFileXY(fileName, embed, align, insert, x, y);
        }

        /// <summary>
        /// select, color and repaint; TerCellShading takes a percent instead of a color.
        /// </summary>
        virtual public bool TerCellColor(int select, uint cellColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellColor(select, cellColor, repaint);
        }

        /// <summary>
        /// Single uint color.
        /// </summary>
        virtual public bool TerSetBorderColor(uint borderColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBorderColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBorderColor(borderColor);
        }

        /// <summary>
        /// Position, size and a pageTop int, forwarded in order.
        /// </summary>
        virtual public bool TerSetNewFrameDim(int x, int y, int width, int height, int pageTop)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetNewFrameDim", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetNewFrameDim(x, y, width, height, pageTop);
        }

        /// <summary>
        /// selection, widthFlag and repaint.
        /// </summary>
        virtual public bool TerHtmlCellWidthFlag(int selection, int widthFlag, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerHtmlCellWidthFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerHtmlCellWidthFlag(selection, widthFlag, repaint);
        }

        /// <summary>
        /// Adds width and height outputs to TerGetPageOrient.
        /// </summary>
        virtual public int TerGetPageOrientEx(int pageNo, ref int pageWidth, ref int pageHeight)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrientEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageOrientEx(pageNo, ref pageWidth, ref pageHeight);
        }

        /// <summary>
        /// Same outputs as TerGetHypertext2 but without a line and column, with selectText last.
        /// </summary>
        virtual public bool TerGetHypertextEx(ref string hyperText, ref string hyperCode, int selectText)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetHypertextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetHypertextEx(ref hyperText, ref hyperCode, selectText);
        }

        /// <summary>
        /// Adds firstPageNo to TerSetSect.
        /// </summary>
        virtual public bool TerSetSectEx(int numCols, int colSpace, int startPage, int firstPageNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSectEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSectEx(numCols, colSpace, startPage, firstPageNo);
        }

        /// <summary>
        /// TerGetPagePos returns the same page and position pair through ref.
        /// </summary>
        virtual public bool TerSetPagePos(int pageNo, int pagePos)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPagePos(pageNo, pagePos);
        }

        virtual public bool TerGetPagePos(ref int pageNo, ref int pagePos)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPagePos(ref pageNo, ref pagePos);
        }

        /// <summary>
        /// Page number in, bool out.
        /// </summary>
        virtual public bool TerPosPage(int newPage)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosPage(newPage);
        }

        /// <summary>
        /// caseSensitive is an int flag.
        /// </summary>
        virtual public bool TerSetSearchString(string searchFor, int caseSensitive)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSearchString", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSearchString(searchFor, caseSensitive);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerNormalizeBlock()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerNormalizeBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerNormalizeBlock();
        }

        /// <summary>
        /// File name with an explicit line and column and repaint.
        /// </summary>
        virtual public bool TerInsertRtfFile(string fileName, int lineNo, int colNo, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertRtfFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertRtfFile(fileName, lineNo, colNo, repaint);
        }

        /// <summary>
        /// Single-argument form of TerCommand2.
        /// </summary>
        virtual public bool TerCommand(int cmdId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCommand(cmdId);
        }

        /// <summary>
        /// newCharSet is an int.
        /// </summary>
        virtual public bool TerSetCharSet(int newCharSet)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCharSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCharSet(newCharSet);
        }

        /// <summary>
        /// pflags, onOff and repaint in that order.
        /// </summary>
        virtual public bool TerSetPflags(int pflags, int onOff, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPflags", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPflags(pflags, onOff, repaint);
        }

        /// <summary>
        /// TerGetFontAux1Id reads the value for a font; TerSetNextFontAux1Id sets one id without a
        /// font argument.
        /// </summary>
        virtual public int TerGetFontAux1Id(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFontAux1Id", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFontAux1Id(fontId);
        }

        virtual public bool TerSetNextFontAux1Id(int aux1Id)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetNextFontAux1Id", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetNextFontAux1Id(aux1Id);
        }

        /// <summary>
        /// relativeTo and x, y in, line and column out by ref; TerTextPosToPix does the reverse.
        /// </summary>
        virtual public bool TerPixToTextPos(int relativeTo, int x, int y, ref int lineNo, ref int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPixToTextPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPixToTextPos(relativeTo, x, y, ref lineNo, ref colNo);
        }

        /// <summary>
        /// Section, pos and repaint.
        /// </summary>
        virtual public bool TerPosBodyText(int sect, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosBodyText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosBodyText(sect, pos, repaint);
        }

        /// <summary>
        /// Frame number, pos and repaint.
        /// </summary>
        virtual public bool TerPosFrame(int frameNo, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosFrame(frameNo, pos, repaint);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerSelectPrint()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectPrint();
        }

        /// <summary>
        /// Returns an int and reports the size through fileSize.
        /// </summary>
        virtual public int TerFileToMem(string fileName, ref int fileSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerFileToMem", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerFileToMem(fileName, ref fileSize);
        }

        /// <summary>
        /// Line and column in, x and y out by ref; the inverse of TerPixToTextPos.
        /// </summary>
        virtual public bool TerTextPosToPix(int relativeTo, int lineNo, int col, ref int x, ref int y)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerTextPosToPix", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerTextPosToPix(relativeTo, lineNo, col, ref x, ref y);
        }

        /// <summary>
        /// TerGetTextSel, TerGetRtfSel and GetTerBuffer share this shape: an int result plus
        /// bufSize by ref.
        /// </summary>
        virtual public int TerGetTextSel(ref int bufSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTextSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTextSel(ref bufSize);
        }

        /// <summary>
        /// Sets a line's text with lineFont as a ref short.
        /// </summary>
        virtual public bool TerSetLine(int lineNo, string lineText, ref short lineFont)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetLine(lineNo, lineText, ref lineFont);
        }

        /// <summary>
        /// Text and font come back by ref.
        /// </summary>
        virtual public int TerGetLine(int lineNo, ref string lineText, ref short lineFont)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetLine(lineNo, ref lineText, ref lineFont);
        }

        /// <summary>
        /// Takes only repaint.
        /// </summary>
        virtual public bool TerDeleteBlock(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteBlock(repaint);
        }

        /// <summary>
        /// Adds explicit width and length to TerSetPaper's size and orientation.
        /// </summary>
        virtual public bool TerSetPaperEx(int paperSize, int paperWidth, int paperLength, int paperOrient, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPaperEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPaperEx(paperSize, paperWidth, paperLength, paperOrient, repaint);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerShrinkFontTable()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerShrinkFontTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerShrinkFontTable();
        }

        /// <summary>
        /// selectType and repaint.
        /// </summary>
        virtual public bool TerDeleteCells(int selectType, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDeleteCells", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDeleteCells(selectType, repaint);
        }

        /// <summary>
        /// TerInsertLine and TerAppendTextEx take the same text, font, paragraph, cell and frame
        /// ids and repaint.
        /// </summary>
        virtual public bool TerInsertLine(string text, int fontId, int paraId, int cellId, int paraFID, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertLine(text, fontId, paraId, cellId, paraFID, repaint);
        }

        /// <summary>
        /// auxId and repaint.
        /// </summary>
        virtual public bool TerSetCharAuxId(int auxId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetCharAuxId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetCharAuxId(auxId, repaint);
        }

        /// <summary>
        /// Fourteen ints forwarded in order; border widths here come as left, right, top, bottom.
        /// </summary>
        virtual public int TerCreateCellId(int newRow, int prevCell, int rowAlign, int rowPos, int rowMinHeight, int cellWidth, int shading, int leftWidth, int rightWidth, int topWidth, int botWidth, int rowSpan, int colSpan, int cellFlags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateCellId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateCellId(newRow, prevCell, rowAlign, rowPos, rowMinHeight, cellWidth, shading, leftWidth, rightWidth, topWidth, botWidth, rowSpan, colSpan, cellFlags);
        }

        /// <summary>
        /// First and last line bound the range, with paraId last; TerSetParaAuxId uses the same
        /// range shape.
        /// </summary>
        virtual public bool TerSetParaId(int firstLine, int lastLine, int paraId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaId(firstLine, lastLine, paraId);
        }

        /// <summary>
        /// Picture id and target file name.
        /// </summary>
        virtual public bool TerSavePict(int pictId, string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSavePict", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSavePict(pictId, fileName);
        }

        virtual public bool TerSetParaAuxId(int firstLine, int lastLine, int auxId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaAuxId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaAuxId(firstLine, lastLine, auxId);
        }

        /// <summary>
        /// Returns bool; TerSetReadOnly takes an int for the same state.
        /// </summary>
        virtual public bool TerGetReadOnly()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetReadOnly();
        }

        /// <summary>
        /// Takes only repaint.
        /// </summary>
        virtual public bool TerRepaginate(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRepaginate", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRepaginate(repaint);
        }

        /// <summary>
        /// Picture id in, control id out.
        /// </summary>
        virtual public int TerGetControlId(int pictId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetControlId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetControlId(pictId);
        }

        /// <summary>
        /// Nine outputs by ref after cellId.
        /// </summary>
        virtual public bool TerGetCellInfo(int cellId, ref int tableRow, ref int prevCell, ref int nextCell, ref int cellWidth, ref int ccellBorder, ref int cellShading, ref int rowSpan, ref int colSpan, ref int cellFlags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCellInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCellInfo(cellId, ref tableRow, ref prevCell, ref nextCell, ref cellWidth, ref ccellBorder, ref cellShading, ref rowSpan, ref colSpan, ref cellFlags);
        }

        /// <summary>
        /// getName chooses direction, and fileName is by ref so it can carry text either way.
        /// </summary>
        virtual public bool TerPictLinkName(int pictId, int getName, ref string fileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictLinkName", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictLinkName(pictId, getName, ref fileName);
        }

        /// <summary>
        /// TerGetLastMessage reads the message and debug text; this resets it.
        /// </summary>
        virtual public bool TerResetLastMessage()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerResetLastMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerResetLastMessage();
        }

        /// <summary>
        /// Both texts come back by ref and the int result is returned.
        /// </summary>
        virtual public int TerGetLastMessage(ref string terMessage, ref string debugMsg)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetLastMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetLastMessage(ref terMessage, ref debugMsg);
        }

        /// <summary>
        /// Eight outputs by ref after lineNo.
        /// </summary>
        virtual public bool TerGetLineInfo(int lineNo, ref int paraId, ref int cellId, ref int paraFID, ref int lineX, ref int lineY, ref int lineHeight, ref int lflags, ref int infoFlags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetLineInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetLineInfo(lineNo, ref paraId, ref cellId, ref paraFID, ref lineX, ref lineY, ref lineHeight, ref lflags, ref infoFlags);
        }

        /// <summary>
        /// First paragraph info generation with twelve ref outputs.
        /// </summary>
        virtual public bool TerGetParaInfo(int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetParaInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetParaInfo(lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags);
        }

        virtual public int TerGetRtfSel(ref int bufSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetRtfSel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetRtfSel(ref bufSize);
        }

        /// <summary>
        /// Adds cellId and paraFID to TerAppendText.
        /// </summary>
        virtual public bool TerAppendTextEx(string text, int fontId, int paraId, int cellId, int paraFID, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerAppendTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerAppendTextEx(text, fontId, paraId, cellId, paraFID, repaint);
        }

        /// <summary>
        /// Line and tab number in, three tab values out by ref.
        /// </summary>
        virtual public int TerGetTabStop(int lineNo, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTabStop", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTabStop(lineNo, tabNo, ref tabPos, ref tabType, ref tabFlags);
        }

        /// <summary>
        /// Frame id in, position and size out by ref.
        /// </summary>
        virtual public bool TerGetFrameSize(int frameId, ref int x, ref int y, ref int width, ref int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFrameSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFrameSize(frameId, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// Original flag setter; TerSetFlags2 to TerSetFlags4 share its shape.
        /// </summary>
        virtual public int TerSetFlags(int setReset, int flagValues)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFlags", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFlags(setReset, flagValues);
        }

        /// <summary>
        /// lineNo and winTop, both ints.
        /// </summary>
        virtual public bool TerPosLineAtTop(int lineNo, int winTop)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosLineAtTop", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosLineAtTop(lineNo, winTop);
        }

        /// <summary>
        /// shadingPercent is forwarded with no range check.
        /// </summary>
        virtual public bool TerCellShading(int select, int shadingPercent, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellShading", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellShading(select, shadingPercent, repaint);
        }

        /// <summary>
        /// Widths are taken top, bottom, left, right, the reverse pairing of TerGetCellBorderWidth.
        /// </summary>
        virtual public bool TerCellBorder(int select, int topWidth, int botWidth, int leftWidth, int rightWidth, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCellBorder", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCellBorder(select, topWidth, botWidth, leftWidth, rightWidth, repaint);
        }

        /// <summary>
        /// insertRow and repaint; TerInsertTableCol adds allRows.
        /// </summary>
        virtual public bool TerInsertTableRow(int insertRow, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertTableRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertTableRow(insertRow, repaint);
        }

        virtual public bool TerInsertTableCol(int insertColumn, int allRows, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertTableCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertTableCol(insertColumn, allRows, repaint);
        }

        /// <summary>
        /// colWidth and repaint.
        /// </summary>
        virtual public bool TerSetTableColWidth(int colWidth, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTableColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTableColWidth(colWidth, repaint);
        }

        /// <summary>
        /// Without x and y, unlike TerInsertPictureFileXY.
        /// </summary>
        virtual public int TerInsertPictureFile(string fileName, int embed, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertPictureFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertPictureFile(fileName, embed, align, insert);
        }

        /// <summary>
        /// pictId, pictFlag and repaint.
        /// </summary>
        virtual public bool TerSetBkPictId(int pictId, int pictFlag, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBkPictId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBkPictId(pictId, pictFlag, repaint);
        }

        /// <summary>
        /// TerSetObjectAttribEx adds zOrder to these arguments.
        /// </summary>
        virtual public bool TerSetObjectAttrib(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetObjectAttrib", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetObjectAttrib(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor);
        }

        /// <summary>
        /// frameId and frameBase.
        /// </summary>
        virtual public bool TerSetFrameYBase(int frameId, int frameBase)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFrameYBase", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFrameYBase(frameId, frameBase);
        }

        /// <summary>
        /// minHeight, allRows and repaint, returning an int.
        /// </summary>
        virtual public int TerRowHeight(int minHeight, int allRows, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRowHeight(minHeight, allRows, repaint);
        }

        /// <summary>
        /// TerRowPositionEx adds indent.
        /// </summary>
        virtual public int TerRowPosition(int justFlag, int allRows, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRowPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRowPosition(justFlag, allRows, repaint);
        }

        /// <summary>
        /// Returns only the int orientation; the Ex and 2 forms also report sizes.
        /// </summary>
        virtual public int TerGetPageOrient(int pageNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageOrient", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageOrient(pageNo);
        }

        /// <summary>
        /// pageOrient and repaint.
        /// </summary>
        virtual public bool TerSetSectOrient(int pageOrient, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSectOrient", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSectOrient(pageOrient, repaint);
        }

        /// <summary>
        /// Page number in, section int out.
        /// </summary>
        virtual public int TerGetPageSect(int pageNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageSect(pageNo);
        }

        /// <summary>
        /// Adds tabLeader to SetTab's type and position and returns an int.
        /// </summary>
        virtual public int TerSetTab(int tabType, int tabPos, int tabLeader, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetTab(tabType, tabPos, tabLeader, repaint);
        }

        /// <summary>
        /// Page number in, first line out.
        /// </summary>
        virtual public int TerGetPageFirstLine(int pageNum)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageFirstLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageFirstLine(pageNum);
        }

        /// <summary>
        /// zoomPercent is forwarded with no clamping.
        /// </summary>
        virtual public int TerSetZoom(int zoomPercent)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetZoom(zoomPercent);
        }

        /// <summary>
        /// Font id in, style id out.
        /// </summary>
        virtual public int TerGetFontStyleId(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetFontStyleId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetFontStyleId(fontId);
        }

        /// <summary>
        /// TerSelectParaStyle and TerSelectCharStyle share styleId and repaint.
        /// </summary>
        virtual public bool TerSelectParaStyle(int styleId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectParaStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectParaStyle(styleId, repaint);
        }

        virtual public bool TerSelectCharStyle(int styleId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSelectCharStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSelectCharStyle(styleId, repaint);
        }

        /// <summary>
        /// Start style, name, new style, type and repaint.
        /// </summary>
        virtual public int TerEditStyle(int startStyle, string styleName, int newStyle, int styleType, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEditStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEditStyle(startStyle, styleName, newStyle, styleType, repaint);
        }

        /// <summary>
        /// Earliest bullet setter, only setBullet and repaint.
        /// </summary>
        virtual public bool TerSetBullet(int setBullet, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetBullet", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetBullet(setBullet, repaint);
        }

        /// <summary>
        /// No arguments; returns an int font id.
        /// </summary>
        virtual public int TerGetEffectiveFont()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetEffectiveFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetEffectiveFont();
        }

        /// <summary>
        /// Line and column in, font id out.
        /// </summary>
        virtual public int TerGetCurFont(int lineNo, int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetCurFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetCurFont(lineNo, colNo);
        }

        /// <summary>
        /// clearBackground is an int flag.
        /// </summary>
        virtual public bool TerRepaint(int clearBackground)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRepaint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRepaint(clearBackground);
        }

        /// <summary>
        /// First section setter generation with three ints.
        /// </summary>
        virtual public bool TerSetSect(int numCols, int colSpace, int startPage)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetSect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetSect(numCols, colSpace, startPage);
        }

        /// <summary>
        /// pict, width and height.
        /// </summary>
        virtual public bool TerSetPictSize(int pict, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPictSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPictSize(pict, width, height);
        }

        /// <summary>
        /// style, align and auxId after the picture.
        /// </summary>
        virtual public bool TerSetPictInfo(int pict, int style, int align, int auxId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPictInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPictInfo(pict, style, align, auxId);
        }

        /// <summary>
        /// rect is passed as an object by value alongside the ref outputs.
        /// </summary>
        virtual public bool TerGetPictInfo(int pict, ref int style, object rect, ref int align, ref int auxId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPictInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPictInfo(pict, ref style, rect, ref align, ref auxId);
        }

        /// <summary>
        /// Moves an existing frame identified by paraFID.
        /// </summary>
        virtual public bool TerMoveParaFrame(int paraFID, int x, int y, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMoveParaFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMoveParaFrame(paraFID, x, y, width, height);
        }

        virtual public int TerInsertParaFrame(int x, int y, int width, int height, int boxed)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertParaFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertParaFrame(x, y, width, height, boxed);
        }

        /// <summary>
        /// objType then position and size.
        /// </summary>
        virtual public int TerInsertDrawObject(int objType, int x, int y, int width, int height)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertDrawObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertDrawObject(objType, x, y, width, height);
        }

        virtual public int TerPictureFromWmf(string fileName, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictureFromWmf", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictureFromWmf(fileName, align, insert);
        }

        virtual public int TerPictureFromFile(string fileName, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPictureFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPictureFromFile(fileName, align, insert);
        }

        /// <summary>
        /// Earlier form of TerInsertFootnote2 without isFootnote.
        /// </summary>
        virtual public int TerInsertFootnote(string footnoteMarker, string foonoteText, int footnoteStyle, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertFootnote", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertFootnote(footnoteMarker, foonoteText, footnoteStyle, repaint);
        }

        /// <summary>
        /// Class name string, styles, size, align, id and insert.
        /// </summary>
        virtual public int TerInsertControl(string ctlClass, int ctlStyles, int width, int height, int align, int ctlId, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertControl(ctlClass, ctlStyles, width, height, align, ctlId, insert);
        }

        /// <summary>
        /// Row count, column count and repaint.
        /// </summary>
        virtual public bool TerCreateTable(int tableRows, int tableCols, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateTable(tableRows, tableCols, repaint);
        }

        virtual public bool TerGetHypertext(string hyperText, string hyperCode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetHypertext", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetHypertext(hyperText, hyperCode);
        }

        /// <summary>
        /// pictId and repaint.
        /// </summary>
        virtual public bool TerInsertObjectId(int pictId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertObjectId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertObjectId(pictId, repaint);
        }

        /// <summary>
        /// paperSize, paperOrient and repaint.
        /// </summary>
        virtual public bool TerSetPaper(int paperSize, int paperOrient, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPaper", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPaper(paperSize, paperOrient, repaint);
        }

        /// <summary>
        /// Three strings and an hGlobal int, in that order.
        /// </summary>
        virtual public bool TerSetPrinter(string printerName, string driverName, string portName, int hGlobal)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPrinter(printerName, driverName, portName, hGlobal);
        }

        /// <summary>
        /// Returns bool and reports endPos and bufSize by ref, unlike TerSearchReplace2.
        /// </summary>
        virtual public bool TerSearchReplace(string searchText, string replaceText, int flags, int startPos, ref int endPos, ref int bufSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSearchReplace", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSearchReplace(searchText, replaceText, flags, startPos, ref endPos, ref bufSize);
        }

        /// <summary>
        /// Line number in, screen height out.
        /// </summary>
        virtual public int TerScrLineHeight(int lineNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerScrLineHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerScrLineHeight(lineNo);
        }

        /// <summary>
        /// No arguments; returns the control's bool.
        /// </summary>
        virtual public bool TerRewrap()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRewrap", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRewrap();
        }

        /// <summary>
        /// commandId and enableFlag.
        /// </summary>
        virtual public bool TerEnableSpeedKey(int commandId, int enableFlag)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEnableSpeedKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEnableSpeedKey(commandId, enableFlag);
        }

        virtual public bool TerSetReadOnly(int readOnly)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetReadOnly", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetReadOnly(readOnly);
        }

        /// <summary>
        /// Margins in left, right, top, bottom order plus repaint.
        /// </summary>
        virtual public bool TerSetMargin(int leftMarg, int rightMarg, int topMarg, int botMarg, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetMargin(leftMarg, rightMarg, topMarg, botMarg, repaint);
        }

        /// <summary>
        /// previewRect is an object; hPreviewDC and scale are ints.
        /// </summary>
        virtual public bool TerPrintPreview(int hPreviewDC, object previewRect, int pageNo, int scale)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPrintPreview(hPreviewDC, previewRect, pageNo, scale);
        }

        /// <summary>
        /// The inverse of TerRowColToAbs: absolute position in, line and column out by ref.
        /// </summary>
        virtual public bool TerAbsToRowCol(int absPos, ref int lineNo, ref int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerAbsToRowCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerAbsToRowCol(absPos, ref lineNo, ref colNo);
        }

        /// <summary>
        /// Line and column in, absolute position returned as the int result.
        /// </summary>
        virtual public int TerRowColToAbs(int lineNo, int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerRowColToAbs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerRowColToAbs(lineNo, colNo);
        }

        /// <summary>
        /// Returns a 16-bit short, unlike TerMenuSelect2's bool.
        /// </summary>
        virtual public short TerMenuSelect(int commandId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMenuSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMenuSelect(commandId);
        }

        virtual public short TerMenuEnable(int commandId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMenuEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMenuEnable(commandId);
        }

        /// <summary>
        /// Text and background colors come back by ref as uint.
        /// </summary>
        virtual public bool TerGetTextColor(int fontId, ref uint textColor, ref uint textBkColor)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetTextColor(fontId, ref textColor, ref textBkColor);
        }

        /// <summary>
        /// ReadTerFile and SaveTerFile take a path and return the control's bool.
        /// </summary>
        virtual public bool ReadTerFile(string inFile)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ReadTerFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ReadTerFile(inFile);
        }

        virtual public bool SaveTerFile(string outFile)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SaveTerFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SaveTerFile(outFile);
        }

        /// <summary>
        /// Single font id.
        /// </summary>
        virtual public bool TerSetFontId(int fontId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetFontId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetFontId(fontId);
        }

        /// <summary>
        /// Earlier form of TerSetParaSpacing2 without lineSpacing.
        /// </summary>
        virtual public bool TerSetParaSpacing(int spaceBefore, int spaceAfter, int spaceBetween, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaSpacing", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaSpacing(spaceBefore, spaceAfter, spaceBetween, repaint);
        }

        /// <summary>
        /// newWidth and repaint, returning an int.
        /// </summary>
        virtual public int TerSetDefTabWidth(int newWidth, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetDefTabWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetDefTabWidth(newWidth, repaint);
        }

        /// <summary>
        /// shading and repaint.
        /// </summary>
        virtual public bool TerSetParaShading(int shading, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetParaShading", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetParaShading(shading, repaint);
        }

        /// <summary>
        /// outputFormat is an int.
        /// </summary>
        virtual public bool TerSetOutputFormat(int outputFormat)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetOutputFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetOutputFormat(outputFormat);
        }

        /// <summary>
        /// modify is an int; TerIsModified reads the state back as bool.
        /// </summary>
        virtual public bool TerSetModify(int modify)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetModify", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetModify(modify);
        }

        /// <summary>
        /// TerSectBreak, TerColBreak and TerPageBreak each take only repaint.
        /// </summary>
        virtual public bool TerSectBreak(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSectBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSectBreak(repaint);
        }

        /// <summary>
        /// Earliest table positioner, by table number.
        /// </summary>
        virtual public bool TerPosTable(int tableNo, int rowNo, int colNo, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosTable", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosTable(tableNo, rowNo, colNo, pos, repaint);
        }

        /// <summary>
        /// sect, header, pos and repaint.
        /// </summary>
        virtual public bool TerPosHdrFtr(int sect, int header, int pos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPosHdrFtr", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPosHdrFtr(sect, header, pos, repaint);
        }

        /// <summary>
        /// styles, present, start position by ref, and forward.
        /// </summary>
        virtual public bool TerLocateStyleChar(int styles, int present, ref int startLine, ref int startCol, int forward)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateStyleChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateStyleChar(styles, present, ref startLine, ref startCol, forward);
        }

        /// <summary>
        /// Start position and stringLen come back by ref.
        /// </summary>
        virtual public bool TerLocateStyle(int styles, ref int startLine, ref int startCol, ref int stringLen)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerLocateStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerLocateStyle(styles, ref startLine, ref startCol, ref stringLen);
        }

        /// <summary>
        /// enableRefresh is an int flag.
        /// </summary>
        virtual public bool TerEnableRefresh(int enableRefresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerEnableRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerEnableRefresh(enableRefresh);
        }

        virtual public bool TerColBreak(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerColBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerColBreak(repaint);
        }

        /// <summary>
        /// previewBegins is an int.
        /// </summary>
        virtual public bool TerSetPrintPreview(int previewBegins)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetPrintPreview", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetPrintPreview(previewBegins);
        }

        /// <summary>
        /// showToolBar is an int.
        /// </summary>
        virtual public bool TerPrintPreviewMode(int showToolBar)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPrintPreviewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPrintPreviewMode(showToolBar);
        }

        virtual public bool TerPrint(int dialog)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPrint(dialog);
        }

        virtual public bool TerPageBreak(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPageBreak", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPageBreak(repaint);
        }

        /// <summary>
        /// Field names and data are two strings passed as given.
        /// </summary>
        virtual public bool TerMergeFields(string fieldNames, string fieldData, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerMergeFields", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerMergeFields(fieldNames, fieldData, repaint);
        }

        /// <summary>
        /// No arguments; returns an int.
        /// </summary>
        virtual public int TerDataVersion()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerDataVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerDataVersion();
        }

        /// <summary>
        /// Earlier form of TerCreateParaIdEx without bltId and bkColor.
        /// </summary>
        virtual public int TerCreateParaId(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateParaId", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateParaId(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags);
        }

        /// <summary>
        /// Earlier form of TerCreateFont2 without style ids and expand.
        /// </summary>
        virtual public int TerCreateFont(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerCreateFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerCreateFont(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId);
        }

        /// <summary>
        /// Text, font id, paragraph id and repaint.
        /// </summary>
        virtual public bool TerAppendText(string text, int fontId, int paraId, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerAppendText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerAppendText(text, fontId, paraId, repaint);
        }

        /// <summary>
        /// ClearAllTabs, ClearTab and SetTab work on tab stops with repaint last.
        /// </summary>
        virtual public bool ClearAllTabs(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearAllTabs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearAllTabs(repaint);
        }

        virtual public bool ClearTab(int tabPos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ClearTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearTab(tabPos, repaint);
        }

        virtual public bool SetTab(int tabType, int tabPos, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTab", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTab(tabType, tabPos, repaint);
        }

        /// <summary>
        /// Takes only repaint.
        /// </summary>
        virtual public bool DeselectTerText(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DeselectTerText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.DeselectTerText(repaint);
        }

        /// <summary>
        /// ParaNormal, ParaRightIndent and ParaLeftIndent end in repaint.
        /// </summary>
        virtual public bool ParaNormal(int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ParaNormal", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ParaNormal(repaint);
        }

        virtual public bool ParaRightIndent(int indentFlag, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ParaRightIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ParaRightIndent(indentFlag, repaint);
        }

        virtual public bool ParaLeftIndent(int indentFlag, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ParaLeftIndent", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ParaLeftIndent(indentFlag, repaint);
        }

        /// <summary>
        /// Deltas in left, right, first order; TerSetParaIndent takes absolute values in the same
        /// order.
        /// </summary>
        virtual public bool ParaIndentTwips(int deltaLeft, int deltaRight, int deltaFirst, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ParaIndentTwips", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ParaIndentTwips(deltaLeft, deltaRight, deltaFirst, repaint);
        }

        /// <summary>
        /// paraStyle, onOff and repaint.
        /// </summary>
        virtual public bool SetTerParaFmt(int paraStyle, int onOff, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerParaFmt", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerParaFmt(paraStyle, onOff, repaint);
        }

        /// <summary>
        /// Line and column come back by ref; SetTerCursorPos takes them by value.
        /// </summary>
        virtual public bool GetTerCursorPos(ref int lineNo, ref int colNo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetTerCursorPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetTerCursorPos(ref lineNo, ref colNo);
        }

        /// <summary>
        /// Returns an int rather than a bool.
        /// </summary>
        virtual public int SetTerCursorPos(int lineNo, int colNo, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerCursorPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerCursorPos(lineNo, colNo, repaint);
        }

        /// <summary>
        /// hData is an int; format, frame, align and insert follow.
        /// </summary>
        virtual public int TerPastePicture(int pictFormat, int hData, int paraFID, int align, int insert)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerPastePicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerPastePicture(pictFormat, hData, paraFID, align, insert);
        }

        /// <summary>
        /// Color then repaint.
        /// </summary>
        virtual public bool TerSetDefTextColor(uint foreColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetDefTextColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetDefTextColor(foreColor, repaint);
        }

        /// <summary>
        /// Takes the same four values that TerGetSelection reports, plus repaint.
        /// </summary>
        virtual public bool SelectTerText(int begLine, int begCol, int endLine, int endCol, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SelectTerText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SelectTerText(begLine, begCol, endLine, endCol, repaint);
        }

        /// <summary>
        /// SetTerBkColor and SetTerColor take a uint color and repaint.
        /// </summary>
        virtual public bool SetTerBkColor(uint textBkColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerBkColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerBkColor(textBkColor, repaint);
        }

        virtual public bool SetTerColor(uint textColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerColor(textColor, repaint);
        }

        /// <summary>
        /// charStyles, onOff and repaint.
        /// </summary>
        virtual public bool SetTerCharStyle(int charStyles, int onOff, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerCharStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerCharStyle(charStyles, onOff, repaint);
        }

        /// <summary>
        /// pointSize and repaint.
        /// </summary>
        virtual public bool SetTerPointSize(int pointSize, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerPointSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerPointSize(pointSize, repaint);
        }

        /// <summary>
        /// typeface, size, styles, color and repaint.
        /// </summary>
        virtual public bool SetTerDefaultFont(string typeface, int pointSize, int styles, uint textColor, int repaint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerDefaultFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerDefaultFont(typeface, pointSize, styles, textColor, repaint);
        }

        /// <summary>
        /// Last flag is named refresh.
        /// </summary>
        virtual public bool SetTerFont(string typeface, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerFont(typeface, refresh);
        }

        /// <summary>
        /// stringLen is sent separately from pBuf, and nothing here checks that it matches pBuf's
        /// length.
        /// </summary>
        virtual public bool InsertRtfBuf(string pBuf, int stringLen, int lineNo, int colNo, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("InsertRtfBuf", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.InsertRtfBuf(pBuf, stringLen, lineNo, colNo, refresh);
        }

        /// <summary>
        /// hData, bufSize, winTitle and release, in that order.
        /// </summary>
        virtual public bool SetTerBuffer(int hData, int bufSize, string winTitle, int release)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetTerBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SetTerBuffer(hData, bufSize, winTitle, release);
        }

        virtual public int GetTerBuffer(ref int bufSize)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetTerBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetTerBuffer(ref bufSize);
        }

        /// <summary>
        /// TerInsertText adds font and paragraph ids to InsertTerText's text and refresh.
        /// </summary>
        virtual public bool TerInsertText(string text, int fontId, int paraId, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerInsertText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerInsertText(text, fontId, paraId, refresh);
        }

        virtual public bool InsertTerText(string text, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("InsertTerText", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.InsertTerText(text, refresh);
        }

        /// <summary>
        /// Size comes back as pPointSize, where GetFontInfo2 reports twipsize.
        /// </summary>
        virtual public bool GetFontInfo(int fontId, ref string typeface, ref int pPointSize, ref int style)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetFontInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetFontInfo(fontId, ref typeface, ref pPointSize, ref style);
        }

        /// <summary>
        /// Total and current page come back by ref.
        /// </summary>
        virtual public bool TerGetPageCount(ref int pTotalPages, ref int pCurPage)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerGetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerGetPageCount(ref pTotalPages, ref pCurPage);
        }

        /// <summary>
        /// Section, four margins, header and footer positions, then refresh.
        /// </summary>
        virtual public bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int headerY, int footerY, int refresh)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("TerSetMarginEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.TerSetMarginEx(sect, left, right, top, bottom, headerY, footerY, refresh);
        }


        /// <summary>
        /// AxHost calls this to connect events. The multicaster must exist before the cookie,
        /// because ConnectionPointCookie connects that object as the sink to the control's
        /// _DTocEvents connection point.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception from building the sink or the cookie is discarded. The control still
            // runs, but none of the events in this class fire, and cookie keeps whatever value it
            // had before.
            try
            {
                eventMulticaster = new AxTocEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster , typeof(TOCLib._DTocEvents));
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the event connection should be released; Disconnect undoes the
        /// connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // Exceptions are discarded here as well, including the NullReferenceException raised
            // when cookie was never assigned.
            try
            {
                cookie.Disconnect();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the ActiveX instance. GetOcx returns that object, and
        /// the cast selects the _DToc interface that every property and method in this class calls
        /// through.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast fails, the exception is discarded and ocx stays null, so every property
            // and method then throws InvalidActiveXStateException rather than a cast error.
            try
            {
                ocx = (TOCLib._DToc) GetOcx();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Internal so other code in this assembly can fire the event; nothing in this class calls
        /// it. The null check skips the call when nobody is subscribed, and sender and e reach each
        /// handler unchanged.
        /// </summary>
        internal void RaiseOnPreprocess(object sender, _DTocEvents_PreprocessEvent e)
        {
            if (preprocessHandler != null)
                preprocessHandler(sender, e);
        }

        /// <summary>
        /// Feeds MouseMoveEvent only; handlers on the inherited MouseMove are not called from here.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTocEvents_MouseMoveEvent e)
        {
            if (mouseMoveHandler != null)
                mouseMoveHandler(sender, e);
        }

        /// <summary>
        /// Same null-checked forwarding for Action.
        /// </summary>
        internal void RaiseOnAction(object sender, _DTocEvents_ActionEvent e)
        {
            if (actionHandler != null)
                actionHandler(sender, e);
        }

        /// <summary>
        /// Feeds MouseDownEvent, not the inherited MouseDown.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTocEvents_MouseDownEvent e)
        {
            if (mouseDownHandler != null)
                mouseDownHandler(sender, e);
        }

        /// <summary>
        /// Feeds MouseUpEvent, not the inherited MouseUp.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTocEvents_MouseUpEvent e)
        {
            if (mouseUpHandler != null)
                mouseUpHandler(sender, e);
        }

        /// <summary>
        /// Carries plain EventArgs to UpdateStatusbar subscribers.
        /// </summary>
        internal void RaiseOnUpdateStatusbar(object sender, EventArgs e)
        {
            if (updateStatusbarHandler != null)
                updateStatusbarHandler(sender, e);
        }

        /// <summary>
        /// Carries plain EventArgs to UpdateToolbar subscribers.
        /// </summary>
        internal void RaiseOnUpdateToolbar(object sender, EventArgs e)
        {
            if (updateToolbarHandler != null)
                updateToolbarHandler(sender, e);
        }

        /// <summary>
        /// Carries plain EventArgs to Modified subscribers.
        /// </summary>
        internal void RaiseOnModified(object sender, EventArgs e)
        {
            if (modifiedHandler != null)
                modifiedHandler(sender, e);
        }

        /// <summary>
        /// Passes the control's Html argument object through unchanged.
        /// </summary>
        internal void RaiseOnHtml(object sender, _DTocEvents_HtmlEvent e)
        {
            if (htmlHandler != null)
                htmlHandler(sender, e);
        }

        /// <summary>
        /// Fires the class's DefaultEvent, HyperText.
        /// </summary>
        internal void RaiseOnHyperText(object sender, _DTocEvents_HyperTextEvent e)
        {
            if (hyperTextHandler != null)
                hyperTextHandler(sender, e);
        }

        /// <summary>
        /// Feeds KeyUpEvent, not the inherited KeyUp.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DTocEvents_KeyUpEvent e)
        {
            if (keyUpHandler != null)
                keyUpHandler(sender, e);
        }

        /// <summary>
        /// Feeds KeyPressEvent, not the inherited KeyPress.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DTocEvents_KeyPressEvent e)
        {
            if (keyPressHandler != null)
                keyPressHandler(sender, e);
        }

        /// <summary>
        /// Feeds KeyDownEvent, not the inherited KeyDown.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DTocEvents_KeyDownEvent e)
        {
            if (keyDownHandler != null)
                keyDownHandler(sender, e);
        }

        /// <summary>
        /// Fires DblClick, which is separate from the inherited DoubleClick.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (dblClickHandler != null)
                dblClickHandler(sender, e);
        }

        /// <summary>
        /// Fires ClickEvent, which is separate from the inherited Click.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (clickHandler != null)
                clickHandler(sender, e);
        }
    }
}
