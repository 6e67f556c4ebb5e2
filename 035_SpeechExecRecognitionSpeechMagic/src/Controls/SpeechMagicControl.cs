/*
 * Hosts one editor surface for two kinds of view model: a dictation recorder
 * (SpeechMagicRecorderVM) and an autotext editor (SpeechMagicAutotextEditorVM). Assigning
 * DataContext unbinds the previous model and calls Bind, which wires events and data bindings for
 * whichever type is given; for the recorder it also fills the autotext and command grids from the
 * recorder session. Toolbar input enters through recognitionToolbar_NonRtfToolClick and
 * recognitionToolbar_RtfToolClick, which either format the rich text box directly or pass the
 * command to the model through ExecuteCommand. Selection changes in the box flow back the other
 * way to refresh toolbar states. Several session and model handlers check InvokeRequired and
 * re-post themselves with BeginInvoke before they touch controls.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
using SpExec.Controls.Wpf.Common.Controls;
using SpeechExec.Core.UI.WinForms.Controls;
using SpeechExec.Core.UI.WinForms.Extensions;
using SpeechExec.Core.UI.WinForms.Forms;
using SpeechExec.Core.UI.WinForms.Helpers;
using SpeechExec.Core.UI.WinForms.Interfaces;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Enums.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Controls.Wpf;
using SpeechExec.Recognition.SpeechMagic.UI.Helpers;
using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels;
using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties;
using SpeechExec.Recognition.UI.Common.Controls;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.EventArgs;
using SpeechExec.Recognition.UI.Common.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using SpeechExec.Recognition.Common.Enums;
using Zentevik.GALNENIA.SpeechExec.AudioCustomControls;
using SpeechExec.Recognition.SpeechMagic.UI.Properties;
using FontFamily = System.Drawing.FontFamily;

namespace SpeechExec.Recognition.SpeechMagic.UI.Controls
{
    /// <summary>
    /// Control for LSM dictation and autotext editor
    /// </summary>
    public class SpeechMagicControl : RecognitionControlBase
    {
        /// <summary>
        /// The bound view model, null until DataContext is assigned. Handlers usually reach it
        /// through DataContextAsRecorderVM or DataContextAsTemplateEditorVM, which return null when
        /// the model is not of that type, so each handler guards on the type it needs.
        /// </summary>
        private SpeechMagicEditorVMBase _dataContext;

        #region Constructor(s) and Initialization

        /// <summary>
        /// InitializeComponent must run first because it creates every child control; styling,
        /// event wiring and button captions all touch those controls. No model is bound here, and
        /// the model-driven bindings appear only once DataContext is set.
        /// </summary>
        public SpeechMagicControl()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", "SpeechMagicRecorderControl");

            InitializeComponent();

            // Turns off the balance setting inherited from the base control; SliderValueChanged
            // handles only the volume slider.
            IsBalanceEnabled = false;

            dictationPropertiesElementHost.BackColor = StyleConstants.DefaultWindowBackgroundColor;
            // Styling runs after InitializeComponent so that these colours override the designer
            // and resource values applied there.
            CustomControlInitialize();

            // Four toolbar events are the main input path: non-formatting commands, formatting
            // commands, font name or size edits, and colour picks. Dispose detaches these same
            // four handlers.
            recognitionToolbar.NonRtfToolClick += recognitionToolbar_NonRtfToolClick;
            recognitionToolbar.RtfToolClick += recognitionToolbar_RtfToolClick;
            recognitionToolbar.FontChanged += recognitionToolbar_FontChanged;
            recognitionToolbar.FontColorChanged += recognitionToolbar_FontColorChanged;

            // Every caret or selection move refreshes font, alignment, clipboard and undo states.
            // Ctrl+wheel is passed to the status bar zoom control, which Bind ties two-way to the
            // model's RtfZoomFactor and from there one-way to the editor.
            rtf.SelectionChanged += rtf_SelectionChanged;
            rtf.MouseWheelWithControlDown += RTfMouseWheelWithControlDown; 

            // Button captions come from the shared toolbar resources so that they match the
            // toolbar wording.
            InitializeRecordingButtons();
        }

        /// <summary>
        /// Applies the shared window and frame colours to the autotext preview, the list panels and
        /// the menu container. Both grids then get the same display-only layout through
        /// InitializeGrid, and the Bind*List methods narrow that layout further per grid.
        /// </summary>
        private void CustomControlInitialize()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", "customControlInitialize");

            lblNoAutotextSelected.Appearance.BackColor = StyleConstants.DefaultWindowBackgroundColor;
            lblNoAutotextSelected.Appearance.ForeColor = StyleConstants.DefaultForeColor;

            // The preview labels are painted white to match the white preview box and preview
            // splitter set up in InitializeComponent.
            lblAutotextPreviewSeparator.Appearance.BackColor = Color.White;
            lblAutotextPreviewPadding.Appearance.BackColor = Color.White;
            lblAutotextPreviewLabel.Appearance.BackColor = Color.White;
            lblAutotextPreviewLabel.Appearance.ForeColor = StyleConstants.DefaultForeColor;

            splAutotextPreview.Appearance.BackColor = StyleConstants.DefaultWindowBackgroundColor;
            splAutotextPreview.Appearance.BackColor2 = StyleConstants.DefaultWindowBackgroundColor;
            panAutotextContainer.BackColor = StyleConstants.DefaultFrameBorderColor;
            panAutotextList.BackColor = StyleConstants.DefaultFrameBorderColor;
            // A 3-pixel bottom gap separates the list from the preview splitter only while the
            // preview is expanded; splAutotextPreview_CollapsedChanged recomputes the same value
            // whenever the splitter toggles.
            panAutotextList.Padding = new Padding(0, 0, 0, splAutotextPreview.Collapsed ? 0 : 3);
            panAutotextPreview.BackColor = StyleConstants.DefaultFrameBorderColor;
            InitializeGrid(griAutotexts);

            panCommandsContainer.BackColor = StyleConstants.DefaultFrameBorderColor;
            InitializeGrid(griCommands);

            upanCommonMenuAndToolbarContainer.UseAppStyling = true;
            upanCommonMenuAndToolbarContainer.StyleLibraryName = StyleConstants.NEWSTYLESET;
            upanCommonMenuAndToolbarContainer.StyleSetName = StyleConstants.ONLREC_MENUBKGRPANEL;
            upanRTFOuterContainer.BackColor = StyleConstants.DefaultWindowBackgroundColor;
        }

        /// <summary>
        /// Turns a grid into a read-only, single-band list. Adding, deleting, editing and column
        /// swapping are off, a cell click selects the whole row, there are no row selectors and
        /// rows have a fixed height. The per-grid rules for selection, sorting and visible columns
        /// are set later in BindCommandList and BindAutotextList, after the data source is known.
        /// </summary>
        private void InitializeGrid(UltraGrid grid)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(InitializeGrid));

            grid.UseAppStyling = true;
            grid.StyleLibraryName = StyleConstants.NEWSTYLESET;
            grid.StyleSetName = StyleConstants.ULTRAGRID;

            var gridDisplayLayout = grid.DisplayLayout;

            gridDisplayLayout.Appearance.BackColor = SystemColors.Window;
            gridDisplayLayout.Appearance.BorderColor = SystemColors.InactiveCaption;
            
            // ResizeAllColumns lets the single column left visible by the Bind*List methods
            // stretch across the full grid width.
            gridDisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            gridDisplayLayout.BorderStyle = UIElementBorderStyle.None;
            gridDisplayLayout.CaptionVisible = DefaultableBoolean.False;
            gridDisplayLayout.GroupByBox.Appearance.BackColor = SystemColors.ActiveBorder;
            gridDisplayLayout.GroupByBox.Appearance.BackColor2 = SystemColors.ControlDark;
            gridDisplayLayout.GroupByBox.Appearance.BackGradientStyle = GradientStyle.Vertical;
            gridDisplayLayout.GroupByBox.Appearance.BorderColor = SystemColors.Window;
            gridDisplayLayout.GroupByBox.BandLabelAppearance.ForeColor = SystemColors.GrayText;
            gridDisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            gridDisplayLayout.GroupByBox.PromptAppearance.BackColor = SystemColors.ControlLightLight;
            gridDisplayLayout.GroupByBox.PromptAppearance.BackColor2 = SystemColors.Control;
            gridDisplayLayout.GroupByBox.PromptAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridDisplayLayout.GroupByBox.PromptAppearance.ForeColor = SystemColors.GrayText;
            gridDisplayLayout.MaxColScrollRegions = 1;
            gridDisplayLayout.MaxRowScrollRegions = 1;
            gridDisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            gridDisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gridDisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            gridDisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            gridDisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.None;
            gridDisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.None;
            gridDisplayLayout.Override.CardAreaAppearance.BackColor = SystemColors.Window;
            gridDisplayLayout.Override.CellAppearance.BorderColor = Color.Silver;
            // Long command or autotext names are cut with an ellipsis instead of wrapping, which
            // fits the fixed row height set below.
            gridDisplayLayout.Override.CellAppearance.TextTrimming = TextTrimming.EllipsisCharacter;
            gridDisplayLayout.Override.CellAppearance.FontData.SizeInPoints = 11;
            gridDisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            gridDisplayLayout.Override.CellPadding = 0;
            gridDisplayLayout.Override.GroupByRowAppearance.BackColor = SystemColors.Control;
            gridDisplayLayout.Override.GroupByRowAppearance.BackColor2 = SystemColors.ControlDark;
            gridDisplayLayout.Override.GroupByRowAppearance.BackGradientAlignment = GradientAlignment.Element;
            gridDisplayLayout.Override.GroupByRowAppearance.BackGradientStyle = GradientStyle.Horizontal;
            gridDisplayLayout.Override.GroupByRowAppearance.BorderColor = SystemColors.Window;
            // SortMulti applies only until a model is bound; BindCommandList and BindAutotextList
            // replace it with Select, so header clicks stop re-sorting once the lists are filled.
            gridDisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridDisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            gridDisplayLayout.Override.RowAlternateAppearance.BackColor = Color.AliceBlue;
            gridDisplayLayout.Override.RowAppearance.BackColor = SystemColors.Window;
            gridDisplayLayout.Override.RowAppearance.BorderColor = Color.Silver;
            gridDisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridDisplayLayout.Override.RowSizing = RowSizing.Fixed;
            gridDisplayLayout.Override.SelectTypeCell = SelectType.None;
            gridDisplayLayout.Override.TemplateAddRowAppearance.BackColor = SystemColors.ControlLight;
            gridDisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridDisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridDisplayLayout.ViewStyle = ViewStyle.SingleBand;
        }

        /// <summary>
        /// Sets the captions of the two panel buttons. InitializeUI hides their panel for both
        /// editor types, so the captions matter only if that panel is shown again.
        /// </summary>
        private void InitializeRecordingButtons()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(InitializeRecordingButtons));

            btnFinishAndArchive.Text = SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.TOOL_CAPTION_FINISH;
            btnSendForCorrection.Text = SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.TOOL_CAPTION_SENDTOCORRECTION;
        }

        /// <summary>
        /// Apply tooltips
        /// </summary>
        /// <param name="toolTipProvider">Tooltip provider</param>
        public void ApplyToolTips(IToolTipProvider toolTipProvider)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(ApplyToolTips));

            // The toolbar and the status bar set their own tooltips. The two panel buttons sit
            // outside the toolbar, so they are handled here.
            recognitionToolbar.ApplyToolTips(toolTipProvider);
            statusBar.ApplyToolTips(toolTipProvider);

            toolTipProvider.SetToolTipFormatted(btnFinishAndArchive, SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.BUTTON_TOOLTIP_FINISH);
            // Only the send caption has its '&' marker removed before use, so a caption such as
            // "&Send" shows as "Send" in the tooltip. The finish tooltip uses its own dedicated
            // string unchanged.
            toolTipProvider.SetToolTipFormatted(btnSendForCorrection, SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.TOOL_CAPTION_SENDTOCORRECTION.Replace("&", string.Empty));
        }

        /// <summary>
        /// Apply hotkeys
        /// </summary>
        /// <param name="hotkeys">Array of hotkeys</param>
        public void ApplyHotkeys(HotkeyItem[] hotkeys)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(ApplyHotkeys));

            // Only the toolbar consumes hotkeys; the grids and the editor get none through this
            // path.
            recognitionToolbar.ApplyHotkeys(hotkeys);
        }

        #endregion

        #region UI/Speechexec Recognition glue

        /// <summary>
        /// Called only from the DataContext setter, after _dataContext has already been stored.
        /// InitializeUI depends on that order because it binds to the field rather than to this
        /// parameter. The shared zoom and toolbar-state bindings come first, then one branch per
        /// model type, and last the list visibility and border bindings that both types use.
        /// </summary>
        private void Bind(SpeechMagicEditorVMBase dataContext)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(Bind));

            // PreviewClose lets the control export text on Finish, or ask about unsaved autotext
            // changes and cancel the close.
            dataContext.PreviewClose += PreviewClose; 

            // Zoom flows one-way from the model into the editor and two-way through the status bar
            // control, so the user changes zoom only through the status bar or with Ctrl+wheel,
            // which feeds it.
            rtf.BindOneWay(x => x.ZoomFactor, dataContext, x => x.RtfZoomFactor);
            statusBar.ZoomControl.BindTwoWay(x => x.ZoomFactor, dataContext, x => x.RtfZoomFactor);
            // Enabled and checked states of the toolbar items follow the model's ToolbarStateVM
            // until Unbind calls UnbindToolbarItemStates.
            recognitionToolbar.BindToolbarItemStates(dataContext.ToolbarStateVM);

            // A recorder model gets the full layout: properties panel, volume meter, session
            // events, and the autotext and command lists.
            if (dataContext is SpeechMagicRecorderVM recorderVM)
            {
                // Recorder specific bindings

                InitializeUI(EditorType.Recorder);

                // Unbind detaches these four handlers, each in its own try block. UIUpdateNeeded,
                // AudioCommandErrorOccured and SessionCommandRecognized check InvokeRequired and
                // re-post themselves with BeginInvoke.
                recorderVM.UIUpdateNeeded += UIUpdateNeeded;
                recorderVM.ErrorOccuredDuringAudioCommand += AudioCommandErrorOccured;

                recorderVM.RecorderSession.CommandsChanged += SessionCommandsChanged;
                recorderVM.RecorderSession.CommandRecognized += SessionCommandRecognized;

                // A new WPF properties panel is created on every recorder bind and replaces the
                // host's previous child. Unbind only clears its DataContext, so the old panel
                // stays as the host child until the next Bind.
                var dictationPropertiesPanelControl = new DictationPropertiesPanelControl
                {
                    DataContext = recorderVM.DictationPropertiesVM
                };

                dictationPropertiesElementHost.Child = dictationPropertiesPanelControl;

                // Audio level

                var volumeMeterHostDescriptor =
                    new SRControlHelper().CreateVolumeMeterHostControlForToolbar(StyleConstants.DefaultWindowBackgroundColor, recorderVM.VolumeMeterVM);

                // The helper returns a descriptor; only its container panel is placed on the
                // toolbar, and the meter inside it is driven by VolumeMeterVM.
                recognitionToolbar.AttachVolumeMeterControlToToolbar(volumeMeterHostDescriptor.ContainerPanel);

                // Custom toolbar and volume level behaviors

                recognitionToolbar.BindOneWay(x => x.IsInCommmandMode, recorderVM, x => x.IsInCommandMode);
                // Compact mode flows from the model into the toolbar. The SwitchUIMode command
                // writes the inverse of the toolbar's current mode back into the model, and this
                // binding then flips the toolbar.
                recognitionToolbar.BindOneWay(x => x.IsInCompactMode, recorderVM, x => x.IsDisplayingCompactToolbar);

                // Other bindings

                rtf.BindOneWay(x => x.IsDocumentProtected, recorderVM, x => x.IsDocumentProtected);
                // The editor's protection flag and background colour are set by the recorder
                // model; the control itself never sets them.
                rtf.BindOneWay(x => x.BackColor, recorderVM, x => x.RtfBackgroundColor);

                // The status text, its colour, the profile text and the auto-save indicator all
                // come from the recorder model.
                statusBar.BindOneWay(x => x.StatusText, recorderVM, x => x.StateText);
                statusBar.BindOneWay(x => x.StatusColor, recorderVM, x => x.StatusColor);
                statusBar.BindOneWay(x => x.ProfileText, recorderVM, x => x.ProfileInfo);
                statusBar.BindOneWay(x => x.IsAutoSaving, recorderVM, x => x.IsSavingDictationForRecovery);

                // Both lists read from RecorderSession, so only the recorder fills them.
                // BindAutotextList must run before the visibility binding further down, which
                // checks griAutotexts.Rows.Count.
                BindAutotextList();
                BindCommandList();
            }

            // The autotext editor has no session lists, so both splitters and both list containers
            // are hidden and the status texts are blanked.
            if (dataContext is SpeechMagicAutotextEditorVM autotextEditorVM)
            {
                // Autotext editor specific bindings

                InitializeUI(EditorType.AutotextEditor);

                // The model raises BeforeJumppointAdded with a name, and the handler writes "name:
                // " over the current editor selection.
                autotextEditorVM.BeforeJumppointAdded += BeforeJumpPointAdded;

                var autotextPropertiesPanelControl = new AutotextPropertiesPanelControl
                {
                    DataContext = autotextEditorVM.AutotextProperties
                };

                // The host shows the autotext properties instead of the dictation properties; the
                // same host is reused for both model types.
                dictationPropertiesElementHost.Child = autotextPropertiesPanelControl;

                statusBar.StatusText = string.Empty;
                statusBar.ProfileText = string.Empty;

                splCommands.Visible = false;
                splAutotexts.Visible = false;
                panCommandsContainer.Visible = false;
                panAutotextContainer.Visible = false;

                // To update the save button state.
                this.BindOneWay(x => x.IsSaveToolbarItemEnabled, autotextEditorVM.AutotextProperties, x => x.IsValid);
                // The save tool follows the properties' IsValid. A change to that property also
                // triggers a relayout of the properties host in AutotextPropertyChanged.
                autotextEditorVM.AutotextProperties.PropertyChanged += AutotextPropertyChanged;

                // Reset after all bindings are in place, so the freshly loaded autotext does not
                // count as an unsaved change when PreviewClose checks IsDirty.
                IsDirty = false;
            }

            // Bound for both model types. The value tracks the splitter's Collapsed state, which
            // is separate from the Visible flag cleared above for the autotext editor.
            this.BindTwoWay(x => x.IsCommandListVisible, dataContext, x => x.IsCommandListVisible);

            // Bound only when the grid has rows. With no rows, BindAutotextList has already
            // collapsed and disabled the splitter, and skipping the binding keeps the model's
            // stored value from expanding the empty list.
            if (griAutotexts.Rows.Count > 0)
            {
                this.BindTwoWay(x => x.IsAutotextListVisible, dataContext, x => x.IsAutotextListVisible);
            }

            // The model's border colour reaches pnlRtfContainer through the RtfBorderColor
            // property, which repaints only when the value changes.
            this.BindOneWay(x => x.RtfBorderColor, dataContext, x => x.RtfBorderColor);
        }

        /// <summary>
        /// Reverses Bind for the outgoing model. Each handler is detached in its own try with an
        /// empty catch, so one failure does not stop the rest. For a recorder the grid sources are
        /// cleared and the volume timer is stopped. Last, every data binding on the editor, status
        /// bar, toolbar and the control itself is dropped, so the next Bind starts without
        /// duplicates.
        /// </summary>
        private void Unbind(SpeechMagicEditorVMBase dataContext)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(Unbind));

            try
            {
                dataContext.PreviewClose -= PreviewClose;
            }
            catch
            {
                // Do nothing.
            }

            if (dataContext is SpeechMagicRecorderVM recorderVM)
            {
                try
                {
                    recorderVM.UIUpdateNeeded -= UIUpdateNeeded;
                }
                catch
                {
                    // Do nothing.
                }

                try
                {
                    recorderVM.ErrorOccuredDuringAudioCommand -= AudioCommandErrorOccured;
                }
                catch
                {
                    // Do nothing.
                }

                try
                {
                    recorderVM.RecorderSession.CommandsChanged -= SessionCommandsChanged;
                }
                catch
                {
                    // Do nothing.
                }

                try
                {
                    recorderVM.RecorderSession.CommandRecognized -= SessionCommandRecognized;
                }
                catch
                {
                    // Do nothing.
                }

                (dictationPropertiesElementHost.Child as DictationPropertiesPanelControl).DataContext = null;
                // Clearing the sources empties both grids; the next recorder Bind fills them again
                // from the new session.
                bindingSourceAutotexts.DataSource = null;
                bindingSourceCommands.DataSource = null;

                // CheckVolumeTimerTick reads DataContextAsRecorderVM, so the timer has to stop
                // before the recorder is replaced.
                StopVolumeCheckTimer();
            }

            if (dataContext is SpeechMagicAutotextEditorVM autotextEditorVM)
            {
                try
                {
                    autotextEditorVM.BeforeJumppointAdded -= BeforeJumpPointAdded;
                    autotextEditorVM.AutotextProperties.PropertyChanged -= AutotextPropertyChanged;
                }
                catch
                {
                    // Do nothing.
                }

                (dictationPropertiesElementHost.Child as AutotextPropertiesPanelControl).DataContext = null;
            }

            // The properties host keeps its own bindings here; InitializeUI clears them itself on
            // the next bind.
            rtf.DataBindings.Clear();
            statusBar.DataBindings.Clear();
            recognitionToolbar.UnbindToolbarItemStates();
            recognitionToolbar.DataBindings.Clear();
            DataBindings.Clear();
        }

        /// <summary>
        /// Fills the command grid from the session's AvailableCommands and shows only the IsEnabled
        /// column. That column's true or false value is drawn through a per-row value list as the
        /// command's own name: bold when enabled, grey with strikeout when disabled.
        /// </summary>
        private void BindCommandList()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(BindCommandList));

            // Column keys come from the property expressions, so they match the member names the
            // binding source exposes as columns.
            var commandNameMember = ObjectExtension.GetPropertyName<VocalCommand, string>(x => x.DisplayName);
            var isEnabledMember = ObjectExtension.GetPropertyName<VocalCommand, bool>(x => x.IsEnabled);
            var weightMember = ObjectExtension.GetPropertyName<VocalCommand, uint>(x => x.Weight);

            // Assigning the source creates the band columns and rows that the loops below go on to
            // configure.
            bindingSourceCommands.DataSource = DataContextAsRecorderVM.RecorderSession.AvailableCommands;

            // Weight is set first, so it sorts first (descending) and the name breaks ties
            // (ascending). For example, (A,5), (C,2), (B,5) display as A, B, C.
            griCommands.DisplayLayout.Bands[0].Columns[weightMember].SortIndicator = SortIndicator.Descending;
            griCommands.DisplayLayout.Bands[0].Columns[commandNameMember].SortIndicator = SortIndicator.Ascending;

            // No row can be selected; griCommands_BeforeSelectChange also cancels every selection
            // attempt.
            griCommands.DisplayLayout.Override.SelectTypeRow = SelectType.None;

            // Hide all columns except the "enabled" column and create a value list for this column
            griCommands.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            foreach (var column in griCommands.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == isEnabledMember)
                {
                    // The IsEnabled column takes the Commands header. Every other column is
                    // hidden, including name and weight, but the sort set above still uses them.
                    column.Header.Caption = Properties.Resources.HeaderCommands;
                }
                else
                {
                    column.Hidden = true;
                }
            }

            // A value list is built for each row because every row shows its own command name. The
            // boolean cell value then picks which item's text and look appears.
            foreach (var uGridRow in griCommands.Rows)
            {
                if (uGridRow.ListObject is VocalCommand vocalCommand)
                {
                    var valueList = new ValueList();
                    var valueListItem = new ValueListItem(true, vocalCommand.DisplayName);
                    valueListItem.Appearance.FontData.Bold = DefaultableBoolean.True;
                    valueList.ValueListItems.Add(valueListItem);

                    valueListItem = new ValueListItem(false, vocalCommand.DisplayName);
                    valueListItem.Appearance.ForeColor = SystemColors.GrayText;
                    valueListItem.Appearance.FontData.Strikeout = DefaultableBoolean.True;
                    valueList.ValueListItems.Add(valueListItem);

                    // The value list is attached per cell, not per column, because every row's
                    // list has different display text.
                    uGridRow.Cells[isEnabledMember].ValueList = valueList;
                }
            }
        }

        /// <summary>
        /// Fills the autotext grid from the session's AvailableAutotexts and shows only the Level
        /// column, drawn as the autotext name. Green marks group level, and a warning icon with a
        /// tooltip marks conflicts. It then opens the preview when there are rows, or collapses and
        /// disables the whole list when there are none.
        /// </summary>
        private void BindAutotextList()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(BindAutotextList));

            var autotextNameMember = ObjectExtension.GetPropertyName<AutotextWithoutContext, string>(x => x.DisplayName);
            var weightMember = ObjectExtension.GetPropertyName<AutotextWithoutContext, uint>(x => x.Weight);
            var levelMember = ObjectExtension.GetPropertyName<AutotextWithoutContext, AutotextLevel>(x => x.Level);

            // The source is the recorder session's list, so this method relies on
            // DataContextAsRecorderVM being set, which Bind ensures.
            bindingSourceAutotexts.DataSource = DataContextAsRecorderVM.RecorderSession.AvailableAutotexts;

            // Same order as the command grid: weight descending first, then name ascending.
            griAutotexts.DisplayLayout.Bands[0].Columns[weightMember].SortIndicator = SortIndicator.Descending;
            griAutotexts.DisplayLayout.Bands[0].Columns[autotextNameMember].SortIndicator = SortIndicator.Ascending;

            // Single row selection is allowed here, unlike the command grid, so that the active
            // row can drive the preview in griAutotexts_AfterRowActivate.
            griAutotexts.DisplayLayout.Override.SelectTypeRow = SelectType.Single;

            griAutotexts.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            foreach (var column in griAutotexts.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == levelMember)
                {
                    column.Header.Caption = Properties.Resources.HeaderAutotext;
                }
                else
                {
                    column.Hidden = true; 
                }
            }

            foreach (var row in griAutotexts.Rows)
            {
                if (row.ListObject is AutotextWithoutContext autotext)
                {
                    // Level selection...

                    var valueList = new ValueList();
                    // The value list is built per row, because each row's item texts are that
                    // autotext's own name.
                    valueList.DisplayStyle = ValueListDisplayStyle.DataValue;

                    // App level uses the default colour and Group level uses green. A Level value
                    // without a matching item has no entry in this list.
                    var valueListItem = new ValueListItem(AutotextLevel.App, autotext.DisplayName);
                    valueList.ValueListItems.Add(valueListItem);

                    valueListItem = new ValueListItem(AutotextLevel.Group, autotext.DisplayName);
                    valueListItem.Appearance.ForeColor = Color.Green;
                    valueList.ValueListItems.Add(valueListItem);

                    row.Cells[levelMember].ValueList = valueList;

                    // Conflicts...

                    if (autotext.Conflict != AutotextConflict.None)
                    {
                        // Any conflict adds a right-aligned warning icon. ApplicationAutotext gets
                        // the autotext-override text, and every other non-None conflict gets the
                        // phonetic transcription text.
                        row.Cells[levelMember].Appearance.Image = Resources.Warning16x16;
                        row.Cells[levelMember].Appearance.ImageHAlign = HAlign.Right;

                        row.Cells[levelMember].ToolTipText = autotext.Conflict == AutotextConflict.ApplicationAutotext
                            ? Resources.WarningAutotextOverridesGroupAutotext
                            : Resources.WarningPhoneticTranscriptionOverridesGroupAutotext;
                    }
                }
            }

            // With rows, the preview splitter opens. With none, the whole autotext splitter is
            // collapsed and disabled, and Bind then skips the visibility binding for it.
            if (griAutotexts.Rows.Count > 0)
            {
                splAutotextPreview.Collapsed = false;
            }
            else
            {
                splAutotexts.Collapsed = true;
                splAutotexts.Enabled = false;
            }
        }

        /// <summary>
        /// Uses _dataContext rather than a parameter, so the DataContext setter must store the
        /// model before Bind calls this. The finish and send panel is hidden for both editor types,
        /// and the cancel tool reads Cancel for the recorder and Close for the autotext editor.
        /// </summary>
        private void InitializeUI(EditorType editorType)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(InitializeUI), "editorType = {0}", editorType);

            // The toolbar builds its tool set for this recognizer and editor type before
            // SetButtonText changes the Cancel caption.
            recognitionToolbar.InitializeUI(RecognizerType.SpeechMagic, editorType);

            panFinishAndSaveAsDraft.Visible = false;
            recognitionToolbar.SetButtonText(Command.Cancel, editorType == EditorType.Recorder ? SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.TOOL_CAPTION_CANCEL : SpeechExec.Recognition.UI.Common.Resources.ToolbarStrings.TOOL_CAPTION_CLOSE);

            // Unbind leaves the host's bindings in place, so clearing them here keeps a second
            // Visible binding from stacking up when a new model is bound.
            dictationPropertiesElementHost.DataBindings.Clear();

            dictationPropertiesElementHost.BindOneWay(x => x.Visible, _dataContext, x => x.IsDictationPropertyPanelVisible);
            // The host's visibility and the toolbar's properties button both follow
            // IsDictationPropertyPanelVisible, so the two stay in step.
            recognitionToolbar.BindOneWay(x => x.IsDictationPropertiesButtonChecked, _dataContext, x => x.IsDictationPropertyPanelVisible);
        }

        #endregion

        #region UI update

        /// <summary>
        /// Refreshes all four groups of editor tool states. It is called after selection changes,
        /// after recognition state changes, after binding, and after a rejected font edit, so that
        /// the toolbar shows the editor's real values again.
        /// </summary>
        private void UpdateRtfToolbar()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", "UpdateFontsOnToolbar");

            UpdateFontSettings();
            UpdateFormattingSettings();
            UpdateCutCopyPasteMerge();
            UpdateUndoRedo();
        }

        /// <summary>
        /// SelectionFont is null when the selection spans more than one font. Then name and size
        /// are blanked and all four style toggles are cleared instead of showing one font's values.
        /// </summary>
        private void UpdateFontSettings()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UpdateFontSettings));

            if (rtf.SelectionFont != null)
            {
                recognitionToolbar.SetFont(RtfCommand.FontName, rtf.SelectionFont.Name);
                // Size is written with float.ToString under the current culture, for example 11.5
                // becomes "11.5". recognitionToolbar_FontChanged reads it back with float.TryParse
                // under the same culture.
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

        private void UpdateFormattingSettings()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UpdateFormattingSettings));

            // The three alignment toggles exclude each other because each compares against the one
            // SelectionAlignment value.
            recognitionToolbar.SetChecked(RtfCommand.LeftAlign, rtf.SelectionAlignment == HorizontalAlignment.Left);
            recognitionToolbar.SetChecked(RtfCommand.CenterAlign, rtf.SelectionAlignment == HorizontalAlignment.Center);
            recognitionToolbar.SetChecked(RtfCommand.RightAlign, rtf.SelectionAlignment == HorizontalAlignment.Right);

            recognitionToolbar.SetChecked(RtfCommand.Bullet, rtf.SelectionBullet);
        }

        /// <summary>
        /// Cut, copy and merge need a non-empty selection, and paste needs clipboard content the
        /// editor can paste. In each case the model can still block the tool through
        /// IsRtfCommandEnabled. For example, a selection length of 0 disables cut even if the model
        /// allows it.
        /// </summary>
        private void UpdateCutCopyPasteMerge()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UpdateCutCopyPasteMerge));

            if (_dataContext != null)
            {
                bool cutEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Cut);
                recognitionToolbar.SetEnable(RtfCommand.Cut, cutEnabled);

                bool copyEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Copy);
                recognitionToolbar.SetEnable(RtfCommand.Copy, copyEnabled);

                bool pasteEnabled = rtf.IsClipboardContentPastable() && _dataContext.IsRtfCommandEnabled(RtfCommand.Paste);
                recognitionToolbar.SetEnable(RtfCommand.Paste, pasteEnabled);

                bool mergeEnabled = rtf.SelectionLength > 0 && _dataContext.IsRtfCommandEnabled(RtfCommand.Merge);
                recognitionToolbar.SetEnable(RtfCommand.Merge, mergeEnabled);
            }
            else
            {
                // With no model, the clipboard tools are switched off, since no model is there to
                // permit them.
                recognitionToolbar.SetEnable(RtfCommand.Cut, false);
                recognitionToolbar.SetEnable(RtfCommand.Copy, false);
                recognitionToolbar.SetEnable(RtfCommand.Paste, false);
            }
        }

        /// <summary>
        /// Undo needs both the editor's CanUndo and the model's permission, and Redo likewise. With
        /// no model, only CanUndo and CanRedo decide.
        /// </summary>
        private void UpdateUndoRedo()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UpdateUndoRedo));

            if (_dataContext != null)
            {
                recognitionToolbar.SetEnable(RtfCommand.Undo, rtf.CanUndo && _dataContext.IsRtfCommandEnabled(RtfCommand.Undo));
                recognitionToolbar.SetEnable(RtfCommand.Redo, rtf.CanRedo && _dataContext.IsRtfCommandEnabled(RtfCommand.Redo));
            }
            else
            {
                recognitionToolbar.SetEnable(RtfCommand.Undo, rtf.CanUndo);
                recognitionToolbar.SetEnable(RtfCommand.Redo, rtf.CanRedo);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Adds or removes one style flag on the selection, but only if the current font family
        /// supports the resulting style; otherwise the toolbar is refreshed, which reverts a toggle
        /// the user just clicked. Toolbar clicks pass updateUI false because the toolbar already
        /// shows the clicked state, while voice commands keep the default true so the toolbar
        /// catches up.
        /// </summary>
        private void SetFontStyle(System.Drawing.FontStyle fontStyle, bool set, bool updateUI = true)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(SetFontStyle), "fontStyle = {0}, set = {1}, updateUI = {2}", fontStyle, set, updateUI);

            // Captured before SelectionFont changes. A mixed selection has left the toolbar blank,
            // so even a toolbar click must refresh it to show the new single font.
            bool checkItemBeforeSetSelectionFont = updateUI || rtf.SelectionFont == null;

            FontHelper fontHelper = ObjectFactory.GetInstance<FontHelper>(true);

            // The new style is computed from SelectionFont, which may be null for a mixed
            // selection; FontHelper receives that null as it is.
            FontStyle newFormat = fontHelper.GetNewFontStyle(rtf.SelectionFont, fontStyle, set);
            // A mixed selection falls back to the editor's base font, so its family and size are
            // used. For example, with a 10 pt base font the selection becomes 10 pt in the new
            // style.
            Font currentFont = rtf.SelectionFont ?? rtf.Font;

            // Checking availability first avoids asking the Font constructor for a style the
            // family does not provide.
            if (currentFont.FontFamily.IsStyleAvailable(newFormat))
            {
                rtf.SelectionFont = new Font(currentFont, newFormat);

                if (checkItemBeforeSetSelectionFont)
                {
                    UpdateFontSettings();
                }  
            }
            else
            {
                // The style was rejected, so the toolbar is reset to the font that is actually in
                // place.
                UpdateFontSettings();
            }
        }

        /// <summary>
        /// Guarded by Enabled, so repeated starts do nothing. Once running, CheckVolumeTimerTick
        /// fires every 200 ms.
        /// </summary>
        private void StartVolumeCheckTimer()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(StartVolumeCheckTimer));

            if (!timerCheckVolume.Enabled)
            {
                timerCheckVolume.Start();
            }
        }

        /// <summary>
        /// Guarded by Enabled, so stopping an idle timer does nothing; Unbind and several
        /// recognition states call this.
        /// </summary>
        private void StopVolumeCheckTimer()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(StopVolumeCheckTimer));

            if (timerCheckVolume.Enabled)
            {
                timerCheckVolume.Stop();
            }
        }

        /// <summary>
        /// In compact mode the properties host is hidden and unbound, so the model cannot show it
        /// again. Otherwise its visibility follows the model again, with the same clear-then-bind
        /// step as InitializeUI.
        /// </summary>
        private void UpdateUIMode(bool compactMode)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UpdateUIMode), "compactMode = {0}", compactMode);

            dictationPropertiesElementHost.DataBindings.Clear();

            if (compactMode)
            {
                dictationPropertiesElementHost.Visible = false;
            }
            else
            {
                dictationPropertiesElementHost.BindOneWay(x => x.Visible, _dataContext, x => x.IsDictationPropertyPanelVisible);
            }
        }

        /// <summary>
        /// Raises one of the ...Changed events declared below. WinForms binding treats an event
        /// named PropertyNameChanged as the change notice for that property, which makes the
        /// two-way list visibility bindings work.
        /// </summary>
        private void RaisePropertyChanged(EventHandler eventHandler)
        {
            eventHandler?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region UI/SDK overrides

        /// <summary>
        /// OnPaint uses this to place the first focus once; later paints leave focus alone.
        /// </summary>
        private bool _firstPaint = true;

        /// <summary>
        /// Audio command processing starts when the control loads, and only if the bound model
        /// implements IAudioCommandProcessor; a model bound after load is not started here.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(OnLoad));

            base.OnLoad(e);
            
            if (_dataContext is IAudioCommandProcessor audioCommandProcessor)
            {
                audioCommandProcessor.Start();
            }
        }

        /// <summary>
        /// Focus is placed on the first paint instead of in the constructor or OnLoad, so it
        /// happens once the control is on screen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_firstPaint)
            {
                _firstPaint = false;

                // A new autotext, one with an empty name, sends focus to the first text box of the
                // properties panel so that the name can be typed first. Every other case focuses
                // the editor.
                if (DataContextAsTemplateEditorVM != null && string.IsNullOrEmpty(DataContextAsTemplateEditorVM.AutotextProperties.Name))
                {
                    (dictationPropertiesElementHost.Child as AutotextPropertiesPanelControl).FocusFirstTextBox();
                }
                else
                {
                    rtf.Focus();
                }
            }
        }

        /// <summary>
        /// Reports the recorder session's playback volume. It returns false with volume 0 when no
        /// recorder is bound or when reading the volume throws, and the exception is logged.
        /// </summary>
        protected override bool TryGetGlobalWaveVolume(out int volume)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(TryGetGlobalWaveVolume));

            volume = 0;

            try
            {
                if (DataContextAsRecorderVM != null)
                {
                    volume = DataContextAsRecorderVM.RecorderSession.PlaybackVolume;
                    return true;
                }
            }
            catch (Exception exception)
            {
                Trace.LogError("Error getting SmAudio.DefaultPlaybackDeviceVolume", exception);
            }

            return false;
        }

        /// <summary>
        /// Playback speed is not offered by this editor: it always returns false with 0.
        /// </summary>
        protected override bool TryGetGlobalPlaybackSpeed(out int playbackSpeed)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(TryGetGlobalPlaybackSpeed));
            playbackSpeed = 0;
            return false;
        }

        /// <summary>
        /// Tone is not offered either: it always returns false with 0.
        /// </summary>
        protected override bool TryGetGlobalTone(out int tone)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(TryGetGlobalPlaybackSpeed));
            tone = 0;
            return false;
        }

        /// <summary>
        /// Only volume changes are applied; other audio types fall through the switch untouched.
        /// Errors are logged, not rethrown.
        /// </summary>
        protected override void SliderValueChanged(int value, enAudioType type)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(SliderValueChanged), "{0}, {1}", value, type);

            switch (type)
            {
                case enAudioType.Volume:
                    try
                    {
                        DataContextAsRecorderVM.RecorderSession.PlaybackVolume = value;
                    }
                    catch (Exception exception)
                    {
                        Trace.LogError("Error getting/setting SmAudio.DefaultPlaybackDeviceVolume", exception);
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves the playback volume by 10 in the given direction and clamps the result to 0–100.
        /// For example, 95 up gives 100, 5 down gives 0 and 50 up gives 60. Any exception,
        /// including a NullReferenceException when no recorder is bound, is logged and swallowed.
        /// </summary>
        private void SetGlobalWaveVolumeSafe(bool increase)
        {
            Trace.LogEnter("RecognitionControl", nameof(SetGlobalWaveVolumeSafe), "{0}", increase);

            try
            {
                var volume = DataContextAsRecorderVM.RecorderSession.PlaybackVolume;
                var newVolume = (increase) ? Math.Min(volume + 10, 100) : Math.Max(volume - 10, 0);

                DataContextAsRecorderVM.RecorderSession.PlaybackVolume = newVolume;
            }
            catch (Exception exception)
            {
                Trace.LogError("Error getting/setting SmAudio.DefaultPlaybackDeviceVolume", exception);
            }
        }

        #endregion

        #region Vocal commands feedback

        /// <summary>
        /// Re-posts itself to the UI thread when raised elsewhere. It then applies the font style
        /// or word merge for the recognised command; other ids only return focus to the editor.
        /// </summary>
        private void SessionCommandRecognized(VocalCommandId id)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(SessionCommandRecognized), "{0}", id);

            if (InvokeRequired)
            {
                BeginInvoke(new Action<VocalCommandId>(SessionCommandRecognized), id);
                return;
            }

            switch (id)
            {
                case VocalCommandId.SetRegularFont:
                    // updateUI keeps its default of true, so the toolbar is refreshed, since no
                    // toolbar click has shown the change yet.
                    SetFontStyle(System.Drawing.FontStyle.Regular, true);
                    break;

                case VocalCommandId.SetBoldFont:
                    SetFontStyle(System.Drawing.FontStyle.Bold, true);
                    break;

                case VocalCommandId.SetItalicFont:
                    SetFontStyle(System.Drawing.FontStyle.Italic, true);
                    break;

                case VocalCommandId.SetUnderlineFont:
                    SetFontStyle(System.Drawing.FontStyle.Underline, true);
                    break;

                case VocalCommandId.MergeWords:
                    MergeSelectedWords();
                    break;
            }

            // The editor regains focus after every recognised command, whether it was handled or
            // not.
            rtf.Focus();
        }

        private void SessionCommandsChanged()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", "SessionAvailableCommandsChanged");

            // ResetBindings(false) makes the grid re-read the list values; false signals that the
            // item properties, and so the columns, are unchanged.
            bindingSourceCommands.ResetBindings(false);
        }

        #region Event Handlers

        /// <summary>
        /// Ignores updates once disposal has begun, because BeginInvoke on a disposed control
        /// throws. Volume polling runs only in Sleep and SendingData; the other listed states stop
        /// it, and any state not listed leaves the timer as it is. Every accepted update refocuses
        /// the editor and refreshes the toolbar.
        /// </summary>
        private void UIUpdateNeeded(RecognitionState state)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(UIUpdateNeeded), "{0}", state);

            if (Disposing || IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action<RecognitionState>(UIUpdateNeeded), state);
                return;
            }

            switch (state)
            {
                case RecognitionState.Connected:
                case RecognitionState.Connecting:
                case RecognitionState.Exiting:
                case RecognitionState.GettingProfilesData:
                case RecognitionState.Initializing:
                case RecognitionState.Recording:
                case RecognitionState.Suspended:
                    StopVolumeCheckTimer();
                    break;

                case RecognitionState.Sleep:
                case RecognitionState.SendingData:
                    StartVolumeCheckTimer();
                    break;
            }

            rtf.Focus();
            UpdateRtfToolbar();
        }

        /// <summary>
        /// Pauses audio command processing and asks whether to run the audio wizard. The finally
        /// block resumes processing whatever the answer and even if the dialog or the wizard
        /// throws.
        /// </summary>
        private void AudioCommandErrorOccured()
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(AudioCommandErrorOccured));

            if (Disposing || IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                BeginInvoke(new Action(AudioCommandErrorOccured));
                return;
            }

            try
            {
                DataContextAsRecorderVM.StopAudioCommandProcessing();

                using (FrmTaskDialog frmTaskDlg = new FrmTaskDialog())
                {
                    // The dialog is modal to this control and centred on its parent.
                    frmTaskDlg.StartPosition = FormStartPosition.CenterParent;

                    frmTaskDlg.Title = Properties.Resources.AudioWizardNeededTitle;
                    frmTaskDlg.Message = Properties.Resources.AudioCommandErrorOccuredWizardMightNeeded;

                    frmTaskDlg.Icon = SystemIcons.Warning;
                    frmTaskDlg.IsCancelable = true;

                    frmTaskDlg.SetButtonOptions(0, Properties.Resources.AudioWizardRun, Properties.Resources.AudioWizardRunDescription, (int)DialogResult.Yes);
                    frmTaskDlg.SetButtonOptions(1, Properties.Resources.AudioWizardSkip, Properties.Resources.AudioWizardSkipDescription, (int)DialogResult.No);

                    // Only Yes runs the wizard. No, cancel or closing the dialog skips it.
                    if (frmTaskDlg.ShowDialog(this) == (int)DialogResult.Yes)
                    {
                        // The control's window handle is passed to the wizard call with the
                        // request.
                        var audioWizardResult = DataContextAsRecorderVM.RecorderSession.StartAudioWizard(Handle);

                        if (audioWizardResult == AudioWizardResult.MicrophoneNotFound)
                        {
                            // The error box is owned by the host form and uses that form's title.
                            Form parentForm = FindForm();

                            MessageBox.Show(parentForm, Properties.Resources.ErrorNoAudioDevice, parentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            finally
            {
                DataContextAsRecorderVM.ResumeAudioCommandProcessing();
            }
        }

        /// <summary>
        /// For a recorder, Finish exports all text to the clipboard through a temporary rich text
        /// box that is disposed straight after. For the autotext editor with unsaved changes, the
        /// user chooses save, discard or continue, and e.Cancel is set to keep the editor open.
        /// </summary>
        private void PreviewClose(ToolActionCancelEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(PreviewClose));

            if (DataContextAsRecorderVM != null)
            {
                if (e.Action == Command.Finish)
                {
                    using (SpeechMagicRichTextBox rtfEditor = new SpeechMagicRichTextBox())
                    {
                        // The temporary box is handed to the session for the export; the visible
                        // editor is not used for it.
                        DataContextAsRecorderVM.RecorderSession.ExportAllTextToClipboard(rtfEditor);
                    }
                }
            }

            if (DataContextAsTemplateEditorVM != null)
            {
                if (IsDirty)
                {
                    using (FrmTaskDialog frmTaskDlg = ObjectFactory.GetInstance<FrmTaskDialog>(false))
                    {
                        frmTaskDlg.Title = Properties.Resources.ConfirmCloseAutotextEditorTitle;
                        frmTaskDlg.Message = Properties.Resources.ConfirmCloseAutotextEditorDescription;

                        // Button slots are filled in order, so they shift. With save offered the
                        // slots are save 0, discard 1 and continue 2; without it, discard is 0 and
                        // continue 1.
                        int i = 0;

                        // Save is offered only while the save tool is enabled, which after Bind
                        // follows the autotext properties' IsValid.
                        if (IsSaveToolbarItemEnabled)
                        {
                            frmTaskDlg.SetButtonOptions(i++, Properties.Resources.SaveAutotext, Properties.Resources.SaveAutotextDescription, (int)DialogResult.Yes);
                        }
                        
                        frmTaskDlg.SetButtonOptions(i++, Properties.Resources.DiscardChanges, string.Format(Properties.Resources.DiscardChangesDescription, Properties.Resources.TitleAutotextEditorShort), (int)DialogResult.No);
                        frmTaskDlg.SetButtonOptions(i++, Properties.Resources.ContinueEditing, string.Format(Properties.Resources.ContinueEditingDescription, Properties.Resources.TitleAutotextEditorShort), (int)DialogResult.Cancel);

                        frmTaskDlg.Icon = SystemIcons.Question;

                        var result = frmTaskDlg.ShowDialog(FindForm());

                        // Yes saves and then lets the close go on. No lets the close go on without
                        // saving. Any other result, such as continue or closing the dialog,
                        // cancels the close.
                        switch (result)
                        {
                            case (int)DialogResult.Yes: // Save autotext.
                                DataContextAsTemplateEditorVM.ExecuteCommand(Command.Save);
                                break;

                            case (int)DialogResult.No: // Discard changes.
                                // Continue default close process.
                                break;

                            default: // Continue editing.
                                e.Cancel = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-lays out the properties host when the autotext's IsValid changes; every other
        /// property change is ignored.
        /// </summary>
        private void AutotextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(AutotextPropertyChanged));

            if (sender is AutotextPropertiesVM autotexEditWpfVM)
            {
                if (e.PropertyName == autotexEditWpfVM.GetPropertyName(x => x.IsValid))
                {
                    dictationPropertiesElementHost.PerformLayout();
                }
            }
        }

        /// <summary>
        /// Setting SelectedText replaces the current selection, or inserts at the caret when
        /// nothing is selected. For example, the name "Findings" becomes "Findings: ".
        /// </summary>
        private void BeforeJumpPointAdded(string name)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(BeforeJumpPointAdded), "name = {0}", name);

            rtf.SelectedText = name + ": ";
        }

        /// <summary>
        /// Removes white space from the selected text of RTB
        /// </summary>
        private void MergeSelectedWords()
        {
            // Reached from the voice command, from the toolbar Merge tool and through BeginInvoke
            // from other threads.
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(MergeSelectedWords));

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(MergeSelectedWords));
                return;
            }

            // Skipped when the selection has no whitespace, so nothing is replaced. For example,
            // "a b\tc" becomes "abc", while "abc" is left untouched.
            if (this.rtf.SelectedText.Any(c => char.IsWhiteSpace(c)))
            {
                this.rtf.SelectedText = new string(this.rtf.SelectedText.Where(c => !char.IsWhiteSpace(c)).ToArray());
            }
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Applies a font name or size typed or picked on the toolbar to the selection. Any
        /// failure, such as an unknown family name, ends in the catch, which refreshes the toolbar
        /// back to the font really in use.
        /// </summary>
        private void recognitionToolbar_FontChanged(RtfCommand item, string value, bool fromToolbar)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(recognitionToolbar_FontChanged), "item = {0}, value = {1}, fromToolbar = {2}", item, value, fromToolbar);

            // Only changes the user made on the toolbar (fromToolbar true) are applied; other
            // raises change nothing.
            if (!fromToolbar)
            {
                return;
            }

            try
            {
                if (item == RtfCommand.FontName)
                {
                    // The FontFamily constructor throws for an unknown name, and the outer catch
                    // then resets the toolbar.
                    FontFamily newFontFamily = new FontFamily(value);
                    FontStyle style = (rtf.SelectionFont ?? rtf.Font).Style;
                    bool styleAvailable = newFontFamily.IsStyleAvailable(style);

                    // If the new family lacks the current style, the first style it supports is
                    // used, in FontStyle value order with Regular first. For example, bold text
                    // switched to a family with no bold face becomes Regular if Regular exists.
                    if (!styleAvailable)
                    {
                        foreach (FontStyle fontStyle in Enum.GetValues(typeof(FontStyle)))
                        {
                            if (newFontFamily.IsStyleAvailable(fontStyle))
                            {
                                style = fontStyle;
                                styleAvailable = true;

                                break;
                            }
                        }
                    }

                    if (styleAvailable)
                    {
                        // Only the family and style change; the size is kept from the selection,
                        // or from the base font for a mixed selection.
                        rtf.SelectionFont = new Font(newFontFamily, (rtf.SelectionFont ?? rtf.Font).Size, style);
                    }
                    else
                    {
                        // No style at all is available in that family, so the font is left as it
                        // is and the toolbar is reset.
                        UpdateRtfToolbar();
                    }
                }
                else if (item == RtfCommand.FontSize && float.TryParse(value, out var sizeInPoints))
                {
                    // An unparsable size is ignored. A parsed one keeps the current name and
                    // style; for example, "14" makes the selection 14 pt.
                    rtf.SelectionFont = new Font((rtf.SelectionFont ?? rtf.Font).Name, sizeInPoints, (rtf.SelectionFont ?? rtf.Font).Style);
                }
            }
            catch
            {
                UpdateRtfToolbar();
            }
        }

        /// <summary>
        /// The colour is applied to the selection as picked; no toolbar refresh follows.
        /// </summary>
        private void recognitionToolbar_FontColorChanged(Color color)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(recognitionToolbar_FontColorChanged));

            rtf.SelectionColor = color;
        }

        /// <summary>
        /// Handles volume, caret moves, the volume timer, UI mode and help in the control itself,
        /// and passes every other command to the model with ExecuteCommand. The forwarded cases use
        /// _dataContext without a null check, so they rely on a bound model.
        /// </summary>
        private void recognitionToolbar_NonRtfToolClick(Command item)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(recognitionToolbar_NonRtfToolClick));
            
            switch (item)
            {
                case Command.Volume:
                    ShowSliderCtrl(enAudioType.Volume);
                    break;

                case Command.VolumeIncrease:
                    SetGlobalWaveVolumeSafe(true);
                    break;

                case Command.VolumeDecrease:
                    SetGlobalWaveVolumeSafe(false);
                    break;

                case Command.Home:
                    // Home and End move the caret to the first or last position and return focus
                    // to the editor.
                    rtf.SelectionStart = 0;
                    rtf.Focus();
                    break;

                case Command.End:
                    rtf.SelectionStart = rtf.TextLength;
                    rtf.Focus();
                    break;

                case Command.Record:
                case Command.DirectRecord:
                    // Polling starts before recording and stops before stop. UIUpdateNeeded later
                    // adjusts the timer again from the state the model reports.
                    StartVolumeCheckTimer();
                    _dataContext.ExecuteCommand(item);
                    break;

                case Command.Stop:
                    StopVolumeCheckTimer();
                    _dataContext.ExecuteCommand(item);
                    break;

                case Command.Save:
                    _dataContext.ExecuteCommand(item);

                    // After the model saves, the dirty flags are cleared so that PreviewClose does
                    // not ask again.
                    IsDirty = false;

                    break;

                case Command.SwitchUIMode:
                    if (DataContextAsRecorderVM != null)
                    {
                        // Writes the inverse of the toolbar's current mode into the model, and the
                        // one-way binding from Bind then flips the toolbar; with no recorder the
                        // command does nothing.
                        DataContextAsRecorderVM.IsDisplayingCompactToolbar = !recognitionToolbar.IsInCompactMode;
                    }
                    break;

                case Command.NativeNextSpeechmagicField:
                    _dataContext.ExecuteCommand(item);
                    // After the model has handled the next-field command, the caret moves one
                    // character forward and the editor regains focus.
                    rtf.SelectionStart += 1;
                    rtf.Focus();
                    break;

                case Command.Help:
                    (this.FindForm() as FrmCoreBase).ShowHelp();
                    break;

                default:
                    // Finish and SendToCorrection from the panel buttons also land here and go to
                    // the model.
                    _dataContext.ExecuteCommand(item);
                    break;
            }
        }

        /// <summary>
        /// Applies formatting directly to the editor. Style toggles pass updateUI false because the
        /// toolbar already shows the clicked state. The other cases refresh only their own group of
        /// tools, except Paste and Merge, which refresh nothing here.
        /// </summary>
        private void recognitionToolbar_RtfToolClick(RtfCommand item, bool value)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(recognitionToolbar_RtfToolClick), "{0}, {1}", item, value);

            switch (item)
            {
                case RtfCommand.Bold:
                    SetFontStyle(System.Drawing.FontStyle.Bold, value, updateUI: false);
                    break;

                case RtfCommand.Italic:
                    SetFontStyle(System.Drawing.FontStyle.Italic, value, updateUI: false);
                    break;

                case RtfCommand.Underline:
                    SetFontStyle(System.Drawing.FontStyle.Underline, value, updateUI: false);
                    break;

                case RtfCommand.Strikeout:
                    SetFontStyle(System.Drawing.FontStyle.Strikeout, value, updateUI: false);
                    break;

                case RtfCommand.Bullet:
                    // The bullet state comes from the toolbar value; alignment cases set a fixed
                    // value whatever the toolbar passes.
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
                    // Undo and Redo refresh only the undo group, because both enabled states
                    // depend on the editor's history.
                    rtf.Undo();
                    UpdateUndoRedo();
                    break;

                case RtfCommand.Redo:
                    rtf.Redo();
                    UpdateUndoRedo();
                    break;

                case RtfCommand.Cut:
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
                    MergeSelectedWords();
                    break;
            }
        }

        /// <summary>
        /// Keeps the toolbar in step with every caret or selection move.
        /// </summary>
        private void rtf_SelectionChanged(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(rtf_SelectionChanged));

            UpdateRtfToolbar();
        }

        /// <summary>
        /// up is passed to the status bar zoom control; through its two-way binding the change
        /// reaches the model and then the editor.
        /// </summary>
        private void RTfMouseWheelWithControlDown(bool up)
        {
            statusBar.IncrementZoom(up);
        }

        /// <summary>
        /// Reuses the toolbar path, so Finish goes through the default branch to the model.
        /// </summary>
        private void btnFinishAndArchive_Click(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(btnFinishAndArchive_Click));

            recognitionToolbar_NonRtfToolClick(Command.Finish);
        }

        /// <summary>
        /// Reuses the toolbar path, so SendToCorrection goes through the default branch to the
        /// model.
        /// </summary>
        private void btnSendForCorrection_Click(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(btnSendForCorrection_Click));

            recognitionToolbar_NonRtfToolClick(Command.SendToCorrection);
        }

        /// <summary>
        /// Runs every 200 ms while started. It needs a bound recorder, which is why Unbind stops
        /// the timer first.
        /// </summary>
        private void CheckVolumeTimerTick(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(CheckVolumeTimerTick));

            DataContextAsRecorderVM.UpdateVolumeMeter();
        }

        /// <summary>
        /// Lets the two-way binding on IsCommandListVisible see that the splitter was toggled.
        /// </summary>
        private void splCommands_CollapsedChanged(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(splCommands_CollapsedChanged));

            RaisePropertyChanged(IsCommandListVisibleChanged);
        }

        /// <summary>
        /// Lets the two-way binding on IsAutotextListVisible see that the splitter was toggled.
        /// </summary>
        private void splAutotexts_CollapsedChanged(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(splAutotexts_CollapsedChanged));

            RaisePropertyChanged(IsAutotextListVisibleChanged);
        }

        private void griCommands_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(griCommands_BeforeSelectChange));

            // Commands: because the enabled checkbox must be allowd to be edited but the
            // user should never select the row, we always cancel the before select event.
            e.Cancel = true;
        }

        private void griAutotexts_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(griAutotexts_BeforeSelectChange));

            // We don't allow to select cells or columns in the level column, only select rows.
            if (e.NewSelections.Cells.Count > 0 || e.NewSelections.Columns.Count > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Makes the active row the single selected row and shows its content in the preview. With
        /// no active row, or a row that is not an autotext, the preview box and its labels are
        /// hidden.
        /// </summary>
        private void griAutotexts_AfterRowActivate(object sender, EventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(griAutotexts_AfterRowActivate));

            bool previewAvailable = false;

            if (griAutotexts.ActiveRow != null)
            {
                // Make sure the active autotext is also the selected one.
                griAutotexts.Selected.Rows.All = new[] { griAutotexts.ActiveRow };

                if (griAutotexts.ActiveRow.ListObject is AutotextWithoutContext autotext)
                {
                    lblAutotextPreviewSeparator.Visible = rtfAutotextPreview.Visible = lblAutotextPreviewLabel.Visible = lblAutotextPreviewPadding.Visible = true;
                    // The stored bytes are decoded as ASCII into RTF; any byte above 127 becomes
                    // '?'.
                    rtfAutotextPreview.Rtf = new ASCIIEncoding().GetString(autotext.Content);

                    previewAvailable = true;
                }
            }

            if (!previewAvailable)
            {
                lblAutotextPreviewSeparator.Visible = rtfAutotextPreview.Visible = lblAutotextPreviewLabel.Visible = lblAutotextPreviewPadding.Visible = false;
            }
        }

        /// <summary>
        /// Inserts the double-clicked autotext through the session and blocks this handler until
        /// the insert finishes. Meanwhile the grid is disabled and the auto-save timer stopped; the
        /// finally block re-enables the grid, refocuses the editor and restarts auto-save only if
        /// it is enabled.
        /// </summary>
        private void griAutotexts_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            Trace.LogEnter("SpeechMagicRecorderControl", nameof(griAutotexts_DoubleClickCell));

            if (e.Cell.Row.ListObject is AutotextWithoutContext autotext && DataContextAsRecorderVM != null)
            {
                // The recorder is read once into a local, so the finally block uses the same
                // instance that stopped the timer.
                SpeechMagicRecorderVM recorderVM = DataContextAsRecorderVM;

                try
                {
                    // Do not allow to execute another insertAt until the current one is finished.
                    griAutotexts.Enabled = false;

                    recorderVM.StopAutoSaveTimer();
                    // The insert runs on a pool thread, but Wait holds the UI thread until it
                    // ends. A failure surfaces as an AggregateException from Wait, and the finally
                    // block still restores the grid and the timer.
                    Task.Factory.StartNew(() => DataContextAsRecorderVM.RecorderSession.InsertAutotext(autotext.DisplayName)).Wait();
                }
                finally
                {
                    rtf.Focus();
                    griAutotexts.Enabled = true;

                    if (recorderVM.IsAutoSaveEnabled)
                    {
                        recorderVM.RestartAutoSaveTimer();
                    }
                }
            }
        }

        /// <summary>
        /// Same padding rule as in CustomControlInitialize: 3 pixels while the preview is expanded,
        /// 0 while it is collapsed.
        /// </summary>
        private void splAutotextPreview_CollapsedChanged(object sender, System.EventArgs e)
        {
            panAutotextList.Padding = new Padding(0, 0, 0, splAutotextPreview.Collapsed ? 0 : 3);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both casts return null when the bound model is of the other type or none is bound, so
        /// each user checks the result or relies on a bound model.
        /// </summary>
        private SpeechMagicRecorderVM DataContextAsRecorderVM => _dataContext as SpeechMagicRecorderVM;
        private SpeechMagicAutotextEditorVM DataContextAsTemplateEditorVM => _dataContext as SpeechMagicAutotextEditorVM;

        /// <summary>
        /// Replacing the model unbinds the previous one first. Assigning null only unbinds, and
        /// assigning the same instance unbinds and binds it again.
        /// </summary>
        public SpeechMagicEditorVMBase DataContext
        {
            get
            {
                return _dataContext;
            }

            set
            {
                if (_dataContext != null)
                {
                    Unbind(_dataContext);
                }

                _dataContext = value;

                if (_dataContext != null)
                {
                    // The toolbar is refreshed after Bind so that the model's IsRtfCommandEnabled
                    // answers are applied at once.
                    Bind(_dataContext);
                    UpdateRtfToolbar();
                }
            }
        }

        /// <summary>
        /// Rich Text Editor
        /// </summary>
        public IRtfEditor RtfEditor => rtf;

        /// <summary>
        /// RTF border color
        /// </summary>
        public Color RtfBorderColor
        {
            // The border is the back colour of the rounded container around the editor.
            get
            {
                return pnlRtfContainer.BackColor;
            }
            // Written and repainted only when the colour differs; any error while setting it is
            // ignored.
            set
            {
                try
                {
                    if (pnlRtfContainer.BackColor != value)
                    {
                        pnlRtfContainer.BackColor = value;
                        pnlRtfContainer.Invalidate();
                    }
                }
                catch
                {
                    // Do nothing.
                }
            }
        }

        /// <summary>
        /// Is Save Toolbar Item Enabled
        /// </summary>
        public bool IsSaveToolbarItemEnabled
        {
            // Reads and writes the Save tool's state directly on the toolbar. For the autotext
            // editor it is bound one-way from IsValid, and PreviewClose offers Save only while it
            // is true.
            get 
            {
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

        /// <summary>
        /// Is Dirty
        /// </summary>
        public bool IsDirty
        {
                // True when the editor text was modified or the autotext model reports changes.
                // Setting the value writes both, and the model only when an autotext editor is
                // bound.
                get
                {
                    return rtf.Modified || (DataContextAsTemplateEditorVM != null && DataContextAsTemplateEditorVM.IsDirty);
                }
                set
                {
                    rtf.Modified = value;
                    
                    if (DataContextAsTemplateEditorVM != null)
                    {
                        DataContextAsTemplateEditorVM.IsDirty = value;
                    }
                }
        }

        /// <summary>
        /// Visible means not collapsed. The setter acts only when the two disagree, that is when
        /// Collapsed equals value; for example, true with the list collapsed expands it. The
        /// resulting CollapsedChanged raises IsCommandListVisibleChanged for the two-way binding.
        /// </summary>
        [Bindable(true)]
        public bool IsCommandListVisible
        {
            get
            {
                return !splCommands.Collapsed;
            }
            set
            {
                if (splCommands.Collapsed == value)
                {
                    splCommands.Collapsed = !value;
                }
            }
        }

        /// <summary>
        /// Same rule as IsCommandListVisible, applied to the autotext splitter; BindAutotextList
        /// may have disabled that splitter when the list is empty.
        /// </summary>
        [Bindable(true)]
        public bool IsAutotextListVisible
        {
            get
            {
                return !splAutotexts.Collapsed;
            }
            set
            {
                if (splAutotexts.Collapsed == value)
                {
                    splAutotexts.Collapsed = !value;
                }
            }
        }

        /// <summary>
        /// Get or set RTF content
        /// </summary>
        public string RtfContent
        {
            get
            {
                return rtf.Rtf;
            }
            // Loading content clears Modified, so text loaded here does not count as an unsaved
            // change for IsDirty.
            set
            {
                rtf.Rtf = value;
                rtf.Modified = false;
            }
        }

        /// <summary>
        /// These two events follow the PropertyNameChanged naming that WinForms binding looks for,
        /// and they are raised from the splitters' CollapsedChanged handlers.
        /// </summary>
        public event EventHandler IsCommandListVisibleChanged;
        
        public event EventHandler IsAutotextListVisibleChanged;
        
        #endregion

        #endregion

        #region Dispose & Component Designer generated code

        /// <summary>
        /// The container that holds the timer and both binding sources; Dispose disposes it along
        /// with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SpeechExec.Recognition.UI.Common.Controls.RecognitionToolbar recognitionToolbar;
        private System.Windows.Forms.Integration.ElementHost dictationPropertiesElementHost;
        private SpeechExec.Core.UI.WinForms.Controls.RoundedPanel pnlRtfContainer;
        private Infragistics.Win.Misc.UltraPanel panFinishAndSaveAsDraft;
        private Infragistics.Win.Misc.UltraButton btnSendForCorrection;
        private Infragistics.Win.Misc.UltraButton btnFinishAndArchive;
        private Infragistics.Win.Misc.UltraPanel upanCommonMenuAndToolbarContainer;
        private Infragistics.Win.Misc.UltraPanel upanMenu;
        private System.Windows.Forms.Panel upanRTFOuterContainer;
        private Infragistics.Win.Misc.UltraLabel lblTopSeparator;
        private Infragistics.Win.Misc.UltraLabel lblBottomSeparator;
        private SpeechMagicRichTextBox rtf;
        /// <summary>
        /// A 200 ms interval set in InitializeComponent, and it ticks into CheckVolumeTimerTick.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckVolume;
        private SpeechMagicStatusBar statusBar;
        private Infragistics.Win.Misc.UltraSplitter splAutotexts;
        private Infragistics.Win.Misc.UltraSplitter splCommands;
        private SpeechExec.Core.UI.WinForms.Controls.RoundedPanel panAutotextContainer;
        private SpeechExec.Core.UI.WinForms.Controls.RoundedPanel panCommandsContainer;
        private Infragistics.Win.UltraWinGrid.UltraGrid griCommands;
        private Infragistics.Win.UltraWinGrid.UltraGrid griAutotexts;
        private System.Windows.Forms.BindingSource bindingSourceAutotexts;
        private System.Windows.Forms.BindingSource bindingSourceCommands;
        private Infragistics.Win.Misc.UltraSplitter splAutotextPreview;
        private SpeechExec.Core.UI.WinForms.Controls.RoundedPanel panAutotextPreview;
        private System.Windows.Forms.RichTextBox rtfAutotextPreview;
        private SpeechExec.Core.UI.WinForms.Controls.RoundedPanel panAutotextList;
        private Infragistics.Win.Misc.UltraLabel lblNoAutotextSelected;
        private Infragistics.Win.Misc.UltraLabel lblAutotextPreviewLabel;
        private Infragistics.Win.Misc.UltraLabel lblAutotextPreviewSeparator;
        private Infragistics.Win.Misc.UltraLabel lblAutotextPreviewPadding;

        /// <summary>
        /// Detaches the toolbar and editor handlers wired in the constructor and disposes the
        /// components container. Each group is detached in its own try block. The bound model is
        /// not unbound here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    recognitionToolbar.NonRtfToolClick -= recognitionToolbar_NonRtfToolClick;
                    recognitionToolbar.RtfToolClick -= recognitionToolbar_RtfToolClick;
                    recognitionToolbar.FontChanged -= recognitionToolbar_FontChanged;
                    recognitionToolbar.FontColorChanged -= recognitionToolbar_FontColorChanged;
                }
                catch
                {
                    // Do nothing.
                }

                try
                {
                    rtf.SelectionChanged -= rtf_SelectionChanged;
                    rtf.MouseWheelWithControlDown -= RTfMouseWheelWithControlDown;
                }
                catch
                {
                    // Do nothing.
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and applies the localised resources. The ResumeLayout and
        /// EndInit calls at the end pair with the SuspendLayout and BeginInit calls at the start,
        /// so they must stay matched when controls are added or removed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeechMagicControl));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.timerCheckVolume = new System.Windows.Forms.Timer(this.components);
            this.recognitionToolbar = new SpeechExec.Recognition.UI.Common.Controls.RecognitionToolbar();
            this.dictationPropertiesElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.pnlRtfContainer = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.rtf = new SpeechExec.Recognition.SpeechMagic.UI.Controls.SpeechMagicRichTextBox();
            this.panFinishAndSaveAsDraft = new Infragistics.Win.Misc.UltraPanel();
            this.btnSendForCorrection = new Infragistics.Win.Misc.UltraButton();
            this.btnFinishAndArchive = new Infragistics.Win.Misc.UltraButton();
            this.upanCommonMenuAndToolbarContainer = new Infragistics.Win.Misc.UltraPanel();
            this.upanMenu = new Infragistics.Win.Misc.UltraPanel();
            this.upanRTFOuterContainer = new System.Windows.Forms.Panel();
            this.splAutotexts = new Infragistics.Win.Misc.UltraSplitter();
            this.splCommands = new Infragistics.Win.Misc.UltraSplitter();
            this.panAutotextContainer = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.panAutotextList = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.griAutotexts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingSourceAutotexts = new System.Windows.Forms.BindingSource(this.components);
            this.splAutotextPreview = new Infragistics.Win.Misc.UltraSplitter();
            this.panAutotextPreview = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.rtfAutotextPreview = new System.Windows.Forms.RichTextBox();
            this.lblAutotextPreviewPadding = new Infragistics.Win.Misc.UltraLabel();
            this.lblAutotextPreviewSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.lblNoAutotextSelected = new Infragistics.Win.Misc.UltraLabel();
            this.lblAutotextPreviewLabel = new Infragistics.Win.Misc.UltraLabel();
            this.panCommandsContainer = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.griCommands = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingSourceCommands = new System.Windows.Forms.BindingSource(this.components);
            this.lblBottomSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.lblTopSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.statusBar = new SpeechExec.Recognition.SpeechMagic.UI.Controls.SpeechMagicStatusBar();
            this.pnlRtfContainer.SuspendLayout();
            this.panFinishAndSaveAsDraft.ClientArea.SuspendLayout();
            this.panFinishAndSaveAsDraft.SuspendLayout();
            this.upanCommonMenuAndToolbarContainer.ClientArea.SuspendLayout();
            this.upanCommonMenuAndToolbarContainer.SuspendLayout();
            this.upanMenu.ClientArea.SuspendLayout();
            this.upanMenu.SuspendLayout();
            this.upanRTFOuterContainer.SuspendLayout();
            this.panAutotextContainer.SuspendLayout();
            this.panAutotextList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griAutotexts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAutotexts)).BeginInit();
            this.panAutotextPreview.SuspendLayout();
            this.panCommandsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // timerCheckVolume
            // 
            this.timerCheckVolume.Interval = 200;
            this.timerCheckVolume.Tick += new System.EventHandler(this.CheckVolumeTimerTick);
            // 
            // recognitionToolbar
            // 
            resources.ApplyResources(this.recognitionToolbar, "recognitionToolbar");
            this.recognitionToolbar.BackColor = System.Drawing.Color.Transparent;
            this.recognitionToolbar.IsDictationPropertiesButtonChecked = false;
            this.recognitionToolbar.IsInCommmandMode = false;
            this.recognitionToolbar.IsInCompactMode = false;
            this.recognitionToolbar.Name = "recognitionToolbar";
            // 
            // dictationPropertiesElementHost
            // 
            resources.ApplyResources(this.dictationPropertiesElementHost, "dictationPropertiesElementHost");
            this.dictationPropertiesElementHost.Name = "dictationPropertiesElementHost";
            this.dictationPropertiesElementHost.Child = null;
            // 
            // pnlRtfContainer
            // 
            this.pnlRtfContainer.Controls.Add(this.rtf);
            this.pnlRtfContainer.Curvature = 2;
            resources.ApplyResources(this.pnlRtfContainer, "pnlRtfContainer");
            this.pnlRtfContainer.Name = "pnlRtfContainer";
            // 
            // rtf
            // 
            this.rtf.BackColor = System.Drawing.Color.White;
            this.rtf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtf, "rtf");
            this.rtf.HideSelection = false;
            this.rtf.IsDocumentProtected = false;
            this.rtf.Name = "rtf";
            // 
            // panFinishAndSaveAsDraft
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.panFinishAndSaveAsDraft.Appearance = appearance2;
            // 
            // panFinishAndSaveAsDraft.ClientArea
            // 
            this.panFinishAndSaveAsDraft.ClientArea.Controls.Add(this.btnSendForCorrection);
            this.panFinishAndSaveAsDraft.ClientArea.Controls.Add(this.btnFinishAndArchive);
            resources.ApplyResources(this.panFinishAndSaveAsDraft, "panFinishAndSaveAsDraft");
            this.panFinishAndSaveAsDraft.Name = "panFinishAndSaveAsDraft";
            // 
            // btnSendForCorrection
            // 
            resources.ApplyResources(this.btnSendForCorrection, "btnSendForCorrection");
            this.btnSendForCorrection.Name = "btnSendForCorrection";
            this.btnSendForCorrection.Click += new System.EventHandler(this.btnSendForCorrection_Click);
            // 
            // btnFinishAndArchive
            // 
            resources.ApplyResources(this.btnFinishAndArchive, "btnFinishAndArchive");
            this.btnFinishAndArchive.Name = "btnFinishAndArchive";
            this.btnFinishAndArchive.Click += new System.EventHandler(this.btnFinishAndArchive_Click);
            // 
            // upanCommonMenuAndToolbarContainer
            // 
            resources.ApplyResources(this.upanCommonMenuAndToolbarContainer, "upanCommonMenuAndToolbarContainer");
            this.upanCommonMenuAndToolbarContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // upanCommonMenuAndToolbarContainer.ClientArea
            // 
            this.upanCommonMenuAndToolbarContainer.ClientArea.Controls.Add(this.upanMenu);
            this.upanCommonMenuAndToolbarContainer.ClientArea.Controls.Add(this.panFinishAndSaveAsDraft);
            this.upanCommonMenuAndToolbarContainer.Name = "upanCommonMenuAndToolbarContainer";
            // 
            // upanMenu
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.upanMenu.Appearance = appearance1;
            resources.ApplyResources(this.upanMenu, "upanMenu");
            this.upanMenu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // upanMenu.ClientArea
            // 
            this.upanMenu.ClientArea.Controls.Add(this.recognitionToolbar);
            this.upanMenu.Name = "upanMenu";
            // 
            // upanRTFOuterContainer
            // 
            this.upanRTFOuterContainer.Controls.Add(this.pnlRtfContainer);
            this.upanRTFOuterContainer.Controls.Add(this.splAutotexts);
            this.upanRTFOuterContainer.Controls.Add(this.splCommands);
            this.upanRTFOuterContainer.Controls.Add(this.panAutotextContainer);
            this.upanRTFOuterContainer.Controls.Add(this.panCommandsContainer);
            resources.ApplyResources(this.upanRTFOuterContainer, "upanRTFOuterContainer");
            this.upanRTFOuterContainer.Name = "upanRTFOuterContainer";
            // 
            // splAutotexts
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.splAutotexts.Appearance = appearance4;
            this.splAutotexts.BackColor = System.Drawing.Color.Transparent;
            this.splAutotexts.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.splAutotexts, "splAutotexts");
            this.splAutotexts.Name = "splAutotexts";
            this.splAutotexts.RestoreExtent = 195;
            this.splAutotexts.StyleLibraryName = "NEWSTYLESET";
            this.splAutotexts.StyleSetName = "ULTRASPLITTER";
            this.splAutotexts.CollapsedChanged += new System.EventHandler(this.splAutotexts_CollapsedChanged);
            // 
            // splCommands
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            this.splCommands.Appearance = appearance12;
            this.splCommands.BackColor = System.Drawing.Color.Transparent;
            this.splCommands.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.splCommands, "splCommands");
            this.splCommands.Name = "splCommands";
            this.splCommands.RestoreExtent = 250;
            this.splCommands.StyleLibraryName = "NEWSTYLESET";
            this.splCommands.StyleSetName = "ULTRASPLITTER";
            this.splCommands.CollapsedChanged += new System.EventHandler(this.splCommands_CollapsedChanged);
            // 
            // panAutotextContainer
            // 
            this.panAutotextContainer.Controls.Add(this.panAutotextList);
            this.panAutotextContainer.Controls.Add(this.splAutotextPreview);
            this.panAutotextContainer.Controls.Add(this.panAutotextPreview);
            this.panAutotextContainer.Curvature = 2;
            resources.ApplyResources(this.panAutotextContainer, "panAutotextContainer");
            this.panAutotextContainer.Name = "panAutotextContainer";
            // 
            // panAutotextList
            // 
            this.panAutotextList.Controls.Add(this.griAutotexts);
            this.panAutotextList.Curvature = 2;
            resources.ApplyResources(this.panAutotextList, "panAutotextList");
            this.panAutotextList.Name = "panAutotextList";
            // 
            // griAutotexts
            // 
            this.griAutotexts.DataSource = this.bindingSourceAutotexts;
            resources.ApplyResources(this.griAutotexts, "griAutotexts");
            this.griAutotexts.Name = "griAutotexts";
            this.griAutotexts.AfterRowActivate += new System.EventHandler(this.griAutotexts_AfterRowActivate);
            this.griAutotexts.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.griAutotexts_BeforeSelectChange);
            this.griAutotexts.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.griAutotexts_DoubleClickCell);
            // 
            // bindingSourceAutotexts
            // 
            this.bindingSourceAutotexts.AllowNew = false;
            // 
            // splAutotextPreview
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.splAutotextPreview.Appearance = appearance3;
            this.splAutotextPreview.BackColor = System.Drawing.Color.White;
            this.splAutotextPreview.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            resources.ApplyResources(this.splAutotextPreview, "splAutotextPreview");
            this.splAutotextPreview.Name = "splAutotextPreview";
            this.splAutotextPreview.RestoreExtent = 90;
            this.splAutotextPreview.StyleLibraryName = "NEWSTYLESET";
            this.splAutotextPreview.StyleSetName = "ULTRASPLITTER";
            this.splAutotextPreview.CollapsedChanged += new System.EventHandler(this.splAutotextPreview_CollapsedChanged);
            // 
            // panAutotextPreview
            // 
            this.panAutotextPreview.Controls.Add(this.rtfAutotextPreview);
            this.panAutotextPreview.Controls.Add(this.lblAutotextPreviewPadding);
            this.panAutotextPreview.Controls.Add(this.lblAutotextPreviewSeparator);
            this.panAutotextPreview.Controls.Add(this.lblNoAutotextSelected);
            this.panAutotextPreview.Controls.Add(this.lblAutotextPreviewLabel);
            this.panAutotextPreview.Curvature = 2;
            resources.ApplyResources(this.panAutotextPreview, "panAutotextPreview");
            this.panAutotextPreview.Name = "panAutotextPreview";
            // 
            // rtfAutotextPreview
            // 
            this.rtfAutotextPreview.BackColor = System.Drawing.Color.White;
            this.rtfAutotextPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtfAutotextPreview, "rtfAutotextPreview");
            this.rtfAutotextPreview.Name = "rtfAutotextPreview";
            this.rtfAutotextPreview.ReadOnly = true;
            this.rtfAutotextPreview.TabStop = false;
            // 
            // lblAutotextPreviewPadding
            // 
            resources.ApplyResources(this.lblAutotextPreviewPadding, "lblAutotextPreviewPadding");
            this.lblAutotextPreviewPadding.Name = "lblAutotextPreviewPadding";
            this.lblAutotextPreviewPadding.Padding = new System.Drawing.Size(5, 5);
            // 
            // lblAutotextPreviewSeparator
            // 
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(90)))), ((int)(((byte)(125)))));
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.lblAutotextPreviewSeparator.Appearance = appearance5;
            this.lblAutotextPreviewSeparator.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblAutotextPreviewSeparator, "lblAutotextPreviewSeparator");
            this.lblAutotextPreviewSeparator.InnerBorderPadding = new System.Drawing.Size(3, 0);
            this.lblAutotextPreviewSeparator.Name = "lblAutotextPreviewSeparator";
            // 
            // lblNoAutotextSelected
            // 
            resources.ApplyResources(this.lblNoAutotextSelected, "lblNoAutotextSelected");
            this.lblNoAutotextSelected.Name = "lblNoAutotextSelected";
            this.lblNoAutotextSelected.Padding = new System.Drawing.Size(5, 5);
            // 
            // lblAutotextPreviewLabel
            // 
            resources.ApplyResources(this.lblAutotextPreviewLabel, "lblAutotextPreviewLabel");
            this.lblAutotextPreviewLabel.Name = "lblAutotextPreviewLabel";
            // 
            // panCommandsContainer
            // 
            this.panCommandsContainer.Controls.Add(this.griCommands);
            this.panCommandsContainer.Curvature = 2;
            resources.ApplyResources(this.panCommandsContainer, "panCommandsContainer");
            this.panCommandsContainer.Name = "panCommandsContainer";
            // 
            // griCommands
            // 
            this.griCommands.DataSource = this.bindingSourceCommands;
            resources.ApplyResources(this.griCommands, "griCommands");
            this.griCommands.Name = "griCommands";
            this.griCommands.TabStop = false;
            this.griCommands.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.griCommands_BeforeSelectChange);
            // 
            // bindingSourceCommands
            // 
            this.bindingSourceCommands.AllowNew = false;
            // 
            // lblBottomSeparator
            // 
            appearance39.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(90)))), ((int)(((byte)(125)))));
            resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
            resources.ApplyResources(appearance39, "appearance39");
            appearance39.ForceApplyResources = "FontData|";
            this.lblBottomSeparator.Appearance = appearance39;
            this.lblBottomSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblBottomSeparator, "lblBottomSeparator");
            this.lblBottomSeparator.Name = "lblBottomSeparator";
            // 
            // lblTopSeparator
            // 
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(90)))), ((int)(((byte)(125)))));
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            this.lblTopSeparator.Appearance = appearance13;
            this.lblTopSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            resources.ApplyResources(this.lblTopSeparator, "lblTopSeparator");
            this.lblTopSeparator.Name = "lblTopSeparator";
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            ultraStatusPanel1.Key = "Status";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel1.WrapText = Infragistics.Win.DefaultableBoolean.False;
            ultraStatusPanel2.Key = "Placeholder";
            ultraStatusPanel2.MinWidth = 20;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Key = "Author";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel3.WrapText = Infragistics.Win.DefaultableBoolean.False;
            ultraStatusPanel4.Key = "ZoomControl";
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.DynamicControl;
            ultraStatusPanel4.Width = 200;
            this.statusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.statusBar.ProfileText = "";
            this.statusBar.StatusColor = System.Drawing.Color.Empty;
            this.statusBar.StatusText = "";
            this.statusBar.StyleLibraryName = "NEWSTYLESET";
            this.statusBar.StyleSetName = "ULTRASTATUSBAR";
            this.statusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // SpeechMagicControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upanRTFOuterContainer);
            this.Controls.Add(this.dictationPropertiesElementHost);
            this.Controls.Add(this.lblTopSeparator);
            this.Controls.Add(this.upanCommonMenuAndToolbarContainer);
            this.Controls.Add(this.lblBottomSeparator);
            this.Controls.Add(this.statusBar);
            this.Name = "SpeechMagicControl";
            this.pnlRtfContainer.ResumeLayout(false);
            this.panFinishAndSaveAsDraft.ClientArea.ResumeLayout(false);
            this.panFinishAndSaveAsDraft.ResumeLayout(false);
            this.upanCommonMenuAndToolbarContainer.ClientArea.ResumeLayout(false);
            this.upanCommonMenuAndToolbarContainer.ClientArea.PerformLayout();
            this.upanCommonMenuAndToolbarContainer.ResumeLayout(false);
            this.upanCommonMenuAndToolbarContainer.PerformLayout();
            this.upanMenu.ClientArea.ResumeLayout(false);
            this.upanMenu.ClientArea.PerformLayout();
            this.upanMenu.ResumeLayout(false);
            this.upanMenu.PerformLayout();
            this.upanRTFOuterContainer.ResumeLayout(false);
            this.panAutotextContainer.ResumeLayout(false);
            this.panAutotextList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.griAutotexts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAutotexts)).EndInit();
            this.panAutotextPreview.ResumeLayout(false);
            this.panCommandsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.griCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Additional Classes

        /// <summary>
        /// A draw filter that replaces the standard focus cue with a thin rectangle in its own pen
        /// colour, inset by fixed offsets.
        /// </summary>
        private class InfragisticsControlCustomFocusRectDrawFilter : Infragistics.Win.IUIElementDrawFilter
        {
            bool _drawCustomFocusRectangle;
            System.Drawing.Pen _theFocusPen;

            int _xOffset;
            int _yOffset;
            int _wOffset;
            int _hOffset;

            /// <summary>
            /// The flag decides whether DrawElement does anything. The offsets move the rectangle 1
            /// pixel in and shrink it by 3 pixels in each direction.
            /// </summary>
            public InfragisticsControlCustomFocusRectDrawFilter(bool drawCustomFocusRectangle)
            {
                _drawCustomFocusRectangle = drawCustomFocusRectangle;
                _theFocusPen = new Pen(System.Drawing.Color.FromArgb(251, 140, 59), 1);

                _xOffset = 1;
                _yOffset = 1;
                _wOffset = -3;
                _hOffset = -3;
            }

            #region IUIElementDrawFilter Members

            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                bool returnValue = false;

                // Acts only in the focus phase and only when enabled; in every other case it
                // returns false and leaves drawing to the element.
                if (_drawCustomFocusRectangle && drawPhase == Infragistics.Win.DrawPhase.BeforeDrawFocus)
                {
                    System.Drawing.Rectangle elementRect = drawParams.Element.Rect;
                    System.Drawing.Rectangle clippedRect = drawParams.Element.ClipRect;

                    System.Drawing.Rectangle rectToUse;

                    // The clip rectangle is used when the element is partly hidden, so the outline
                    // follows the visible part.
                    if ((clippedRect.Width < elementRect.Width) || (clippedRect.Height < elementRect.Height))
                    {
                        rectToUse = clippedRect;
                    }
                    else
                    {
                        rectToUse = elementRect;
                    }

                    // For example, a 100×20 element at (0,0) gives a rectangle at (1,1) sized
                    // 97×17, which stays inside the element.
                    rectToUse = new Rectangle(rectToUse.X + _xOffset, rectToUse.Y + _yOffset, rectToUse.Width + _wOffset, rectToUse.Height + _hOffset);

                    drawParams.Graphics.DrawRectangle(_theFocusPen, rectToUse);

                    // Returning true marks the focus phase as handled, so the default focus cue is
                    // not drawn as well.
                    returnValue = true;
                }

                return returnValue;
            }

            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the focus phase is requested, so DrawElement is called for no other phase.
                return Infragistics.Win.DrawPhase.BeforeDrawFocus;
            }
            #endregion
        }

        #endregion

        #endregion

    }
}
