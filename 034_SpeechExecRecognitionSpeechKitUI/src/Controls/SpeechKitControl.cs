/*
 * Connects a rich text editor, a recognition toolbar, a status bar, an audio position slider and a
 * connection-error banner to a SpeechKitEditorVMBase view model. Setting DataContext unbinds the
 * previous view model and binds the new one. For a SpeechKitRecorderVM, the view model drives the
 * control through events (load or save RTF, UI updates, audio state, read-only) and one-way
 * bindings. Toolbar clicks flow back either as formatting applied directly to rtf, or as commands
 * sent to ExecuteCommand or to ImperfectAudioPlayManager.I. After each selection, command or state
 * change, the toolbar's font, formatting, clipboard and undo items are re-read from rtf's current
 * selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.AudioCustomControls;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Internal;
using SpeechExec.Core.UI.WinForms.Controls;
using SpeechExec.Core.UI.WinForms.Extensions;
using SpeechExec.Core.UI.WinForms.Forms;
using SpeechExec.Core.UI.WinForms.Interfaces;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Enums.SpeechKit;
using SpeechExec.Recognition.SpeechKit.UI.Helpers;
using SpeechExec.Recognition.SpeechKit.UI.Managers;
using SpeechExec.Recognition.SpeechKit.UI.Models;
using SpeechExec.Recognition.SpeechKit.UI.ViewModels;
using SpeechExec.Recognition.UI.Common.Controls;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.UI.Common.Helpers;
using SpeechExec.Recognition.UI.Common.Resources;
using SpeechExec.Recognition.UI.Common.Styling;
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpExec.Controls.Wpf.Common.Controls;
using SpExec.Recorder.Types.Audio;

namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    /// <summary>
    /// Control for the normal recording and playback modes.
    /// </summary>
    public partial class SpeechKitControl : RecognitionControlBase
    {
        /// <summary>
        /// Draw filter for drawing a custom focus rectangle.
        /// </summary>
        private class InfragisticsControlCustomFocusRectDrawFilter : IUIElementDrawFilter
        {
            #region Private Fields

            /// <summary>
            /// Flag for enable/disable filter draw.
            /// </summary>
            private readonly bool _drawCustomFocusRectangle;

            /// <summary>
            /// Drawing pen.
            /// </summary>
            private readonly Pen _theFocusPen;

            /// <summary>
            /// X offset.
            /// </summary>
            private readonly int _xOffset;

            /// <summary>
            /// Y offset.
            /// </summary>
            private readonly int _yOffset;

            /// <summary>
            /// W offset.
            /// </summary>
            private readonly int _wOffset;

            /// <summary>
            /// H offset.
            /// </summary>
            private readonly int _hOffset;

            #endregion Private Fields

            #region Constructor

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="drawCustomFocusRectangle"></param>
            public InfragisticsControlCustomFocusRectDrawFilter(bool drawCustomFocusRectangle)
            {
                // When this flag is false, DrawElement always returns false, so the paint engine
                // keeps drawing its default focus rectangle and the filter does nothing.
                _drawCustomFocusRectangle = drawCustomFocusRectangle;
                // "FocusCellAppearance.BorderColor" is not used here due to the fact that we would like to keep focus border remain when the grid is not "active". (i.e. another control is focused)
                _theFocusPen = new Pen(Color.FromArgb(251, 140, 59), 1);
                // The offsets shrink the element's rectangle by one pixel on every side. For a 100
                // x 20 element at (0,0), the outline is requested at (1,1) with size 97 x 17.
                _xOffset = 1;
                _yOffset = 1;
                // Width and height drop by 3 rather than 2 because DrawRectangle paints one pixel
                // beyond the given width and height. The 97-wide outline therefore spans pixels 1
                // to 98, one pixel inside the 0 to 99 bounds.
                _wOffset = -3;
                _hOffset = -3;
            }

            #endregion Constructor

            #region IUIElementDrawFilter Members

            /// <summary>
            /// Draw filter implementation.
            /// </summary>
            /// <param name="drawPhase"></param>
            /// <param name="drawParams"></param>
            /// <returns></returns>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                bool handled = false;
                // Only the BeforeDrawFocus phase is handled, which is also the only phase
                // GetPhasesToFilter asks for; any other phase falls through and returns false.
                if (_drawCustomFocusRectangle && drawPhase == DrawPhase.BeforeDrawFocus)
                {
                    Rectangle rt = drawParams.Element.Rect;
                    Rectangle clipRect = drawParams.Element.ClipRect;
                    // When the element is partly clipped, for example scrolled halfway out of
                    // view, the clip rectangle is used so the outline stays visible. A 200-wide
                    // element with a 150-wide clip rectangle gets its outline inside the 150
                    // pixels.
                    Rectangle theRectToDrawIn = (clipRect.Width < rt.Width || clipRect.Height < rt.Height) ? clipRect : rt;
                    theRectToDrawIn = new Rectangle(theRectToDrawIn.X + _xOffset, theRectToDrawIn.Y + _yOffset, theRectToDrawIn.Width + _wOffset, theRectToDrawIn.Height + _hOffset);
                    drawParams.Graphics.DrawRectangle(_theFocusPen, theRectToDrawIn);
                    handled = true; // => don't let the paint engine draw the default focus rectangle!
                }
                return handled;
            }

            /// <summary>
            /// Draw filter implementation to trigger event.
            /// </summary>
            /// <param name="drawParams"></param>
            /// <returns></returns>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // Returning only BeforeDrawFocus means the paint engine consults this filter just
                // for focus drawing and skips it for every other phase.
                return DrawPhase.BeforeDrawFocus;
            }

            #endregion IUIElementDrawFilter Members
        }

        /// <summary>
        /// Current view model. It is null until DataContext is set, and many toolbar and button
        /// handlers dereference it without a null check.
        /// </summary>
        private SpeechKitEditorVMBase _dataContext;
        /// <summary>
        /// Records that the one-time upward shift of the finish buttons in InitializeUI has
        /// happened. Rebinding a correction window then does not move the buttons again on every
        /// Bind.
        /// </summary>
        private bool _finishButtonsShifted;
        /// <summary>
        /// Created once in CustomControlInitialize and hosted in panAudioSliderHost; the
        /// AudioPosition and AudioLength properties read and write through to it.
        /// </summary>
        private AudioPositionPanel _audioPositionPanel;
        /// <summary>
        /// Created anew on each Bind with a recorder view model and placed in
        /// dictationPropertiesElementHost; Unbind clears its DataContext through the host's Child.
        /// </summary>
        private DictationPropertiesPanelControl dictationPropertiesPanel;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpeechKitControl()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(SpeechKitControl));
            // Must run before anything below, because every following line touches controls that
            // the designer code creates.
            InitializeComponent();
            IsBalanceEnabled = false;
            // Depends on InitializeComponent having created panAudioSliderHost, into which the
            // audio position panel is added.
            CustomControlInitialize();
            // These toolbar and editor subscriptions last for the control's lifetime and are
            // removed in Dispose, not in Unbind.
            recognitionToolbar.NonRtfToolClick += recognitionToolbar_NonRtfToolClick;
            recognitionToolbar.RtfToolClick += recognitionToolbar_RtfToolClick;
            recognitionToolbar.FontChanged += recognitionToolbar_FontChanged;
            recognitionToolbar.FontColorChanged += recognitionToolbar_FontColorChanged;
            rtf.SelectionChanged += rtf_SelectionChanged;
            rtf.MouseWheelWithControlDown += RTfMouseWheelWithControlDown;
            rtf.HotkeyPressed += rtf_HotkeyPressed;
            // Sets the default captions. For correction windows, InitializeUI later replaces the
            // send-for-correction caption with the short suspend caption.
            InitializeRecordingButtons();
        }

        #region Overrides of Control

        /// <summary>
        /// Sets the language option of the RTF control.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(OnLoad));
            base.OnLoad(e);
            // Applied on every load, after the base load handling has run.
            rtf.LanguageOption = RichTextBoxLanguageOptions.UIFonts;
        }

        /// <summary>
        /// Lets OnPaint give the editor focus exactly once, on the first paint; later paints leave
        /// focus alone.
        /// </summary>
        private bool _firstPaint = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(OnPaint));
            base.OnPaint(e);
            if (_firstPaint)
            {
                _firstPaint = false;
                // Putting focus into the editor when the control first appears places the caret
                // there without a click.
                rtf.Focus();
            }
        }

        #region Base class overrides

        /// <summary>
        /// Gets global wave volume
        /// </summary>
        protected override bool TryGetGlobalWaveVolume(out int volume)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(TryGetGlobalWaveVolume));
            // This control keeps no global wave volume. It reports failure with 0 so the base
            // class has no value to apply.
            volume = 0;
            return false;
        }

        /// <summary>
        /// Gets global playback speed
        /// </summary>
        protected override bool TryGetGlobalPlaybackSpeed(out int playbackSpeed)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(TryGetGlobalPlaybackSpeed));
            // Same as the volume case: no global playback speed is held here, so the result is
            // false with 0.
            playbackSpeed = 0;
            return false;
        }

        protected override bool TryGetGlobalTone(out int tone)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(TryGetGlobalPlaybackSpeed));
            // No global tone is held here; the result is false with 0.
            tone = 0;
            return false;
        }

        protected override void SliderValueChanged(int value, enAudioType type)
        {
            // Slider changes are only logged; this override applies nothing to audio.
            Trace.LogEnter(nameof(SpeechKitControl), nameof(SliderValueChanged), "{0}, {1}", value, type);
        }
      
        #endregion Base class overrides
        #endregion Overrides of Control

        #region Private methods

        private void CustomControlInitialize()
        {
            Trace.LogEnter(nameof(SpeechKitControl), "customControlInitialize");
            // The menu container takes its look from the application style library. The concrete
            // style set is chosen later per editor type in InitializeControlByEditorType.
            upanCommonMenuAndToolbarContainer.UseAppStyling = true;
            upanCommonMenuAndToolbarContainer.StyleLibraryName = StyleConstants.NEWSTYLESET;
            _audioPositionPanel = new AudioPositionPanel();
            // When the user moves the slider, _audioPositionPanel_AudioPositionChanged repositions
            // audio playback.
            _audioPositionPanel.AudioPositionChanged += _audioPositionPanel_AudioPositionChanged;
            panAudioSliderHost.Controls.Add(_audioPositionPanel);
        }

        /// <summary>
        /// Initializes UI element specific to editor type.
        /// </summary>
        private void InitializeControlByEditorType()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(InitializeControlByEditorType));
            // Only Recorder and CorrectionWindow get their colours and style sets changed here;
            // any other editor type keeps the designer defaults.
            if (_dataContext.EditorType == EditorType.Recorder)
            {
                dictationPropertiesElementHost.BackColor = StyleConstants.DefaultWindowBackgroundColor;
                upanCommonMenuAndToolbarContainer.StyleSetName = StyleConstants.ONLREC_MENUBKGRPANEL;
                upanRTFOuterContainer.BackColor = StyleConstants.DefaultWindowBackgroundColor;
                statusBar.StyleSetName = StyleConstants.ULTRASTATUSBAR;
            }
            else if (_dataContext.EditorType == EditorType.CorrectionWindow)
            {
                dictationPropertiesElementHost.BackColor = RecognitionUIStyleConstants.CorrEdWindowBackgroundColor;
                upanCommonMenuAndToolbarContainer.StyleSetName = "CORRED_MENUBKGRPANEL";
                upanRTFOuterContainer.BackColor = RecognitionUIStyleConstants.CorrEdWindowBackgroundColor;
                statusBar.StyleSetName = "CORRED_ULTRASTATUSBAR";
                // Only correction windows change the base class slider background colour.
                SliderBackColor = Color.FromArgb(245, 243, 244);
            }
        }

        /// <summary>
        /// Initializes a grid control.
        /// </summary>
        /// <param name="grid"></param>
        private void InitializeGrid(UltraGrid grid)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(InitializeGrid));
            // Configures a grid for display only. Adding, deleting and editing are off, there is a
            // single band with one row and one column scroll region, and a click selects the whole
            // row.
            grid.UseAppStyling = true;
            grid.StyleLibraryName = StyleConstants.NEWSTYLESET;
            grid.StyleSetName = StyleConstants.ULTRAGRID;
            var layout = grid.DisplayLayout;
            layout.Appearance.BackColor = SystemColors.Window;
            layout.Appearance.BorderColor = SystemColors.InactiveCaption;
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.BorderStyle = UIElementBorderStyle.Solid;
            layout.CaptionVisible = DefaultableBoolean.False;
            layout.GroupByBox.Appearance.BackColor = SystemColors.ActiveBorder;
            layout.GroupByBox.Appearance.BackColor2 = SystemColors.ControlDark;
            layout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
            layout.GroupByBox.Appearance.BorderColor = SystemColors.Window;
            layout.GroupByBox.BandLabelAppearance.ForeColor = SystemColors.GrayText;
            layout.GroupByBox.BorderStyle = UIElementBorderStyle.RaisedSoft;
            layout.GroupByBox.PromptAppearance.BackColor = SystemColors.ControlLightLight;
            layout.GroupByBox.PromptAppearance.BackColor2 = SystemColors.Control;
            layout.GroupByBox.PromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            layout.GroupByBox.PromptAppearance.ForeColor = SystemColors.GrayText;
            // One scroll region each way, so the grid cannot be split into several scrollable
            // panes.
            layout.MaxColScrollRegions = 1;
            layout.MaxRowScrollRegions = 1;
            // These three overrides make the grid read-only for the user.
            layout.Override.AllowAddNew = AllowAddNew.No;
            layout.Override.AllowDelete = DefaultableBoolean.False;
            layout.Override.AllowUpdate = DefaultableBoolean.False;
            layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            layout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            layout.Override.CardAreaAppearance.BackColor = SystemColors.Window;
            layout.Override.CellAppearance.BorderColor = Color.Silver;
            layout.Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            layout.Override.CellAppearance.FontData.SizeInPoints = 11f;
            // A cell click selects the row. SelectTypeCell None below stops single cells from
            // being selected on their own.
            layout.Override.CellClickAction = CellClickAction.RowSelect;
            layout.Override.CellPadding = 0;
            layout.Override.GroupByRowAppearance.BackColor = SystemColors.Control;
            layout.Override.GroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            layout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            layout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            layout.Override.GroupByRowAppearance.BorderColor = SystemColors.Window;
            // Header clicks sort, and more than one column can take part in the sort.
            layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            layout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            layout.Override.RowAlternateAppearance.BackColor = Color.AliceBlue;
            layout.Override.RowAppearance.BackColor = SystemColors.Window;
            layout.Override.RowAppearance.BorderColor = Color.Silver;
            layout.Override.RowSelectors = DefaultableBoolean.False;
            layout.Override.RowSizing = RowSizing.Fixed;
            layout.Override.SelectTypeCell = SelectType.None;
            layout.Override.TemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;
            layout.ViewStyle = ViewStyle.SingleBand;
        }

        /// <summary>
        /// Initializes the captions of the recording buttons
        /// </summary>
        private void InitializeRecordingButtons()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(InitializeRecordingButtons));
            // sets captions for the recording buttons.

            btnFinishAndArchive.Text = ToolbarStrings.TOOL_CAPTION_FINISH_SHORT;
            // Captions are set once here; InitializeUI may overwrite the send-for-correction
            // caption for correction windows.
            btnSendForCorrection.Text = ToolbarStrings.TOOL_CAPTION_SENDTOCORRECTION;
        }

        /// <summary>
        /// Applies tool tips to UI elements.
        /// </summary>
        /// <param name="toolTipProvider"></param>
        /// <param name="editorType"></param>
        public void ApplyToolTips(IToolTipProvider toolTipProvider, EditorType editorType)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(ApplyToolTips));
            // The toolbar and status bar apply their own tooltips; only the two finish-panel
            // buttons are handled directly here.
            recognitionToolbar.ApplyToolTips(toolTipProvider);
            statusBar.ApplyToolTips(toolTipProvider);
            toolTipProvider.SetToolTipFormatted(btnFinishAndArchive, ToolbarStrings.BUTTON_TOOLTIP_FINISH);
            // In a correction window the send button acts as suspend, so its tooltip uses the
            // suspend caption there.
            string tooltip = editorType == EditorType.CorrectionWindow
                 ? ToolbarStrings.TOOL_CAPTION_SUSPEND
                 : ToolbarStrings.TOOL_CAPTION_SENDTOCORRECTION;
            // The ampersand in the caption string is removed, so the mnemonic marker used in
            // button text does not appear literally in the tooltip.
            toolTipProvider.SetToolTipFormatted(btnSendForCorrection, tooltip.Replace("&", string.Empty));
        }

        /// <summary>
        /// Applies hotkeys to UI controls
        /// </summary>
        /// <param name="hotkeys"></param>
        public void ApplyHotkeys(HotkeyItem[] hotkeys)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(ApplyHotkeys));
            // Hotkeys are handed to the toolbar only; the editor's own hotkeys arrive through
            // rtf.HotkeyPressed.
            recognitionToolbar.ApplyHotkeys(hotkeys);
        }

        /// <summary>
        /// Binds control to model.
        /// </summary>
        /// <param name="dataContext"></param>
        private void Bind(SpeechKitEditorVMBase dataContext)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(Bind));
            // The PreviewClose handler only logs, so it never cancels a close.
            dataContext.PreviewClose += PreviewClose;
            // Zoom is one-way into rtf, but two-way with the status bar zoom control. A zoom
            // change in the status bar, including Ctrl+wheel through IncrementZoom, flows to
            // RtfZoomFactor and from there back into rtf.
            rtf.BindOneWay(x => x.ZoomFactor, dataContext, x => x.RtfZoomFactor);
            statusBar.ZoomControl.BindTwoWay(x => x.ZoomFactor, dataContext, x => x.RtfZoomFactor);
            // Toolbar item states follow the view model's ToolbarStateVM until
            // UnbindToolbarItemStates is called in Unbind.
            recognitionToolbar.BindToolbarItemStates(dataContext.ToolbarStateVM);


            // specific bindings per editor type
            var dataContextAsRecorderVM = dataContext as SpeechKitRecorderVM;
            // Only a recorder view model gets the UI setup, event wiring and extra bindings below.
            // Any other view model gets just the zoom, toolbar-state and border-colour bindings.
            if (dataContextAsRecorderVM != null)
            {
                // Both calls read _dataContext, which the DataContext setter assigns before
                // calling Bind, so they see the view model being bound.
                this.InitializeUI();
                this.InitializeControlByEditorType();
                // Each subscription here has a matching removal in Unbind. The view model raises
                // these events to call into the control, for example SaveRtfContent to obtain
                // rtf.Rtf.
                dataContextAsRecorderVM.UIUpdateNeeded += UIUpdateNeeded;
                dataContextAsRecorderVM.TrySetStartPosition += TrySetStartPosition;
                dataContextAsRecorderVM.LoadRtfContent += LoadRtfContent;
                dataContextAsRecorderVM.SaveRtfContent += SaveRtfContent;
                dataContextAsRecorderVM.SaveRtfText += SaveRtfText;
                dataContextAsRecorderVM.QueryFontDataForTextFormattingWindow += QueryFontDataForTextFormattingWindow;
                dataContextAsRecorderVM.LoadDefaultFontSettings += LoadDefaultFontSettings;
                // The view model raises AudioStateChanged when audio changes, and the handler
                // re-reads ImperfectAudioPlayManager.I.AudioState to update buttons and read-only
                // state.
                dataContextAsRecorderVM.AudioStateChanged += AudioStateChanged;
                dataContextAsRecorderVM.SetReadOnly += SetReadOnly;

                // A new panel is built on each Bind. The previous one stays as the host's child
                // until this assignment replaces it.
                dictationPropertiesPanel = new DictationPropertiesPanelControl
                                        {
                                            DataContext = dataContextAsRecorderVM.DictationPropertiesVM,
                                            MetadataExchangeControl = dataContextAsRecorderVM.DictationPropertiesPanelMetadataExchangeControl
                                        };

                dictationPropertiesElementHost.Child = dictationPropertiesPanel;

                // Compact mode is bound to both the toolbar and this control. The control's
                // IsInCompactMode setter repositions the finish buttons to match.
                recognitionToolbar.BindOneWay(x => x.IsInCompactMode, dataContextAsRecorderVM, x => x.IsDisplayingCompactToolbar);
                recognitionToolbar.BindOneWay(x => x.RecognitionState, dataContextAsRecorderVM, x => x.SpeechKitRecognitionState);
                this.BindOneWay(x => x.IsInCompactMode, dataContextAsRecorderVM, x => x.IsDisplayingCompactToolbar);
                this.BindOneWay(x => x.AudioLength, dataContextAsRecorderVM, x => x.AudioLength);
                this.BindOneWay(x => x.AudioPosition, dataContextAsRecorderVM, x => x.AudioPosition);
                // The error-panel visibility goes through IsSpeechKitConnectionErrorPanelVisible,
                // whose setter shows or hides the panel and its separator together.
                this.BindOneWay(x => x.IsSpeechKitConnectionErrorPanelVisible, dataContextAsRecorderVM, x => x.SpeechKitConnectionErrorVisible);
                lblSpeechKitConnectionError.BindOneWay(x => x.Text, dataContextAsRecorderVM, x => x.SpeechKitConnectionErrorText);
                rtf.BindOneWay(x => x.IsDocumentProtected, dataContextAsRecorderVM, x => x.IsDocumentProtected);
                statusBar.BindOneWay(x => x.StatusText, dataContextAsRecorderVM, x => x.StateText);
                statusBar.BindOneWay(x => x.StatusColor, dataContextAsRecorderVM, x => x.StatusColor);
                statusBar.BindOneWay(x => x.ProfileText, dataContextAsRecorderVM, x => x.ProfileInfo);
                statusBar.BindOneWay(x => x.IsAutoSaving, dataContextAsRecorderVM, x => x.IsSavingDictationForRecovery);
            }

            // This binding applies to every view model type, not just recorder view models. The
            // RtfBorderColor setter swallows any exception.
            this.BindOneWay(x => x.RtfBorderColor, dataContext, x => x.RtfBorderColor);
        }

        /// <summary>
        /// Unbinds control from model.
        /// </summary>
        /// <param name="dataContext"></param>
        private void Unbind(SpeechKitEditorVMBase dataContext)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(Unbind));
            // specific bindings per editor type
            try { dataContext.PreviewClose -= PreviewClose; } catch { }
            var dataContextAsRecorderVM = dataContext as SpeechKitRecorderVM;
            if (dataContextAsRecorderVM != null)
            {
                try { dataContextAsRecorderVM.UIUpdateNeeded -= UIUpdateNeeded; } catch { }
                try { dataContextAsRecorderVM.TrySetStartPosition -= TrySetStartPosition; } catch { }
                try { dataContextAsRecorderVM.LoadRtfContent -= LoadRtfContent; } catch { }
                try { dataContextAsRecorderVM.SaveRtfContent -= SaveRtfContent; } catch { }
                try { dataContextAsRecorderVM.SaveRtfText -= SaveRtfText; } catch { }
                try { dataContextAsRecorderVM.QueryFontDataForTextFormattingWindow -= QueryFontDataForTextFormattingWindow; } catch { }
                try { dataContextAsRecorderVM.LoadDefaultFontSettings -= LoadDefaultFontSettings; } catch { }
                try { dataContextAsRecorderVM.AudioStateChanged -= AudioStateChanged; } catch { }
                try { dataContextAsRecorderVM.SetReadOnly -= SetReadOnly; } catch { }
                ((DictationPropertiesPanelControl)dictationPropertiesElementHost.Child).DataContext = null;
                // Stopped here so the volume timer does not keep ticking after the view model that
                // started it is gone.
                StopVolumeCheckTimer();
            }
            // Clears the bindings that Bind and InitializeUI added to these controls and to the
            // control itself. dictationPropertiesElementHost is cleared instead at the start of
            // InitializeUI.
            rtf.DataBindings.Clear();
            statusBar.DataBindings.Clear();
            lblSpeechKitConnectionError.DataBindings.Clear();
            panAudioSliderHost.DataBindings.Clear();
            recognitionToolbar.UnbindToolbarItemStates();
            recognitionToolbar.DataBindings.Clear();
            DataBindings.Clear();
        }

        private void InitializeUI()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(InitializeUI));
            // The toolbar lays out its items for the SpeechKit recognizer and the current editor
            // type before its bindings are added.
            recognitionToolbar.InitializeUI(RecognizerType.SpeechKit, _dataContext.EditorType);
            // Shown on every bind; SetReadOnly(true) from the view model hides it again.
            panFinishAndSaveAsDraft.Visible = true;
            recognitionToolbar.SetButtonText(Command.Cancel, ToolbarStrings.TOOL_CAPTION_CANCEL);
            // InitializeUI runs on every Bind with a recorder view model, and this host's bindings
            // are not cleared in Unbind. Clearing first avoids adding a second Visible binding,
            // which WinForms rejects with an exception.
            dictationPropertiesElementHost.DataBindings.Clear();
            dictationPropertiesElementHost.BindOneWay(x => x.Visible, _dataContext, x => x.IsDictationPropertyPanelVisible);
            recognitionToolbar.BindOneWay(x => x.IsDictationPropertiesButtonChecked, _dataContext, x => x.IsDictationPropertyPanelVisible);

            if (_dataContext.EditorType == EditorType.CorrectionWindow)
            {
                panAudioSliderHost.BindOneWay(x => x.Visible, _dataContext, x => x.IsAudioSliderPanelVisible);
                recognitionToolbar.BindOneWay(x => x.IsShowAudioSliderButtonChecked, _dataContext, x => x.IsAudioSliderPanelVisible);
                recognitionToolbar.BindOneWay(x => x.IsShowAudioSliderButtonVisible, _dataContext, x => x.IsAudioSliderButtonVisible);
                recognitionToolbar.BindOneWay(x => x.IsSyncAudioWithTextButtonChecked, _dataContext, x => x.IsSyncAudioWithTextEnabled);
                // The sync button is disabled while the audio slider panel is visible.
                // RefreshToolbarItems then skips SyncAudioWithText so it does not override this
                // binding.
                recognitionToolbar.BindOneWay(x => x.IsSyncAudioWithTextButtonDisabled, _dataContext, x => x.IsAudioSliderPanelVisible);

                float scaleFactor = DpiHelper.GetScaleFactor(true);
                // The buttons move up by 10 scaled pixels only on the first bind; at a scale
                // factor of 1.5 the shift is 15 pixels. UpdateFinishButtonPositions later sets
                // absolute positions, which replaces this shift.
                if (!_finishButtonsShifted)
                {
                    _finishButtonsShifted = true;
                    btnFinishAndArchive.Top -= (int)(10 * scaleFactor);
                    btnSendForCorrection.Top -= (int)(10 * scaleFactor);
                }
                // Correction windows show the short suspend caption, matching
                // btnSendForCorrection_Click, which sends Suspend for any non-recorder editor.
                btnSendForCorrection.Text = ToolbarStrings.TOOL_CAPTION_SUSPEND_SHORT;
            }
            else
            {
                // Non-correction editors never show the audio slider, and no binding is added for
                // it.
                panAudioSliderHost.Visible = false;
            }
        }

        /// <summary>
        /// Updates the RTF-related toolbar items.
        /// </summary>
        private void UpdateRtfToolbar()
        {
            Trace.LogEnter(nameof(SpeechKitControl), "UpdateFontsOnToolbar");
            // Refreshes font name, size and styles, then alignment and bullet, then clipboard and
            // merge items, then undo and redo, all from rtf's current selection.
            UpdateFontSettings();
            UpdateFormattingSettings();
            UpdateCutCopyPasteMerge();
            UpdateUndoRedo();
        }

        /// <summary>
        /// Updates fonts-related selections on toolbar.
        /// </summary>
        private void UpdateFontSettings()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UpdateFontSettings));
            // RichTextBox reports a null SelectionFont when the selection mixes fonts. The toolbar
            // then shows blank name and size and leaves every style unchecked.
            if (rtf.SelectionFont != null)
            {
                recognitionToolbar.SetFont(RtfCommand.FontName, rtf.SelectionFont.Name);
                // The size text is formatted with the current culture, for example "10.5" or
                // "10,5". recognitionToolbar_FontChanged parses it with float.TryParse under the
                // same culture.
                recognitionToolbar.SetFont(RtfCommand.FontSize, rtf.SelectionFont.Size.ToString());
                recognitionToolbar.SetChecked(RtfCommand.Bold, rtf.SelectionFont.Bold);
                recognitionToolbar.SetChecked(RtfCommand.Italic, rtf.SelectionFont.Italic);
                recognitionToolbar.SetChecked(RtfCommand.Underline, rtf.SelectionFont.Underline);
                recognitionToolbar.SetChecked(RtfCommand.Strikeout, rtf.SelectionFont.Strikeout);
            }
            else
            {
                recognitionToolbar.SetFont(RtfCommand.FontName, string.Empty);
                recognitionToolbar.SetFont(RtfCommand.FontSize, string.Empty);
                recognitionToolbar.SetChecked(RtfCommand.Bold, false);
                recognitionToolbar.SetChecked(RtfCommand.Italic, false);
                recognitionToolbar.SetChecked(RtfCommand.Underline, false);
                recognitionToolbar.SetChecked(RtfCommand.Strikeout, false);
            }
        }

        /// <summary>
        /// Updates formatting-related selections on toolbar.
        /// </summary>
        private void UpdateFormattingSettings()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UpdateFormattingSettings));
            // Each alignment button is checked only when the whole selection has that alignment;
            // any other alignment value leaves all three unchecked.
            recognitionToolbar.SetChecked(RtfCommand.LeftAlign, (rtf.SelectionAlignment == HorizontalAlignment.Left));
            recognitionToolbar.SetChecked(RtfCommand.CenterAlign, (rtf.SelectionAlignment == HorizontalAlignment.Center));
            recognitionToolbar.SetChecked(RtfCommand.RightAlign, (rtf.SelectionAlignment == HorizontalAlignment.Right));
            recognitionToolbar.SetChecked(RtfCommand.Bullet, rtf.SelectionBullet);
        }

        /// <summary>
        /// Updates Copy, Cut, Paste, Paste As, and Merge items.
        /// </summary>
        private void UpdateCutCopyPasteMerge()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UpdateCutCopyPasteMerge));
            // Without a view model, cut, copy and paste are disabled, and the merge item keeps
            // whatever state it last had.
            if (_dataContext != null)
            {
                // Cut, copy and merge need a non-empty selection and the view model's permission;
                // a zero-length caret fails the first test.
                bool cutEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Cut);
                recognitionToolbar.SetEnable(RtfCommand.Cut, cutEnabled);
                bool copyEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Copy);
                recognitionToolbar.SetEnable(RtfCommand.Copy, copyEnabled);
                // Paste depends on what the clipboard holds, not on the selection.
                bool pasteEnabled = rtf.IsClipboardContentPastable() && _dataContext.IsRtfCommandEnabled(RtfCommand.Paste);
                recognitionToolbar.SetEnable(RtfCommand.Paste, pasteEnabled);
                bool mergeWordsEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Merge);
                recognitionToolbar.SetEnable(RtfCommand.Merge, mergeWordsEnabled);
            }
            else
            {
                recognitionToolbar.SetEnable(RtfCommand.Cut, false);
                recognitionToolbar.SetEnable(RtfCommand.Copy, false);
                recognitionToolbar.SetEnable(RtfCommand.Paste, false);
            }
        }

        /// <summary>
        /// Updates Undo and Redo items.
        /// </summary>
        private void UpdateUndoRedo()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UpdateUndoRedo));
            if (_dataContext != null)
            {
                // With a view model, undo and redo need both rtf's own ability and the view
                // model's permission. Without one, only rtf decides.
                recognitionToolbar.SetEnable(RtfCommand.Undo, rtf.CanUndo && _dataContext.IsRtfCommandEnabled(RtfCommand.Undo));
                recognitionToolbar.SetEnable(RtfCommand.Redo, rtf.CanRedo && _dataContext.IsRtfCommandEnabled(RtfCommand.Redo));
            }
            else
            {
                recognitionToolbar.SetEnable(RtfCommand.Undo, rtf.CanUndo);
                recognitionToolbar.SetEnable(RtfCommand.Redo, rtf.CanRedo);
            }
        }

        /// <summary>
        /// Sets or clear a font style.
        /// </summary>
        /// <param name="fontStyle">Desired font style.</param>
        /// <param name="set">If set to <see langword="true"/> sets the specified font style otherwise, clears it.</param>
        /// <param name="updateUI">If set to <see langword="true"/> it updates UI.</param>
        private void SetFontStyle(FontStyle fontStyle, bool set, bool updateUI = true)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(SetFontStyle), "fontStyle = {0}, set = {1}, updateUI = {2}", fontStyle, set, updateUI);
            // The toolbar is refreshed when the caller asks for it, or when the selection had
            // mixed fonts. Applying one font turns a mixed selection uniform, so the toolbar's
            // blank font entries must be filled in.
            bool updateATSelectedTextFontData = updateUI || rtf.SelectionFont == null;
            // FontHelper returns the full style to apply: the selection's current flags with
            // fontStyle added when set is true, or removed when it is false.
            var fontStyles = ObjectFactory.GetInstance<FontHelper>().GetNewFontStyle(rtf.SelectionFont, fontStyle, set);
            // A mixed selection has no SelectionFont, so the control's base font supplies the
            // family and size for the new font.
            var font = rtf.SelectionFont ?? rtf.Font;
            // When the family lacks the requested style combination, nothing is changed. The
            // toolbar is re-read so a toggled button springs back to the text's real state.
            if (font.FontFamily.IsStyleAvailable(fontStyles))
            {
                rtf.SelectionFont = new Font(font, fontStyles);
                if (updateATSelectedTextFontData)
                {
                    UpdateFontSettings();
                }
            }
            else
            {
                UpdateFontSettings();
            }
        }

        /// <summary>
        /// Starts the volume check timer (if it was not yet enabled).
        /// </summary>
        private void StartVolumeCheckTimer()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(StartVolumeCheckTimer));
            // The Enabled checks make start and stop safe to call repeatedly, as UIUpdateNeeded
            // does on every matching state.
            if (!timerCheckVolume.Enabled)
            {
                timerCheckVolume.Start();
            }
        }

        /// <summary>
        /// Stops the volume check timer (if it was enabled).
        /// </summary>
        private void StopVolumeCheckTimer()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(StopVolumeCheckTimer));
            if (timerCheckVolume.Enabled)
            {
                timerCheckVolume.Stop();
            }
        }

        /// <summary>
        /// Fires the event if it is not null.
        /// </summary>
        /// <param name="eventHandler">Event</param>
        private void RaisePropertyChanged(EventHandler eventHandler)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(RaisePropertyChanged));
            // The handler is called with this control as sender and empty arguments, and only when
            // it is not null.
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Compact mode makes the finish panel 270 x 32 with the buttons side by side at x 15 and
        /// 140, y 10. Normal mode makes it 147 x 99 with the buttons stacked at y 22 and 51. All
        /// values are DPI-scaled; at 1.25, 270 x 32 becomes 337 x 40.
        /// </summary>
        private void UpdateFinishButtonPositions(bool compactMode)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UpdateFinishButtonPositions));
            float scaleFactor = DpiHelper.GetScaleFactor(true);
            if (compactMode)
            {
                panFinishAndSaveAsDraft.Width = (int)(270 * scaleFactor);
                panFinishAndSaveAsDraft.Height = (int)(32 * scaleFactor);
                btnFinishAndArchive.Left = (int)(15 * scaleFactor);
                btnFinishAndArchive.Top = (int)(10 * scaleFactor);
                btnSendForCorrection.Left = (int)(140 * scaleFactor);
                btnSendForCorrection.Top = (int)(10 * scaleFactor);
            }
            else
            {
                panFinishAndSaveAsDraft.Width = (int)(147 * scaleFactor);
                panFinishAndSaveAsDraft.Height = (int)(99 * scaleFactor);
                btnFinishAndArchive.Left = (int)(15 * scaleFactor);
                btnFinishAndArchive.Top = (int)(22 * scaleFactor);
                btnSendForCorrection.Left = (int)(15 * scaleFactor);
                btnSendForCorrection.Top = (int)(51 * scaleFactor);
            }
        }

        #endregion Private methods
        #region Event handlers

        private void UIUpdateNeeded(RecognitionState state)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(UIUpdateNeeded), "{0}", state);
            // Skips the update once the control is being or has been disposed, so nothing is
            // marshalled to a control without a live handle.
            if (Disposing || IsDisposed)
            {
                return;
            }

            // need for thread invocation here, we may get messages from different threads here
            if (InvokeRequired)
            {
                // Re-posts the same call asynchronously to the UI thread, where the disposal check
                // and the switch run again.
                BeginInvoke(new Action<RecognitionState>(UIUpdateNeeded), state);
            }
            else
            {
                // States not listed here leave the volume timer as it is; focus and toolbar are
                // refreshed for every state.
                switch (state)
                {
                    case RecognitionState.Closed:
                    case RecognitionState.ReadyForDictation:
                    case RecognitionState.ReadyForCorrection:
                    case RecognitionState.DictationError:
                    case RecognitionState.CorrectionError:
                    case RecognitionState.PlaybackStopped:
                    case RecognitionState.ReadyForPlayback:
                        // Idle, ready, error and stopped states stop the volume timer.
                        StopVolumeCheckTimer();
                        break;

                    case RecognitionState.StreamingRecording:
                    case RecognitionState.StreamingPlayback:
                        // Streaming recording or playback starts the 200 ms volume timer.
                        StartVolumeCheckTimer();
                        break;
                }
                // Focus goes back to the editor after every state change, then the toolbar is
                // re-read from rtf.
                rtf.Focus();
                UpdateRtfToolbar();
            }
        }

        /// <summary>
        /// Loads given rtf content into the control
        /// </summary>
        /// <param name="rtfContent">The rtf content of the dictation provided by the server.</param>
        /// <param name="clearRTFControlUndoBufferAfterLoad">If true, clears the RTF control undo buffer after loading content. Only load dictation should do this.</param>
        private void LoadRtfContent(string rtfContent, bool clearRTFControlUndoBufferAfterLoad)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(LoadRtfContent));
            try
            {
                // Selecting everything and assigning SelectedRtf replaces the whole document with
                // the given RTF.
                rtf.SelectAll();
                rtf.SelectedRtf = rtfContent;
                // When the flag is true, the undo history is emptied, so the user cannot undo back
                // to the text that was there before the load.
                if (clearRTFControlUndoBufferAfterLoad)
                {
                    rtf.ClearUndo();
                }
                UpdateRtfToolbar();
            }
            catch (Exception exception)
            {
                // A failing load is logged and swallowed, and the toolbar is not refreshed in that
                // case.
                Trace.LogErrorC(exception, nameof(LoadRtfContent));
            }
        }

        /// <summary>
        /// Returns content of the RTF box as RTF.
        /// </summary>
        /// <returns>Content of the RTF box as RTF.</returns>
        private string SaveRtfContent()
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(SaveRtfContent));
            // Returns the full document including formatting; the view model obtains it by raising
            // SaveRtfContent.
            return rtf.Rtf;
        }

        /// <summary>
        /// Returns the text without any RTF formatting
        /// </summary>
        /// <returns></returns>
        private string SaveRtfText()
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(SaveRtfText));
            // Plain text only, with all formatting dropped.
            return rtf.Text;
        }

        /// <summary>
        /// Prepares and returns font-related data for loading into text formatting window.
        /// </summary>
        /// <returns></returns>
        private TextFormattingData QueryFontDataForTextFormattingWindow()
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(QueryFontDataForTextFormattingWindow));
            // A mixed selection has no SelectionFont, so the control's base font describes the
            // current formatting instead.
            var currentFont = rtf.SelectionFont ?? rtf.Font;
            var fontData =
                new FontDataJson
                {
                    FontName = currentFont.Name,
                    FontSize = (int)currentFont.Size,
                    IsBold = currentFont.Bold,
                    IsItalic = currentFont.Italic
                };
            // The font list comes from the toolbar, so the formatting window offers the same
            // families as the font combo.
            var fontFamilies = recognitionToolbar.GetFontFamilies();
            return new TextFormattingData { FontFamilies = fontFamilies, FontData = fontData };
        }

        /// <summary>
        /// Loads specified font data and updates RTF control.
        /// </summary>
        /// <param name="fontDataLoaded"></param>
        private void LoadDefaultFontSettings(FontDataJson fontDataLoaded)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(QueryFontDataForTextFormattingWindow));
            // A null argument changes nothing.
            if (fontDataLoaded != null)
            {
                // Only bold and italic are carried over; underline and strikeout are never set
                // from this data.
                FontStyle fontStyle = FontStyle.Regular;
                if (fontDataLoaded.IsBold)
                {
                    fontStyle = fontStyle | FontStyle.Bold;
                }
                if (fontDataLoaded.IsItalic)
                {
                    fontStyle = fontStyle | FontStyle.Italic;
                }

                // Both the control's base font and the current selection font are set, so existing
                // selected text and the fallback used for mixed selections get the new default.
                rtf.Font = new Font(fontDataLoaded.FontName, fontDataLoaded.FontSize, fontStyle);
                rtf.SelectionFont = new Font(fontDataLoaded.FontName, fontDataLoaded.FontSize, fontStyle);
            }
        }

        /// <summary>
        /// Refreshes the toolbar items related to the current audio state.
        /// </summary>
        /// <param name="readOnly">If true, the RTF document is protected.</param>
        /// <param name="audioState">The state of the underlying audio player / recorder.</param>
        internal void RefreshToolbarItems(bool readOnly, AudioState audioState)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(RefreshToolbarItems), "{0}, {1}", readOnly, audioState);

            // Walks every Command value and asks ToolbarHelper whether it is enabled for this
            // read-only and audio state combination.
            foreach (Command commandItem in Enum.GetValues(typeof(Command)))
            {
                // This command is never touched here and keeps its current enabled state.
                if (commandItem == Command.ShowNoInputField)
                {
                    // Command.ShowNoInputField needs to be ignored
                    continue;
                }

                // issue: (STAR-137556) "(flagged) words border is not displayed when player should show word markers
                if (commandItem == Command.SyncAudioWithText && _dataContext.IsAudioSliderPanelVisible)
                {
                    continue;
                }

                recognitionToolbar.SetEnable(commandItem, ToolbarHelper.IsCorrectionToolbarItemEnabled(readOnly, audioState, commandItem));
            }

            // Print, print preview and find are RtfCommand items outside the Command loop, so they
            // are refreshed separately and depend on the audio state only.
            recognitionToolbar.SetEnable(RtfCommand.Print, ToolbarHelper.IsPrintPrintPreviewFindEnabled(audioState, RtfCommand.Print));
            recognitionToolbar.SetEnable(RtfCommand.PrintPreview, ToolbarHelper.IsPrintPrintPreviewFindEnabled(audioState, RtfCommand.PrintPreview));
            recognitionToolbar.SetEnable(RtfCommand.Find, ToolbarHelper.IsPrintPrintPreviewFindEnabled(audioState, RtfCommand.Find));
        }

        private void AudioStateChanged()
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(AudioStateChanged));
            // All three transport buttons are cleared first, so at most the one matching the new
            // audio state is checked again below.
            recognitionToolbar.SetChecked(Command.Play_Pause, false);
            recognitionToolbar.SetChecked(Command.FWD, false);
            recognitionToolbar.SetChecked(Command.RWD, false);

            var audioState = ImperfectAudioPlayManager.I.AudioState;
            switch (audioState)
            {
                // Stopped returns the recognition state to stopped and restores the read-only flag
                // remembered when playback began.
                case AudioState.Stopped:
                    DataContextAsRecorderVM.SpeechKitRecognitionState = SpeechKitRecognitionState.RecognitionStopped;
                    PlaybackFinished();
                    break;

                // Normal playback checks Play_Pause, marks recognition as processing, and locks
                // the editor through PlaybackStarted(true).
                case AudioState.Playing:
                    recognitionToolbar.SetChecked(Command.Play_Pause, true);
                    DataContextAsRecorderVM.SpeechKitRecognitionState = SpeechKitRecognitionState.RecognitionProcessing;
                    PlaybackStarted(true);
                    break;

                // Fast forward and rewind also count as playback started, but
                // PlaybackStarted(false) leaves the editor editable if this is the first audio
                // state of the run.
                case AudioState.FastForwarding:
                    recognitionToolbar.SetChecked(Command.FWD, true);
                    PlaybackStarted(false);
                    break;

                case AudioState.FastReversing:
                    recognitionToolbar.SetChecked(Command.RWD, true);
                    PlaybackStarted(false);
                    break;
            }

            // This is a hack to refresh the toolbar items for recognizers that are embedded
            // in AE, since the normal mode is "readOnly=false && audioState=Stopped",
            // which will lead to a situation where none of the recognition toolbar buttons are actually refreshed at all:
            // stopped audio enables the items as idle audio does.
            var refreshAudioState = audioState == AudioState.Stopped ? AudioState.Idle : audioState;
            // Passes the editor's current read-only flag, which reflects any playback lock.
            // Stopped is reported as Idle, for example Stopped becomes Idle while Playing stays
            // Playing.
            RefreshToolbarItems(rtf.ReadOnly, refreshAudioState);
        }

        private void SetRTFReadOnly(bool isReadOnly)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(SetRTFReadOnly), "isReadOnly: {0}", isReadOnly);
            // Auto-save follows the read-only flag, so it is turned off for as long as the editor
            // is locked, including during normal playback.
            rtf.ReadOnly = isReadOnly;
            DataContextAsRecorderVM.IsAutoSaveEnabled = !isReadOnly;
        }

        private void SetReadOnly(bool isReadOnly)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(SetReadOnly), "isReadOnly: {0}", isReadOnly);
            try
            {
                // A read-only document shows Close instead of Cancel and hides Save, Finish,
                // Suspend and the finish panel. Editable mode restores them. Any exception here is
                // swallowed.
                SetRTFReadOnly(isReadOnly);
                recognitionToolbar.SetButtonText(Command.Cancel, isReadOnly ? ToolbarStrings.TOOL_CAPTION_CLOSE : ToolbarStrings.TOOL_CAPTION_CANCEL);
                recognitionToolbar.SetVisible(Command.Save, !isReadOnly);
                recognitionToolbar.SetVisible(Command.Finish, !isReadOnly);
                recognitionToolbar.SetVisible(Command.Suspend, !isReadOnly);
                panFinishAndSaveAsDraft.Visible = !isReadOnly;
            }
            catch
            { }
        }

        // Disallow editing while playback and enable it again after playback stopped
        private bool _playbackStarted;
        /// <summary>
        /// Holds the read-only flag from before audio started so PlaybackFinished can put it back.
        /// </summary>
        private bool _rtfReadOnlyStateBeforePlayback;

        private void PlaybackStarted(bool isPlayback)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(PlaybackStarted), "{0}", isPlayback);
            // Only the first call in a run records the flag and locks or unlocks the editor. Later
            // calls before PlaybackFinished, such as going from Playing to FWD, change nothing.
            if (!_playbackStarted)
            {
                _playbackStarted = true;
                _rtfReadOnlyStateBeforePlayback = rtf.ReadOnly;
                SetRTFReadOnly(isPlayback);
            }
        }

        private void PlaybackFinished()
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(PlaybackFinished));
            // Does nothing unless PlaybackStarted ran first, so a Stopped state without earlier
            // playback keeps the current read-only flag.
            if (_playbackStarted)
            {
                _playbackStarted = false;
                SetRTFReadOnly(_rtfReadOnlyStateBeforePlayback);
            }
        }

        private void TrySetStartPosition(bool hasTextualStartMarker)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(TrySetStartPosition));
            // Correction windows always put the caret at the start of the text and ignore the
            // marker flag.
            if (_dataContext.EditorType == EditorType.CorrectionWindow)
            {
                rtf.SelectionStart = 0;
            }
            else
            {
                if (hasTextualStartMarker)
                {
                    // Every marker is replaced with three dots and a line break. The three dots at
                    // the first marker's position are then selected.
                    var pos = Replace("[RECOGNITION_STARTS_HERE]", "...\r\n");
                    if (pos != -1)
                    {
                        rtf.SelectionStart = pos;
                        rtf.SelectionLength = 3;
                    }
                }
                else
                {
                    // Position the cursor at the end of the text, issue STAR-136785: cursor position is not correct at the end of transcription in AE The integer type of  SelectionStart works well
                    rtf.SelectionStart = int.MaxValue;
                }
            }
        }

        private int Replace(string what, string with)
        {
            Trace.LogEnter("SpeechKitRecorderControl", nameof(Replace), "{0}, {1}", what, with);
            int res = -1;
            // Each pass searches the current rtf.Text from the beginning, because each replacement
            // changes the text. The loop ends when no occurrence is left.
            for (int pos = rtf.Text.IndexOf(what); pos != -1; pos = rtf.Text.IndexOf(what))
            {
                rtf.SelectionStart = pos;
                rtf.SelectionLength = what.Length;
                rtf.SelectedText = with;
                // Only the position of the first replacement is returned. In "ab[M]cd[M]" with
                // what "[M]", the result is 2; the result is -1 if what never occurs.
                if (res == -1)
                {
                    res = pos;
                }
            }

            return res;
        }

        private void PreviewClose(ToolActionCancelEventArgs e)
        {
            // Only logs; the event arguments are left unchanged, so the close goes ahead.
            Trace.LogEnter(nameof(SpeechKitControl), nameof(PreviewClose));
        }

        private void BeforeJumpPointAdded(string name)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(BeforeJumpPointAdded), "name = {0}", name);
            // Replaces the current selection, or inserts at the caret, with the name followed by a
            // colon and a space.
            rtf.SelectedText = name + ": ";
        }

        private void MergeSelectedWords()
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(MergeSelectedWords));
            // Marshals itself to the UI thread, because rtf may only be edited there.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(MergeSelectedWords));
            }
            else
            {
                // Removes every whitespace character from the selection, so "foo bar" becomes
                // "foobar". A selection without whitespace is left untouched, so no edit is made.
                if (rtf.SelectedText.Any(c => char.IsWhiteSpace(c)))
                {
                    rtf.SelectedText = new string(rtf.SelectedText.Where(c => !char.IsWhiteSpace(c)).ToArray());
                }
            }
        }

        private void recognitionToolbar_FontChanged(RtfCommand item, string value, bool fromToolbar)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(recognitionToolbar_FontChanged), "item = {0}, value = {1}, fromToolbar = {2}", item, value, fromToolbar);
            // Changes reported with fromToolbar false are ignored, so only choices the user makes
            // on the toolbar alter the text.
            if (!fromToolbar)
            {
                return;
            }

            try
            {
                switch (item)
                {
                    case RtfCommand.FontName:
                        // An unknown family name makes the FontFamily constructor throw. The catch
                        // below logs it and resyncs the toolbar with the text.
                        FontFamily fontFamily = new FontFamily(value);
                        // For a mixed selection, the default control font size and regular style
                        // are used.
                        float sizeInPoints = Control.DefaultFont.Size;
                        FontStyle fontStyle = FontStyle.Regular;
                        bool fontSettingPossible = true;
                        if (rtf.SelectionFont != null)
                        {
                            fontStyle = rtf.SelectionFont.Style;
                            fontSettingPossible = fontFamily.IsStyleAvailable(fontStyle);
                            // When the new family lacks the current style, the first available
                            // style in enum value order is used: Regular, Bold, Italic, Underline,
                            // then Strikeout. A bold italic selection moved to a family with only
                            // Regular becomes Regular.
                            if (!fontSettingPossible)
                            {
                                foreach (FontStyle enumValue in Enum.GetValues(typeof(FontStyle)))
                                {
                                    if (fontFamily.IsStyleAvailable(enumValue))
                                    {
                                        fontStyle = enumValue;
                                        fontSettingPossible = true;
                                        break;
                                    }
                                }
                            }
                            sizeInPoints = rtf.SelectionFont.Size;
                        }
                        if (fontSettingPossible)
                        {
                            rtf.SelectionFont = new Font(fontFamily, sizeInPoints, fontStyle);
                        }
                        else
                        {
                            // No usable style was found, so the text is left unchanged and the
                            // toolbar is reset to show the selection's real font.
                            UpdateRtfToolbar();
                        }
                        break;

                    case RtfCommand.FontSize:
                        float newFontSize;
                        // A size that does not parse is ignored; the name and style come from the
                        // current selection font.
                        if (float.TryParse(value, out newFontSize))
                        {
                            rtf.SelectionFont = new Font(rtf.SelectionFont.Name, newFontSize, rtf.SelectionFont.Style);
                        }
                        break;
                }
            }
            catch (Exception exception)
            {
                // Any failure is logged and the toolbar re-read, so its font entries fall back to
                // the text's actual formatting.
                Trace.LogErrorC(exception, nameof(recognitionToolbar_FontChanged));
                UpdateRtfToolbar();
            }
        }

        private void recognitionToolbar_FontColorChanged(Color color)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(recognitionToolbar_FontColorChanged));
            // The colour is applied to the selection, or to text typed next at the caret.
            rtf.SelectionColor = color;
        }

        private void recognitionToolbar_NonRtfToolClick(Command item)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(recognitionToolbar_NonRtfToolClick));
            switch (item)
            {
                case Command.Save:
                    _dataContext.ExecuteCommand(item);
                    // Resetting IsDirty clears rtf.Modified after the view model has run Save.
                    IsDirty = false;
                    break;

                case Command.DictationProperties:
                    if (DataContextAsRecorderVM != null)
                    {
                        // Compact mode flips relative to the toolbar's current state. The view
                        // model property is bound back to the toolbar and to IsInCompactMode, and
                        // the buttons are also repositioned here directly.
                        var isInCompactMode = !recognitionToolbar.IsInCompactMode;
                        DataContextAsRecorderVM.IsDisplayingCompactToolbar = isInCompactMode;
                        UpdateFinishButtonPositions(isInCompactMode);
                    }
                    break;

                case Command.Macros:
                    _dataContext.ExecuteCommand(item);
                    break;

                case Command.SpeechKitInsertBookmark:
                    _dataContext.ExecuteCommand(item);
                    // After the view model runs the bookmark command, the caret moves one position
                    // forward and focus returns to the editor.
                    rtf.SelectionStart++;
                    rtf.Focus();
                    break;

                case Command.Help:
                    (FindForm() as FrmCoreBase)?.ShowHelp();
                    break;

                case Command.Play_Pause:
                    // Play_Pause toggles: it starts playback unless audio is already playing, in
                    // which case it stops it.
                    if (ImperfectAudioPlayManager.I.AudioState != AudioState.Playing)
                    {
                        ImperfectAudioPlayManager.I.StartPlay();
                    }
                    else
                    {
                        ImperfectAudioPlayManager.I.Stop(true);
                    }
                    break;

                case Command.Stop:
                    ImperfectAudioPlayManager.I.Stop(true);
                    break;

                case Command.FWD:
                    // FWD and RWD toggle the same way: pressing again while in that mode stops
                    // audio.
                    if (ImperfectAudioPlayManager.I.AudioState != AudioState.FastForwarding)
                    {
                        ImperfectAudioPlayManager.I.StartFastForward();
                    }
                    else
                    {
                        ImperfectAudioPlayManager.I.Stop(true);
                    }
                    break;

                case Command.RWD:
                    if (ImperfectAudioPlayManager.I.AudioState != AudioState.FastReversing)
                    {
                        ImperfectAudioPlayManager.I.StartFastRewind();
                    }
                    else
                    {
                        ImperfectAudioPlayManager.I.Stop(true);
                    }
                    break;

                case Command.Home:
                    // Audio is stopped before jumping, so the jump to the start or end does not
                    // happen during playback.
                    ImperfectAudioPlayManager.I.Stop(true);
                    ImperfectAudioPlayManager.I.GotoHome();
                    break;

                case Command.End:
                    ImperfectAudioPlayManager.I.Stop(true);
                    ImperfectAudioPlayManager.I.GotoEnd();
                    break;

                default:
                    // Every other command, including Finish and SendToCorrection or Suspend from
                    // the two finish-panel buttons, is passed to the view model.
                    _dataContext.ExecuteCommand(item);
                    break;
            }
        }

        /// <summary>
        /// Null when no view model is set or when it is not a SpeechKitRecorderVM. Several handlers
        /// dereference it directly.
        /// </summary>
        private SpeechKitRecorderVM DataContextAsRecorderVM => _dataContext as SpeechKitRecorderVM;

        #region Rtf property changes and events

        private void recognitionToolbar_RtfToolClick(RtfCommand item, bool value)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(recognitionToolbar_RtfToolClick), "{0}, {1}", item, value);
            switch (item)
            {
                case RtfCommand.Bold:
                    // Toolbar toggles pass updateUI false because the button already shows the new
                    // state. The toolbar is still refreshed when the selection had mixed fonts or
                    // the style is unavailable.
                    SetFontStyle(FontStyle.Bold, value, false);
                    break;

                case RtfCommand.Italic:
                    SetFontStyle(FontStyle.Italic, value, false);
                    break;

                case RtfCommand.Underline:
                    SetFontStyle(FontStyle.Underline, value, false);
                    break;

                case RtfCommand.Strikeout:
                    SetFontStyle(FontStyle.Strikeout, value, false);
                    break;

                case RtfCommand.Bullet:
                    // After a bullet or alignment change, only the formatting buttons are re-read.
                    rtf.SelectionBullet = value;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.LeftAlign:
                    rtf.SelectionAlignment = HorizontalAlignment.Left;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.CenterAlign:
                    rtf.SelectionAlignment = HorizontalAlignment.Center;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.RightAlign:
                    rtf.SelectionAlignment = HorizontalAlignment.Right;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.Undo:
                    // After undo or redo, only the undo and redo items are re-read.
                    rtf.Undo();
                    UpdateUndoRedo();
                    break;

                case RtfCommand.Redo:
                    rtf.Redo();
                    UpdateUndoRedo();
                    break;

                case RtfCommand.Cut:
                    // After cut or copy, the clipboard-related items are re-read, so paste becomes
                    // enabled once the clipboard holds pastable content.
                    rtf.Cut();
                    UpdateCutCopyPasteMerge();
                    break;

                case RtfCommand.Copy:
                    rtf.Copy();
                    UpdateCutCopyPasteMerge();
                    break;

                case RtfCommand.Paste:
                    rtf.Paste();
                    break;

                 case RtfCommand.Merge:
                     // Merging may run asynchronously through BeginInvoke when called off the UI
                     // thread.
                     MergeSelectedWords();
                     break;
            }
        }

        private void rtf_SelectionChanged(object sender, EventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(rtf_SelectionChanged));
            // Every caret or selection move re-reads all RTF toolbar items.
            UpdateRtfToolbar();

            // The view model is told about selection changes only in correction windows whose
            // sync-audio button is both checked and enabled.
            if (_dataContext != null &&
                _dataContext.EditorType == EditorType.CorrectionWindow &&
                recognitionToolbar.IsSyncAudioWithTextButtonChecked &&
                !recognitionToolbar.IsSyncAudioWithTextButtonDisabled)
            {
                _dataContext.InvokeRtfSelectionChanged();
            }
        }

        private void RTfMouseWheelWithControlDown(bool up)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(RTfMouseWheelWithControlDown), "up: {0}", up);
            // Ctrl+wheel changes zoom through the status bar. Its two-way binding to RtfZoomFactor
            // then updates rtf.
            statusBar.IncrementZoom(up);
        }

        private void rtf_HotkeyPressed(RtfCommand command)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(rtf_HotkeyPressed), "{0}", command);
            switch (command)
            {
                case RtfCommand.Bold:
                    // Hotkeys toggle against the text's current style. A mixed selection has no
                    // SelectionFont, which makes the comparison true, so the style is applied to
                    // the whole selection; partly bold text becomes all bold.
                    SetFontStyle(FontStyle.Bold, rtf.SelectionFont?.Style.HasFlag(FontStyle.Bold) != true, true);
                    break;

                case RtfCommand.Italic:
                    SetFontStyle(FontStyle.Italic, rtf.SelectionFont?.Style.HasFlag(FontStyle.Italic) != true, true);
                    break;

                case RtfCommand.Underline:
                    SetFontStyle(FontStyle.Underline, rtf.SelectionFont?.Style.HasFlag(FontStyle.Underline) != true, true);
                    break;

                case RtfCommand.LeftAlign:
                    // Alignment hotkeys mirror the toolbar alignment buttons and re-read only the
                    // formatting items.
                    rtf.SelectionAlignment = HorizontalAlignment.Left;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.CenterAlign:
                    rtf.SelectionAlignment = HorizontalAlignment.Center;
                    UpdateFormattingSettings();
                    break;

                case RtfCommand.RightAlign:
                    rtf.SelectionAlignment = HorizontalAlignment.Right;
                    UpdateFormattingSettings();
                    break;
            }
        }
        #endregion Rtf property changes

        private void btnFinishAndArchive_Click(object sender, EventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(btnFinishAndArchive_Click));
            // Goes through the toolbar command path, where Finish falls to the default branch and
            // is executed by the view model.
            recognitionToolbar_NonRtfToolClick(Command.Finish);
        }

        private void btnSendForCorrection_Click(object sender, EventArgs e)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(btnSendForCorrection_Click));
            // Recorder editors send SendToCorrection; every other editor type sends Suspend.
            recognitionToolbar_NonRtfToolClick(_dataContext.EditorType == EditorType.Recorder ? Command.SendToCorrection : Command.Suspend);
        }

        private void CheckVolumeTimerTick(object sender, EventArgs e)
        {
            // Runs every 200 ms while the volume timer is started, and only logs.
            Trace.LogEnter(nameof(SpeechKitControl), nameof(CheckVolumeTimerTick));
        }

        private void _audioPositionPanel_AudioPositionChanged(int newPos)
        {
            Trace.LogEnter(nameof(SpeechKitControl), nameof(_audioPositionPanel_AudioPositionChanged));
            // Playback is paused around the jump and resumed afterwards only if it was playing
            // before, so a stopped player stays stopped at the new position.
            bool wasPlaying = ImperfectAudioPlayManager.I.AudioState == AudioState.Playing;
            if (wasPlaying)
            {
                ImperfectAudioPlayManager.I.Stop(false);
            }
            ImperfectAudioPlayManager.I.AudioManager.SoundPosition = newPos;
            // The view model's AudioPosition is updated too, and is bound back into AudioPosition
            // on this control.
            DataContextAsRecorderVM.AudioPosition = newPos;
            if (wasPlaying)
            {
                ImperfectAudioPlayManager.I.StartPlay();
            }
        }
        #endregion Event handlers

        #region Properties

        /// <summary>
        /// Gets the RTF control.
        /// </summary>
        public RichTextBox RtfControlAsRichTextBox => rtf;

        /// <summary>
        /// Exposes the same rtf instance through the editor interface.
        /// </summary>
        public Common.Interfaces.SpeechMagic.IRtfEditor RtfEditor => rtf;

        /// <summary>
        /// Gets/sets the view model associated with the control.
        /// </summary>
        public SpeechKitEditorVMBase DataContext
        {
            get
            {
                return _dataContext;
            }
            set
            {
                // The old view model is unbound before the field changes. Bind, InitializeUI and
                // InitializeControlByEditorType read _dataContext, so the assignment must come
                // before Bind.
                if (_dataContext != null)
                {
                    Unbind(_dataContext);
                }
                _dataContext = value;
                // Setting null only unbinds. Setting the same instance again unbinds and rebinds
                // it.
                if (_dataContext != null)
                {
                    Bind(_dataContext);
                    // The toolbar is synced with the editor's current selection as soon as a view
                    // model is attached.
                    UpdateRtfToolbar();
                }
            }
        }

        /// <summary>
        /// Gets or sets backcolor of the RTF border.
        /// </summary>
        public Color RtfBorderColor
        {
            get
            {
                // The border colour is the background of the rounded panel around rtf.
                return pnlRtfContainer.BackColor;
            }
            set
            {
                try
                {
                    // Repaints only when the colour actually changes.
                    if (pnlRtfContainer.BackColor != value)
                    {
                        pnlRtfContainer.BackColor = value;
                        pnlRtfContainer.Invalidate();
                    }
                }
                catch
                {
                    // No exception out of setters. Safety net.
                }
            }
        }

        public bool IsSaveToolbarItemEnabled
        {
            get
            {
                // Reads the toolbar's own state; the setter changes it only when it differs.
                return recognitionToolbar.GetEnabled(Command.Save);
            }
            set
            {
                if (IsSaveToolbarItemEnabled != value)
                {
                    recognitionToolbar.SetEnable(Command.Save, value);
                }
            }
        }

        public bool IsDirty
        {
            // Mapped directly onto rtf.Modified, which editing sets and the Save command clears.
            get { return rtf.Modified; }
            set { rtf.Modified = value; }
        }

        public string RtfContent
        {
            get { return rtf.Rtf; }
            // Assigning Rtf marks the box modified, so the flag is reset and loading content does
            // not count as a user edit.
            set { rtf.Rtf = value; rtf.Modified = false; }
        }
        #endregion Properties

        public bool IsInCompactMode
        {
            get
            {
                // The getter reports the toolbar's mode, while the setter only repositions the
                // finish buttons. This property is the target of a one-way binding in Bind.
                return recognitionToolbar.IsInCompactMode;
            }
            set
            {
                UpdateFinishButtonPositions(value);
            }
        }

        #region AudioControls
        public int AudioPosition
        {
            get
            {
                // Both audio properties pass straight through to _audioPositionPanel and are bound
                // one-way from the recorder view model in Bind.
                return _audioPositionPanel.AudioPosition;
            }
            set
            {
                _audioPositionPanel.AudioPosition = value;
            }
        }
        public int AudioLength
        {
            get
            {
                return _audioPositionPanel.AudioLength;
            }
            set
            {
                _audioPositionPanel.AudioLength = value;
            }
        }
        #endregion AudioControls

        public bool IsSpeechKitConnectionErrorPanelVisible
        {
            get
            {
                return panSpeechKitConnectionError.Visible;
            }
            set
            {
                // The error panel and its separator line are always shown or hidden together.
                panSpeechKitConnectionError.Visible = value;
                lblSpeechKitErrorSeparator.Visible = value;
            }
        }

        #region Dispose()

        protected override void Dispose(bool disposing)
        {
            // Detaches the handlers added in the constructor, then disposes the components
            // container. The designer code created the volume timer and the command binding source
            // with that container.
            if (disposing)
            {
                try { recognitionToolbar.NonRtfToolClick -= recognitionToolbar_NonRtfToolClick; } catch { }
                try { recognitionToolbar.RtfToolClick -= recognitionToolbar_RtfToolClick; } catch { }
                try { recognitionToolbar.FontChanged -= recognitionToolbar_FontChanged; } catch { }
                try { recognitionToolbar.FontColorChanged -= recognitionToolbar_FontColorChanged; } catch { }
                try { rtf.SelectionChanged -= rtf_SelectionChanged; } catch { }
                try { rtf.MouseWheelWithControlDown -= RTfMouseWheelWithControlDown; } catch { }
                try { rtf.HotkeyPressed -= rtf_HotkeyPressed; } catch { }
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose()
    }
}
