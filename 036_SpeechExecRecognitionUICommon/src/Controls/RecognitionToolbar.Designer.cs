using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common;
using Zentevik.GALNENIA.SpeechExec.Common.Constants;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using Zentevik.GALNENIA.SpeechExec.Common.Utility;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.Core.UI.WinForms.Interfaces;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Enums.SpeechKit;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.Extensions;
using SpeechExec.Recognition.UI.Common.Helpers;
using SpeechExec.Recognition.UI.Common.Resources;
using SpeechExec.Recognition.UI.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SpeechExec.Recognition.UI.Common.Controls
{
    public class RecognitionToolbar : UserControl
	{
		#region Variables

		private const string ButtonGroup_Print = "ButtonGroup_Print";
		private const string ButtonGroup_CutCopyPaste = "ButtonGroup_CutCopyPaste";
		private const string ButtonGroup_UndoRedo = "ButtonGroup_UndoRedo";
		private const string ButtonGroup_BoldItalicUnderlineStrikethrough = "ButtonGroup_BoldItalicUnderlineStrikethrough";
		private const string ButtonGroup_BulletNumbering = "ButtonGroup_BulletNumbering";
		private const string ButtonGroup_Align = "ButtonGroup_Align";
		private const string ButtonGroup_Font = "ButtonGroup_Font";

		private ToolbarStateVM _toolbarStateVM = null;
		private bool _firstPaint = true;
		private bool _fromModel = false;
		private RecognizerType _recognizerType;
		private EditorType _editorType;

		private List<string> _nonClickableToolKeys;

		private bool _compactMode = false;
		private ExpandedViewState _expandedViewState;
		private SpeechKitRecognitionState _recognitionState;

		// Toolbars
		private UltraToolbar _menuBar;

		// Popout Menus
		private PopupMenuTool _menuFile;
		private PopupMenuTool _menuEdit;
		private PopupMenuTool _menuSR;
		private PopupMenuTool _menuDictation;
		private PopupMenuTool _menuSettings;
		private PopupMenuTool _menuHelp;
		private PopupMenuTool _menuVolume;
		private PopupMenuTool _menuSpeed;
		private PopupMenuTool _menuTone;

		// Toolbars
		private UltraToolbar _workflowToolbar;
		private UltraToolbar _recordingToolbar;
		private UltraToolbar _settingsToolbar;		

		// Buttons
		private ButtonTool _btnSave;
		private ButtonTool _btnSaveAs;
		private ButtonTool _btnFinish;
		private ButtonTool _btnSendToCorrection;
		private ButtonTool _btnSuspend;
		private ButtonTool _btnClose;

		// Finish button spacer
		private LabelTool _lblSpacer;
		// Finish control container
		private ControlContainerTool _contFinishNormal;
		private UltraButton _btnFinishNormal;

		// Menu buttons
		private ButtonTool _btnQuickSend;
		private ButtonTool _btnPrintRecorder;
		private ButtonTool _btnPrintPreviewRecorder;

		// Recording Buttons
		private StateButtonTool _stateBtnRecord;
		private StateButtonTool _stateBtnPlayPause;
		private ButtonTool _btnStop;
		private ButtonTool _btnHome;
		private StateButtonTool _stateBtnFastRewind;
		private StateButtonTool _stateBtnFastForward;
		private ButtonTool _btnEnd;
		private ButtonTool _btnVolume;
		private ButtonTool _btnVolumeIncrease;
		private ButtonTool _btnVolumeDecrease;
		private ButtonTool _btnSpeed;
		private ButtonTool _btnSpeedIncrease;
		private ButtonTool _btnSpeedDecrease;
		private ButtonTool _btnTone;
		private ButtonTool _btnToneIncrease;
		private ButtonTool _btnToneDecrease;

		// Settings Buttons		
		private StateButtonTool _btnDictationProperties;
		private ButtonTool _btnHelp;
		private ControlContainerTool _contVolumeMeter;		
		private ControlContainerTool _contRecognitionStatus;		
		private UltraLabel _lblRecognitionStatus;
		private ButtonTool _btnApplyTemplate;
		private ButtonTool _btnTrainWord;
		private ButtonTool _btnNewWord;
		private ButtonTool _btnCorrectionDialog;
		private ButtonTool _btnSpellDialog;
		private ButtonTool _btnAudioSetup;
		private ButtonTool _btnVocEditorDialog;
		private ButtonTool _btnNewCommand;
		private ButtonTool _btnCommandBrowser;
		private ButtonTool _btnSpATDialog;
		private ButtonTool _btnSwitchUIMode;
		private StateButtonTool _btnCommandMode;
		private StateButtonTool _btnShowAudioSlider;
		private StateButtonTool _btnSyncAudioWithText;		

		// Toolbars
		private UltraToolbar _editToolbar;
		private UltraToolbar _formatToolbar;

		// Tools
		private ButtonTool _btnPrint;
		private ButtonTool _btnPrintPreview;
		private ButtonTool _btnCut;
		private ButtonTool _btnCopy;
		private ButtonTool _btnPaste;
		private ButtonTool _btnFind;
		private ButtonTool _btnUndo;
		private ButtonTool _btnRedo;
		private StateButtonTool _stateBtnBold;
		private StateButtonTool _stateBtnItalic;
		private StateButtonTool _stateBtnUnderline;
		private StateButtonTool _stateBtnStrikeout;
		private StateButtonTool _stateBtnBullet;
		private StateButtonTool _stateBtnNumbering;
		private StateButtonTool _stateBtnLeftAlign;
		private StateButtonTool _stateBtnCenterAlign;
		private StateButtonTool _stateBtnRightAlign;
		private FontListTool _fltFontName;
		private ComboBoxTool _cbFontSize;
		private PopupColorPickerTool _pcpFontColor;
		private ButtonTool _btnSaveFontSettings;
		private ButtonTool _btnCap;
		private ButtonTool _btnMerge;
		private ButtonTool _btnMarkPreviousWord;
		private ButtonTool _btnMarkNextWord;
		private ButtonTool _btnMarkPreviousWordContinously;

		private ButtonTool _btnInsertRecognitionMarker;
		private ButtonTool _btnInsertPropertyPlaceHolder;

		private UltraToolbar _jumppointToolbar;

		private ButtonTool _btnAddJumpPoint;
		private ButtonTool _btnPreviousJumpPoint;
		private ButtonTool _btnNextJumpPoint;


		#endregion

		#region Public Methods

		public RecognitionToolbar()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(RecognitionToolbar));
			InitializeComponent();
			try
			{
				_tm.BeginUpdate();

				InitializeToolbar();

				CreateTools();
				CreateMenus();
				CreateToolbars();
				ToolbarHelper.SetToolbarPositions(_workflowToolbar, _editToolbar, _formatToolbar, _settingsToolbar, _jumppointToolbar);

				InitializeNonClickableToolKeys();
			}
			finally
			{
				_tm.EndUpdate();
			}

			InitializeEvents();

		}

        public static void GetToolbarItem(enHotkeyableFunctionIDs funcID, out Command? recorderToolbarItem, out RtfCommand? rtfToolbarItem)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetToolbarItem));

			recorderToolbarItem = null;
			rtfToolbarItem = null;

			switch (funcID)
			{	// recorder toolbar item		
				case enHotkeyableFunctionIDs.hkFMDictationProperties:
				case enHotkeyableFunctionIDs.hkFSDictationProperties:
					recorderToolbarItem = Command.DictationProperties;
					break;
				case enHotkeyableFunctionIDs.hkFMStop:
				case enHotkeyableFunctionIDs.hkFSStop:
					recorderToolbarItem = Command.Stop;
					break;
				case enHotkeyableFunctionIDs.hkFMPlay:
				case enHotkeyableFunctionIDs.hkFCPlay:
					recorderToolbarItem = Command.Play_Pause;
					break;
				case enHotkeyableFunctionIDs.hkFMForeward:
				case enHotkeyableFunctionIDs.hkFSForeward:
					recorderToolbarItem = Command.FWD;
					break;
				case enHotkeyableFunctionIDs.hkFMRewind:
				case enHotkeyableFunctionIDs.hkFSRewind:
					recorderToolbarItem = Command.RWD;
					break;
				case enHotkeyableFunctionIDs.hkFMFinish:
				case enHotkeyableFunctionIDs.hkFSFinish:
					recorderToolbarItem = Command.Finish;
					break;					
				case enHotkeyableFunctionIDs.hkFSSendToCorrection:
					recorderToolbarItem = Command.SendToCorrection;
					break;
				case enHotkeyableFunctionIDs.hkFMSuspend:
				case enHotkeyableFunctionIDs.hkFSSuspend:
					recorderToolbarItem = Command.Suspend;
					break;
				case enHotkeyableFunctionIDs.hkFMCancel:
				case enHotkeyableFunctionIDs.hkFSCancel:
					recorderToolbarItem = Command.Cancel;
					break;
				case enHotkeyableFunctionIDs.hkFCRecord:
					recorderToolbarItem = Command.Record;
					break;
				case enHotkeyableFunctionIDs.hkFMIncreaseVolume:
				case enHotkeyableFunctionIDs.hkFSIncreaseVolume:
					recorderToolbarItem = Command.VolumeIncrease;
					break;
				case enHotkeyableFunctionIDs.hkFMDecreaseVolume:
				case enHotkeyableFunctionIDs.hkFSDecreaseVolume:
					recorderToolbarItem = Command.VolumeDecrease;
					break;

                case enHotkeyableFunctionIDs.hkFMHome:
                case enHotkeyableFunctionIDs.hkFSHome:
                    recorderToolbarItem = Command.Home;
					break;
				case enHotkeyableFunctionIDs.hkFMEnd:
				case enHotkeyableFunctionIDs.hkFSEnd:
					recorderToolbarItem = Command.End;
					break;
				case enHotkeyableFunctionIDs.hkFSHelp:
				case enHotkeyableFunctionIDs.hkFCHelp:
					recorderToolbarItem = Command.Help;
					break;
				case enHotkeyableFunctionIDs.hkFMCopy:
				case enHotkeyableFunctionIDs.hkFSCopy:
					rtfToolbarItem = RtfCommand.Copy;
					break;
				case enHotkeyableFunctionIDs.hkFMCut:
				case enHotkeyableFunctionIDs.hkFSCut:
					rtfToolbarItem = RtfCommand.Cut;
					break;
				case enHotkeyableFunctionIDs.hkFMPaste:
				case enHotkeyableFunctionIDs.hkFSPaste:
					rtfToolbarItem = RtfCommand.Paste;
					break;
				case enHotkeyableFunctionIDs.hkFSVocabularyEditorDialog:
					recorderToolbarItem = Command.VocabularyEditorDialog;
					break;
				case enHotkeyableFunctionIDs.hkFSNewWord:
					recorderToolbarItem = Command.NewWord;
					break;
				case enHotkeyableFunctionIDs.hkFSTrainWord:
					recorderToolbarItem = Command.TrainWord;
					break;
				case enHotkeyableFunctionIDs.hkFSMarkPreviousWord:
					recorderToolbarItem = Command.MarkPreviousWord;
					break;
				case enHotkeyableFunctionIDs.hkFSMarkNextWord:
					recorderToolbarItem = Command.MarkNextWord;
					break;
				case enHotkeyableFunctionIDs.hkFSMarkPreviousWordContinously:
					recorderToolbarItem = Command.MarkPreviousWordContinously;
					break;
				case enHotkeyableFunctionIDs.hkFSCorrectionDialog:
					recorderToolbarItem = Command.CorrectionDialog;
					break;
				case enHotkeyableFunctionIDs.hkFSSpellDialog:
					recorderToolbarItem = Command.SpellDialog;
					break;
				case enHotkeyableFunctionIDs.hkFSQuickSend:
					recorderToolbarItem = Command.QuickSend;
					break;
				case enHotkeyableFunctionIDs.hkFSPrint:
					recorderToolbarItem = Command.PrintOnlineRecorder;
					break;
				case enHotkeyableFunctionIDs.hkFSMerge:
					rtfToolbarItem = RtfCommand.Merge;
					break;
				case enHotkeyableFunctionIDs.hkFSCap:
					rtfToolbarItem = RtfCommand.Cap;
					break;
				case enHotkeyableFunctionIDs.hkFSBold:
				case enHotkeyableFunctionIDs.hkFCBold:
					rtfToolbarItem = RtfCommand.Bold;
					break;
				case enHotkeyableFunctionIDs.hkFSItalic:
				case enHotkeyableFunctionIDs.hkFCItalic:
					rtfToolbarItem = RtfCommand.Italic;
					break;
				case enHotkeyableFunctionIDs.hkFSUnderline:
				case enHotkeyableFunctionIDs.hkFCUnderline:
					rtfToolbarItem = RtfCommand.Underline;
					break;
				case enHotkeyableFunctionIDs.hkFCCopyAll:
					rtfToolbarItem = RtfCommand.CopyAll;
					break;
				case enHotkeyableFunctionIDs.hkFSSpeedIncrease:
					recorderToolbarItem = Command.SpeedIncrease;
					break;
				case enHotkeyableFunctionIDs.hkFSSpeedDecrease:
					recorderToolbarItem = Command.SpeedDecrease;
					break;
				case enHotkeyableFunctionIDs.hkFSToneIncrease:
					recorderToolbarItem = Command.ToneIncrease;
					break;					
				case enHotkeyableFunctionIDs.hkFSToneDecrease:
					recorderToolbarItem = Command.ToneDecrease;
					break;
				default:
					break;
			}
		}

		#endregion		

		#region Initalize

		private void InitializeEvents()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(InitializeEvents));
			_tm.ToolClick += _tm_ToolClick;
			_fltFontName.AfterToolCloseup += OnFontNameAfterToolCloseup;
			_fltFontName.ToolKeyDown += OnFontNameToolKeyDown;
			_cbFontSize.AfterToolCloseup += OnFontSizeAfterToolCloseup;
			_cbFontSize.ToolKeyDown += OnFontSizeToolKeyDown;
			_pcpFontColor.ToolValueChanged += OnFontColorToolValueChanged;

		}

		private void InitializeToolbar()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(InitializeToolbar));			
			_tm.ShowQuickCustomizeButton = false;
			_tm.ToolbarSettings.AllowFloating = DefaultableBoolean.False;
			_tm.ToolbarSettings.AllowDockBottom = DefaultableBoolean.False;
			_tm.ToolbarSettings.AllowDockTop = DefaultableBoolean.False;
			_tm.ToolbarSettings.AllowDockLeft = DefaultableBoolean.False;
			_tm.ToolbarSettings.AllowDockRight = DefaultableBoolean.False;
			ToolbarHelper.CustomToolbarInitialize(_tm);
		}

		private void _tm_ToolClick(object sender, ToolClickEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(_tm_ToolClick));
			if (_fromModel) //Tool click event raised by model change
			{
				return;
			}

			var command = GetRecordingToolbarItem(e.Tool.Key);

			if (command == Command.None)
			{
				var rtfCommand = GetRTFToolbarItem(e.Tool.Key);
				if (rtfCommand != RtfCommand.None)
				{
					HandleRTFToolbarClicked(rtfCommand, e.Tool);
				}
			}
			else
			{
				HandleNonRtfToolbarClicked(command, e.Tool);
			}

		}

		private void OnFontNameToolKeyDown(object sender, ToolKeyEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(OnFontNameToolKeyDown));
			if (e.KeyCode == Keys.Return)
			{
				RtfFontChanged(RtfCommand.FontName, _fltFontName.Value.ToString(), true);
			}
		}

		private void OnFontNameAfterToolCloseup(object sender, ToolDropdownEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(OnFontNameAfterToolCloseup));
			RtfFontChanged(RtfCommand.FontName, _fltFontName.Value.ToString(), true);
		}

		private void OnFontSizeToolKeyDown(object sender, ToolKeyEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(OnFontSizeToolKeyDown));
			if (e.KeyCode == Keys.Return)
			{
				RtfFontChanged(RtfCommand.FontSize, _cbFontSize.Value.ToString(), true);
			}
		}

		private void OnFontSizeAfterToolCloseup(object sender, ToolDropdownEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(OnFontSizeAfterToolCloseup));
			RtfFontChanged(RtfCommand.FontSize, _cbFontSize.Value.ToString(), true);
		}

		private void OnFontColorToolValueChanged(object sender, ToolEventArgs e)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(OnFontColorToolValueChanged));
			UpdateFontColorToolbarIcon();

			RtfFontColorChanged(_pcpFontColor.SelectedColor);
		}

		private void HandleNonRtfToolbarClicked(Command item, ToolBase tool)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(HandleNonRtfToolbarClicked));
			if (_nonClickableToolKeys.Contains(tool.Key))
			{
				return;
			}

			NonRtfToolClicked(item);
		}

		private void HandleRTFToolbarClicked(RtfCommand item, ToolBase tool)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(HandleRTFToolbarClicked));
			if (_nonClickableToolKeys.Contains(tool.Key))
			{
				return;
			}

			if (tool.Key == RtfCommand.FontColor.ToString())
			{
				var colorTool = tool as PopupColorPickerTool;
				if (colorTool != null)
				{
					RtfFontColorChanged(colorTool.SelectedColor);
				}
			}
			else
			{
				var stateButtonTool = tool as StateButtonTool;
				if (stateButtonTool != null)
				{
					RtfToolClicked(item, stateButtonTool.Checked);
				}
				else
				{
					RtfToolClicked(item, false);
				}
			}
		}

		private void CreateTools()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(CreateTools));
			_stateBtnRecord = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.Record);
			_stateBtnPlayPause = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.Play_Pause);
			_btnStop = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Stop);
			_btnHome = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Home);
			_stateBtnFastRewind = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.RWD);
			_stateBtnFastForward = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.FWD);
			_btnEnd = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.End);
			_btnVolume = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Volume);
			_btnVolumeIncrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.VolumeIncrease, Command.Volume);
			_btnVolumeDecrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.VolumeDecrease, Command.Volume);
			_btnSpeed = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Speed);
			_btnSpeedIncrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SpeedIncrease);
			_btnSpeedDecrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SpeedDecrease);
			_btnTone = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Tone);
			_btnToneIncrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.ToneIncrease);
			_btnToneDecrease = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.ToneDecrease);
			_btnSave = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Save);
			_btnSaveAs = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SaveAs, Command.Save);
			_btnSendToCorrection = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SendToCorrection);
			_btnFinish = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Finish, Command.Finish);
			_btnSuspend = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Suspend);
			_btnClose = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Cancel);
			_btnQuickSend = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.QuickSend);
			_btnPrintRecorder = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.PrintOnlineRecorder);
			_btnPrintPreviewRecorder = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.PrintPreviewOnlineRecorder);

			_btnDictationProperties = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.DictationProperties);
			_btnHelp = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.Help);
			_contVolumeMeter = new ControlContainerTool(Command.VolumeMeter.ToString());

			_contRecognitionStatus = new ControlContainerTool(Command.RecognitionStatus.ToString());
			_contRecognitionStatus.Control = ObjectFactory.GetInstance<SRControlHelper>().CreateRecognitionStatusHostControlForToolbar(out _lblRecognitionStatus);
			
			_btnApplyTemplate = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.ApplyTemplate);
			
			_btnNewWord = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.NewWord);
			_btnTrainWord = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.TrainWord);
			_btnCorrectionDialog = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.CorrectionDialog);
			_btnSpellDialog = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SpellDialog);
			_btnAudioSetup = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.AudioSetup);
			_btnVocEditorDialog = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.VocabularyEditorDialog);
			_btnNewCommand = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.AddNewDragonCommand);
			_btnCommandBrowser = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.DragonCommandBrowser);
			_btnSpATDialog = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SpeechAccuracyTrainer);
			_btnSwitchUIMode = new ButtonTool(Command.SwitchUIMode.ToString());
			_btnSwitchUIMode.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.CompactMode_l;
			_btnSwitchUIMode.SharedProps.AppearancesLarge.Appearance.Image = ToolbarImages.CompactMode_l;
			_btnSwitchUIMode.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_COMPACTMODE;
			_btnCommandMode = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.CommandMode);
			_btnShowAudioSlider = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.AudioSlider);
			_btnSyncAudioWithText = ToolbarHelper.CreateStateButtonToolForInfraToolbar(Command.SyncAudioWithText);

			// Small spacer for the Finish button
			_lblSpacer = new LabelTool(Command.SpacerForFinishButton.ToString());

			// Finish button
			_contFinishNormal = new ControlContainerTool(Command.FinishButtonContainer.ToString());
			_contFinishNormal.Control = ObjectFactory.GetInstance<SRControlHelper>().CreateFinishButtonHostControlForToolbar(out _btnFinishNormal);
			_btnFinishNormal.Text = ToolbarStrings.TOOL_CAPTION_FINISH;
			_btnFinishNormal.Click += (sender, e) => { NonRtfToolClicked(Command.Finish); };

			_tm.Tools.Add(_btnSave);
			_tm.Tools.Add(_btnSaveAs);
			_tm.Tools.Add(_btnFinish);
			_tm.Tools.Add(_btnSendToCorrection);
			_tm.Tools.Add(_btnSuspend);
			_tm.Tools.Add(_btnClose);
			_tm.Tools.Add(_btnQuickSend);
			_tm.Tools.Add(_btnPrintRecorder);
			_tm.Tools.Add(_btnPrintPreviewRecorder);
			_tm.Tools.Add(_stateBtnRecord);
			_tm.Tools.Add(_stateBtnPlayPause);
			_tm.Tools.Add(_btnStop);
			_tm.Tools.Add(_btnHome);
			_tm.Tools.Add(_stateBtnFastRewind);
			_tm.Tools.Add(_stateBtnFastForward);
			_tm.Tools.Add(_btnEnd);
			_tm.Tools.Add(_btnVolume);
			_tm.Tools.Add(_btnVolumeIncrease);
			_tm.Tools.Add(_btnVolumeDecrease);
			_tm.Tools.Add(_btnSpeed);
			_tm.Tools.Add(_btnSpeedIncrease);
			_tm.Tools.Add(_btnSpeedDecrease);
			_tm.Tools.Add(_btnTone);
			_tm.Tools.Add(_btnToneIncrease);
			_tm.Tools.Add(_btnToneDecrease);
			_tm.Tools.Add(_btnDictationProperties);
			_tm.Tools.Add(_btnHelp);
			_tm.Tools.Add(_contVolumeMeter);
			_tm.Tools.Add(_contRecognitionStatus);
			_tm.Tools.Add(_btnApplyTemplate);
			_tm.Tools.Add(_btnCorrectionDialog);
			_tm.Tools.Add(_btnNewWord);
			_tm.Tools.Add(_btnTrainWord);
			_tm.Tools.Add(_btnSpellDialog);
			_tm.Tools.Add(_btnAudioSetup);
			_tm.Tools.Add(_btnVocEditorDialog);
			_tm.Tools.Add(_btnNewCommand);
			_tm.Tools.Add(_btnCommandBrowser);
			_tm.Tools.Add(_btnSpATDialog);
			_tm.Tools.Add(_btnSwitchUIMode);
			_tm.Tools.Add(_btnCommandMode);
			_tm.Tools.Add(_btnShowAudioSlider);
			_tm.Tools.Add(_btnSyncAudioWithText);
			_tm.Tools.Add(_lblSpacer);
			_tm.Tools.Add(_contFinishNormal);

			// Dictation tools used in menu bar
			_btnPrint = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Print);
			_btnPrintPreview = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.PrintPreview);
			_btnPrintPreview.InstanceProps.ButtonGroup = ButtonGroup_Print;
			_btnCut = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Cut);
			_btnCut.InstanceProps.ButtonGroup = ButtonGroup_CutCopyPaste;
			_btnCopy = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Copy);
			_btnCopy.InstanceProps.ButtonGroup = ButtonGroup_CutCopyPaste;
			_btnPaste = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Paste);
			_btnPaste.InstanceProps.ButtonGroup = ButtonGroup_CutCopyPaste;
			_btnUndo = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Undo);
			_btnUndo.InstanceProps.ButtonGroup = ButtonGroup_UndoRedo;
			_btnRedo = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Redo);
			_btnRedo.InstanceProps.ButtonGroup = ButtonGroup_UndoRedo;
			_stateBtnBold = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Bold);
			_stateBtnBold.InstanceProps.ButtonGroup = ButtonGroup_BoldItalicUnderlineStrikethrough;
			_stateBtnItalic = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Italic);
			_stateBtnItalic.InstanceProps.ButtonGroup = ButtonGroup_BoldItalicUnderlineStrikethrough;
			_stateBtnUnderline = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Underline);
			_stateBtnUnderline.InstanceProps.ButtonGroup = ButtonGroup_BoldItalicUnderlineStrikethrough;
			_stateBtnStrikeout = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Strikeout);
			_stateBtnStrikeout.InstanceProps.ButtonGroup = ButtonGroup_BoldItalicUnderlineStrikethrough;
			_stateBtnNumbering = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Numbering);
			_stateBtnNumbering.InstanceProps.ButtonGroup = ButtonGroup_BulletNumbering;
			_stateBtnBullet = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.Bullet);
			_stateBtnBullet.InstanceProps.ButtonGroup = ButtonGroup_BulletNumbering;
			_stateBtnLeftAlign = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.LeftAlign);
			_stateBtnLeftAlign.InstanceProps.ButtonGroup = ButtonGroup_Align;
			_stateBtnCenterAlign = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.CenterAlign);
			_stateBtnCenterAlign.InstanceProps.ButtonGroup = ButtonGroup_Align;
			_stateBtnRightAlign = ToolbarHelper.CreateStateButtonToolForInfraToolbar(RtfCommand.RightAlign);
			_stateBtnRightAlign.InstanceProps.ButtonGroup = ButtonGroup_Align;
			_fltFontName = new FontListTool(RtfCommand.FontName.ToString());
			_fltFontName.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_FONTNAME;
			_fltFontName.InstanceProps.ButtonGroup = ButtonGroup_Font;
			_fltFontName.InstanceProps.Width = 140;

			_cbFontSize = new ComboBoxTool(RtfCommand.FontSize.ToString());
			_cbFontSize.DropDownStyle = DropDownStyle.Default;
			_cbFontSize.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_FONTSIZE;

			var _fontSizesValueList = new ValueList(0);
			for (int i = 8; i <= 30; i++)
			{
				var itemValue = new ValueListItem();
				itemValue.DataValue = i.ToString();
				itemValue.DisplayText = i.ToString();
				_fontSizesValueList.ValueListItems.Add(itemValue);
			}

			_cbFontSize.ValueList = _fontSizesValueList;

			_cbFontSize.InstanceProps.ButtonGroup = ButtonGroup_Font;
			_cbFontSize.InstanceProps.Width = 45;

			_pcpFontColor = new PopupColorPickerTool(RtfCommand.FontColor.ToString());
			_pcpFontColor.SelectedColor = Color.Black;
			_pcpFontColor.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_FONTCOLOR;
			_pcpFontColor.InstanceProps.ButtonGroup = ButtonGroup_Font;
			_pcpFontColor.ShowTransparentColor = false;
			UpdateFontColorToolbarIcon();

			_btnSaveFontSettings = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.SaveFontSettings);
			_btnCap = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Cap);
			_btnMerge = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Merge);
			_btnFind = ToolbarHelper.CreateButtonToolForInfraToolbar(RtfCommand.Find);
			_btnMarkPreviousWord = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.MarkPreviousWord);
			_btnMarkNextWord = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.MarkNextWord);
			_btnMarkPreviousWordContinously = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.MarkPreviousWordContinously);

			_tm.Tools.Add(_btnPrint);
			_tm.Tools.Add(_btnPrintPreview);
			_tm.Tools.Add(_btnCut);
			_tm.Tools.Add(_btnCopy);
			_tm.Tools.Add(_btnPaste);
			_tm.Tools.Add(_btnUndo);
			_tm.Tools.Add(_btnRedo);
			_tm.Tools.Add(_stateBtnBold);
			_tm.Tools.Add(_stateBtnItalic);
			_tm.Tools.Add(_stateBtnUnderline);
			_tm.Tools.Add(_stateBtnStrikeout);
			_tm.Tools.Add(_stateBtnNumbering);
			_tm.Tools.Add(_stateBtnBullet);
			_tm.Tools.Add(_stateBtnLeftAlign);
			_tm.Tools.Add(_stateBtnCenterAlign);
			_tm.Tools.Add(_stateBtnRightAlign);
			_tm.Tools.Add(_fltFontName);
			_tm.Tools.Add(_cbFontSize);
			_tm.Tools.Add(_pcpFontColor);
			_tm.Tools.Add(_btnSaveFontSettings);
			_tm.Tools.Add(_btnCap);
			_tm.Tools.Add(_btnMerge);
			_tm.Tools.Add(_btnFind);
			_tm.Tools.Add(_btnMarkPreviousWord);
			_tm.Tools.Add(_btnMarkNextWord);
			_tm.Tools.Add(_btnMarkPreviousWordContinously);

			_btnInsertRecognitionMarker = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.InsertRecognitionMarker);
			_btnInsertPropertyPlaceHolder = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.InsertPropertyPlaceholder);

			_tm.Tools.Add(_btnInsertRecognitionMarker);
			_tm.Tools.Add(_btnInsertPropertyPlaceHolder);

			_btnAddJumpPoint = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.InsertJumppoint, Command.InsertRecognitionMarker);
			_btnPreviousJumpPoint = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.PreviousField);
			_btnNextJumpPoint = ToolbarHelper.CreateButtonToolForInfraToolbar(Command.NextField);
			_tm.Tools.Add(_btnAddJumpPoint);
			_tm.Tools.Add(_btnPreviousJumpPoint);
			_tm.Tools.Add(_btnNextJumpPoint);
		}

		private void CreateMenus()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(CreateMenus));
			_menuFile = new PopupMenuTool(PopupMenu.MENU_File.ToString());
			_menuFile.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_FILE;
			_tm.Tools.Add(_menuFile);

			_menuFile.Tools.Add(_btnSave);
			_menuFile.Tools.Add(_btnSaveAs);
			_menuFile.Tools.Add(_btnFinish);
			_menuFile.Tools.Add(_btnSendToCorrection);
			_menuFile.Tools.Add(_btnSuspend);

			_menuFile.Tools.Add(_btnQuickSend);
			_menuFile.Tools.Add(_btnPrintRecorder);
			_menuFile.Tools.Add(_btnPrintPreviewRecorder);
			_menuFile.Tools.Add(_btnPrint);
			_menuFile.Tools.Add(_btnPrintPreview);

			_menuFile.Tools.Add(_btnClose);

			_menuFile.Tools[RtfCommand.Print.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuFile.Tools[Command.PrintOnlineRecorder.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuFile.Tools[Command.Cancel.ToString()].InstanceProps.IsFirstInGroup = true;

			_menuEdit = new PopupMenuTool(PopupMenu.MENU_Edit.ToString());
			_menuSR = new PopupMenuTool(PopupMenu.MENU_SR.ToString());
			_menuDictation = new PopupMenuTool(PopupMenu.MENU_Dictation.ToString());
			_menuSettings = new PopupMenuTool(PopupMenu.MENU_Settings.ToString());
			_menuHelp = new PopupMenuTool(PopupMenu.MENU_Help.ToString());
			_menuEdit.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_EDIT;
			_tm.Tools.Add(_menuEdit);

			_menuEdit.Tools.Add(_btnUndo);
			_menuEdit.Tools.Add(_btnRedo);
			_menuEdit.Tools.Add(_btnCut);
			_menuEdit.Tools.Add(_btnCopy);
			_menuEdit.Tools.Add(_btnPaste);
			_menuEdit.Tools.Add(_btnFind);
			_menuEdit.Tools.Add(_btnMarkNextWord);
			_menuEdit.Tools.Add(_btnMarkPreviousWord);
			_menuEdit.Tools.Add(_btnCap);
			_menuEdit.Tools.Add(_btnMerge);
			_menuEdit.Tools.Add(_btnInsertRecognitionMarker);
			_menuEdit.Tools.Add(_btnInsertPropertyPlaceHolder);

			_menuEdit.Tools[RtfCommand.Cut.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuEdit.Tools[Command.MarkNextWord.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuEdit.Tools[RtfCommand.Cap.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuEdit.Tools[RtfCommand.Merge.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuEdit.Tools[RtfCommand.Find.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuEdit.Tools[Command.InsertRecognitionMarker.ToString()].InstanceProps.IsFirstInGroup = true;

			_menuDictation.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_DICTATION;
			_tm.Tools.Add(_menuDictation);
			_menuDictation.Tools.Add(_stateBtnRecord);
			_menuDictation.Tools.Add(_stateBtnPlayPause);
			_menuDictation.Tools.Add(_btnStop);
			_menuDictation.Tools.Add(_btnHome);
			_menuDictation.Tools.Add(_stateBtnFastRewind);
			_menuDictation.Tools.Add(_stateBtnFastForward);
			_menuDictation.Tools.Add(_btnEnd);

			_menuDictation.Tools[Command.Home.ToString()].InstanceProps.IsFirstInGroup = true;

			// New menu: SpeechRecognition
			_menuSR.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_SR;
			_tm.Tools.Add(_menuSR);
			_menuSR.Tools.Add(_btnCorrectionDialog);
			_menuSR.Tools.Add(_btnSpellDialog);
			_menuSR.Tools.Add(_btnTrainWord);
			_menuSR.Tools.Add(_btnNewWord);
			_menuSR.Tools.Add(_btnVocEditorDialog);
			_menuSR.Tools.Add(_btnAudioSetup);
			_menuSR.Tools.Add(_btnNewCommand);
			_menuSR.Tools.Add(_btnCommandBrowser);
			_menuSR.Tools.Add(_btnSpATDialog);
			_menuSR.Tools.Add(_btnApplyTemplate);

			_menuSR.Tools[Command.TrainWord.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuSR.Tools[Command.AudioSetup.ToString()].InstanceProps.IsFirstInGroup = true;
			_menuSR.Tools[Command.AddNewDragonCommand.ToString()].InstanceProps.IsFirstInGroup = true;

			_menuSettings.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_SETTINGS;
			_tm.Tools.Add(_menuSettings);

			_menuVolume = new PopupMenuTool(PopupMenu.MENU_Volume.ToString());
			_menuVolume.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_VOLUME;
			_menuVolume.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.Volume_s;
			_menuVolume.InstanceProps.IsFirstInGroup = true;
			_tm.Tools.Add(_menuVolume);

			_menuSpeed = new PopupMenuTool(PopupMenu.MENU_Speed.ToString());
			_menuSpeed.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_SPEED;
			_menuSpeed.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.Speed_s;
			_tm.Tools.Add(_menuSpeed);

			_menuTone = new PopupMenuTool(PopupMenu.MENU_Tone.ToString());
			_menuTone.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_TONE;
			_menuTone.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.Tone_s;
			_tm.Tools.Add(_menuTone);

			_menuSettings.Tools.Add(_btnDictationProperties);
			_menuSettings.Tools.Add(_menuVolume);
			_menuSettings.Tools.Add(_menuSpeed);
			_menuSettings.Tools.Add(_menuTone);

			_menuVolume.Tools.Add(_btnVolumeIncrease);
			_menuVolume.Tools.Add(_btnVolumeDecrease);

			_menuSpeed.Tools.Add(_btnSpeedIncrease);
			_menuSpeed.Tools.Add(_btnSpeedDecrease);

			_menuTone.Tools.Add(_btnToneIncrease);
			_menuTone.Tools.Add(_btnToneDecrease);

			_menuHelp.SharedProps.Caption = ToolbarStrings.MENU_CAPTION_HELP;
			_tm.Tools.Add(_menuHelp);
			_menuHelp.Tools.Add(_btnHelp);

			_menuBar = new UltraToolbar(ToolbarType.Toolbar_MainMenu.ToString());
			_menuBar.Settings.CaptionPlacement = TextPlacement.LeftOfToolIcon;
			_menuBar.DockedColumn = 0;
			_menuBar.DockedRow = 0;
			_menuBar.IsMainMenuBar = true;
			_menuBar.Settings.AllowFloating = DefaultableBoolean.False;
			_menuBar.Settings.AllowCustomize = DefaultableBoolean.False;
			_menuBar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_menuBar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_menuBar.Settings.AllowDockRight = DefaultableBoolean.False;
			_menuBar.Settings.AllowHiding = DefaultableBoolean.False;
			_menuBar.Settings.GrabHandleStyle = GrabHandleStyle.ButtonsColumn;
			_menuBar.Settings.FillEntireRow = DefaultableBoolean.True;

			_tm.Toolbars.Add(_menuBar);
			_menuBar.NonInheritedTools.AddRange(new ToolBase[] { _menuFile, _menuEdit, _menuDictation, _menuSR, _menuSettings, _menuHelp });
		}

		private void CreateToolbars()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(CreateToolbars));
			_recordingToolbar = new UltraToolbar(ToolbarType.Toolbar_Recording.ToString());
			_recordingToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_recordingToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_recordingToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_recordingToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_recordingToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_recordingToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_tm.Toolbars.Add(_recordingToolbar);
			_recordingToolbar.Settings.FillEntireRow = DefaultableBoolean.True;
			_recordingToolbar.Settings.GrabHandleStyle = GrabHandleStyle.ButtonsColumn;
			_recordingToolbar.Settings.UseLargeImages = DefaultableBoolean.True;
			_recordingToolbar.Tools.Add(_stateBtnRecord);
			_recordingToolbar.Tools.Add(_btnHome);
			_recordingToolbar.Tools.Add(_stateBtnFastRewind);
			_recordingToolbar.Tools.Add(_stateBtnPlayPause);
			_recordingToolbar.Tools.Add(_btnStop);
			_recordingToolbar.Tools.Add(_stateBtnFastForward);
			_recordingToolbar.Tools.Add(_btnEnd);
			_recordingToolbar.Tools.Add(_contVolumeMeter);
			_recordingToolbar.Tools.Add(_contRecognitionStatus);
			_recordingToolbar.Tools.Add(_btnVolume);
			_recordingToolbar.Tools.Add(_btnCommandMode);
			_recordingToolbar.Tools.Add(_btnSpeed);
			_recordingToolbar.Tools.Add(_btnTone);
			_recordingToolbar.Tools.Add(_btnSpATDialog);
			_recordingToolbar.Tools.Add(_btnSwitchUIMode);
			_recordingToolbar.Tools.Add(_lblSpacer);
			_recordingToolbar.Tools.Add(_contFinishNormal);
			_recordingToolbar.Tools[_lblSpacer.Key].InstanceProps.Spring = Infragistics.Win.DefaultableBoolean.True;
			_recordingToolbar.Tools[_contFinishNormal.Key].SharedProps.Priority = int.MaxValue;
			_workflowToolbar = new UltraToolbar(ToolbarType.Toolbar_Workflow.ToString());
			_workflowToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_workflowToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_workflowToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_workflowToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_workflowToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_workflowToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_workflowToolbar.Settings.UseLargeImages = DefaultableBoolean.Default;
			_workflowToolbar.Settings.GrabHandleStyle = GrabHandleStyle.ButtonsColumn;
			_tm.Toolbars.Add(_workflowToolbar);
			_workflowToolbar.Tools.Add(_btnSave);
			_workflowToolbar.Tools.Add(_btnSuspend);
			_workflowToolbar.Tools.Add(_btnClose);
			_workflowToolbar.Tools.Add(_btnQuickSend);
			_workflowToolbar.Tools[_btnQuickSend.Key].InstanceProps.IsFirstInGroup = true;
			_workflowToolbar.Tools.Add(_btnDictationProperties);
			_workflowToolbar.Tools.Add(_btnApplyTemplate);
			_workflowToolbar.Tools.Add(_btnShowAudioSlider);
			_workflowToolbar.Tools.Add(_btnSyncAudioWithText);
			_workflowToolbar.Tools.Add(_btnInsertRecognitionMarker);
			_workflowToolbar.Tools.Add(_btnInsertPropertyPlaceHolder);

			/* 4) Edit toolbar */
			_editToolbar = new UltraToolbar(ToolbarType.Toolbar_Edit.ToString());
			_editToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_editToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_editToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_editToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_editToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_editToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_tm.Toolbars.Add(_editToolbar);
			_editToolbar.Tools.Add(_btnPrint);
			_editToolbar.Tools.Add(_btnPrintPreview);
			_editToolbar.Tools.Add(_btnPrintRecorder);
			_editToolbar.Tools.Add(_btnPrintPreviewRecorder);
			_editToolbar.Tools.Add(_btnCut);
			_editToolbar.Tools.Add(_btnCopy);
			_editToolbar.Tools.Add(_btnPaste);
			_editToolbar.Tools.Add(_btnUndo);
			_editToolbar.Tools.Add(_btnRedo);
			_editToolbar.Tools.Add(_btnFind);
			_editToolbar.Tools[_btnCut.Key].InstanceProps.IsFirstInGroup = true;
			_editToolbar.Tools[_btnUndo.Key].InstanceProps.IsFirstInGroup = true;

			/* 5) Format toolbar */
			_formatToolbar = new UltraToolbar(ToolbarType.Toolbar_Format.ToString());
			_formatToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_formatToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_formatToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_formatToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_formatToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_formatToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_tm.Toolbars.Add(_formatToolbar);
			_formatToolbar.Tools.Add(_fltFontName);
			_formatToolbar.Tools.Add(_cbFontSize);
			_formatToolbar.Tools.Add(_pcpFontColor);
			_formatToolbar.Tools.Add(_btnSaveFontSettings);
			_formatToolbar.Tools.Add(_stateBtnBold);
			_formatToolbar.Tools.Add(_stateBtnItalic);
			_formatToolbar.Tools.Add(_stateBtnUnderline);
			_formatToolbar.Tools.Add(_stateBtnStrikeout);
			_formatToolbar.Tools.Add(_stateBtnNumbering);
			_formatToolbar.Tools.Add(_stateBtnBullet);
			_formatToolbar.Tools.Add(_stateBtnLeftAlign);
			_formatToolbar.Tools.Add(_stateBtnCenterAlign);
			_formatToolbar.Tools.Add(_stateBtnRightAlign);
			_formatToolbar.Tools[_stateBtnBold.Key].InstanceProps.IsFirstInGroup = true;
			_formatToolbar.Tools[_stateBtnLeftAlign.Key].InstanceProps.IsFirstInGroup = true;

			/* Option Toolbar */
			_settingsToolbar = new UltraToolbar(ToolbarType.Toolbar_Settings.ToString());
			_settingsToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_settingsToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_settingsToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_settingsToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_settingsToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_settingsToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_settingsToolbar.Settings.UseLargeImages = DefaultableBoolean.Default;
			_tm.Toolbars.Add(_settingsToolbar);

			_settingsToolbar.Tools.Add(_btnNewWord);
			_settingsToolbar.Tools.Add(_btnTrainWord);
			_settingsToolbar.Tools.Add(_btnHelp);
			_settingsToolbar.Tools[_btnHelp.Key].InstanceProps.IsFirstInGroup = true;

			/* Jumppoint Toolbar */
			_jumppointToolbar = new UltraToolbar(ToolbarType.Toolbar_Jumppoints.ToString());
			_jumppointToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
			_jumppointToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
			_jumppointToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
			_jumppointToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
			_jumppointToolbar.Settings.AllowFloating = DefaultableBoolean.False;
			_jumppointToolbar.Settings.AllowHiding = DefaultableBoolean.False;
			_tm.Toolbars.Add(_jumppointToolbar);

			_jumppointToolbar.Tools.Add(_btnAddJumpPoint);
			_jumppointToolbar.Tools.Add(_btnPreviousJumpPoint);
			_jumppointToolbar.Tools.Add(_btnNextJumpPoint);
			_jumppointToolbar.Tools[_btnAddJumpPoint.Key].InstanceProps.IsFirstInGroup = true;
		}

		private void InitializeNonClickableToolKeys()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(InitializeNonClickableToolKeys));
			_nonClickableToolKeys = new List<string>() {Command.SpacerForFinishButton.ToString(),
														RtfCommand.FontName.ToString(),
														RtfCommand.FontSize.ToString()};
		}

		private Command GetRecordingToolbarItem(string name)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetRecordingToolbarItem), "{0}", name);
			var toolbarItem = Command.None;
			Enum.TryParse(name, out toolbarItem);
			return toolbarItem;
		}

		private RtfCommand GetRTFToolbarItem(string name)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetRTFToolbarItem), "{0}", name);
			var toolbarItem = RtfCommand.None;
			Enum.TryParse(name, out toolbarItem);
			return toolbarItem;
		}

		private bool GetCheckedStateByKey(string key)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetCheckedStateByKey), "{0}", key);
			if (_tm.Tools.Exists(key))
			{
				var stateButtonTool = _tm.Tools[key] as StateButtonTool;
				if (stateButtonTool != null)
				{
					return stateButtonTool.Checked;
				}
			}
			return false;
		}

		private bool GetEnabledByKey(string key)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetEnabledByKey), "{0}", key);
			if (_tm.Tools.Exists(key))
			{
				var toolbarTool = _tm.Tools[key];
				if (toolbarTool != null)
				{
					return toolbarTool.SharedProps.Enabled;
				}
			}
			return false;
		}

		private void UpdateFontColorToolbarIcon()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(UpdateFontColorToolbarIcon));
			Image image = ToolbarImages.FontColor;

			using (Pen pen = new Pen(_pcpFontColor.SelectedColor, 4))
			using (Graphics fontColorGraph = Graphics.FromImage(image))
			{
				int yPosition = 14;
				fontColorGraph.DrawLine(pen, 0, yPosition, 15, yPosition);
			}
			_pcpFontColor.SharedProps.AppearancesLarge.AppearanceOnToolbar.Image = image;
			_pcpFontColor.SharedProps.AppearancesSmall.AppearanceOnToolbar.Image = image;
		}

		private void UpdateUIMode(bool compactMode)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), "UpdateUIModeToolbarIcon", "compactMode = {0}", compactMode);
			_compactMode = compactMode;

			if (_compactMode)
			{
				// Save current state

				_expandedViewState.MenuBarDockedLocation.X = _menuBar.DockedColumn;
				_expandedViewState.MenuBarDockedLocation.Y = _menuBar.DockedRow;

				_expandedViewState.WorkflowToolbarDockedLocation.X = _workflowToolbar.DockedColumn;
				_expandedViewState.WorkflowToolbarDockedLocation.Y = _workflowToolbar.DockedRow;

				_expandedViewState.EditToolbarDockedLocation.X = _editToolbar.DockedColumn;
				_expandedViewState.EditToolbarDockedLocation.Y = _editToolbar.DockedRow;

				_expandedViewState.FormattingToolbarDockedLocation.X = _formatToolbar.DockedColumn;
				_expandedViewState.FormattingToolbarDockedLocation.Y = _formatToolbar.DockedRow;

				// Hide
				_menuBar.IsMainMenuBar = false;
				_menuBar.Visible = false;
				_workflowToolbar.Visible = false;
				_editToolbar.Visible = false;
				_formatToolbar.Visible = false;

				_btnSwitchUIMode.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.ExpandedMode_l;
				_btnSwitchUIMode.SharedProps.AppearancesLarge.Appearance.Image = ToolbarImages.ExpandedMode_l;
				_btnSwitchUIMode.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_EXPANDEDMODE;
			}
			else
			{
				_menuBar.Visible = true;
				_menuBar.IsMainMenuBar = true;
				_workflowToolbar.Visible = true;
				_editToolbar.Visible = true;
				_formatToolbar.Visible = true;

				// Restore saved state
				_menuBar.DockedColumn = _expandedViewState.MenuBarDockedLocation.X;
				_menuBar.DockedRow = _expandedViewState.MenuBarDockedLocation.Y;

				_workflowToolbar.DockedColumn = _expandedViewState.WorkflowToolbarDockedLocation.X;
				_workflowToolbar.DockedRow = _expandedViewState.WorkflowToolbarDockedLocation.Y;

				_editToolbar.DockedColumn = _expandedViewState.EditToolbarDockedLocation.X;
				_editToolbar.DockedRow = _expandedViewState.EditToolbarDockedLocation.Y;

				_formatToolbar.DockedColumn = _expandedViewState.FormattingToolbarDockedLocation.X;
				_formatToolbar.DockedRow = _expandedViewState.FormattingToolbarDockedLocation.Y;

				_btnSwitchUIMode.SharedProps.AppearancesSmall.Appearance.Image = ToolbarImages.CompactMode_l;
				_btnSwitchUIMode.SharedProps.AppearancesLarge.Appearance.Image = ToolbarImages.CompactMode_l;
				_btnSwitchUIMode.SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_COMPACTMODE;
			}
		}

		#endregion

		#region Events

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (_firstPaint)
			{
				_firstPaint = false;

				//due to a bug in the infragistics toolbar it does not refresh itself correctly after initialization
				//refreshing it right after the initialization remedies this bug

				ToolbarStateChanged();
			}
		}

		#endregion

		#region Handling toolbar ui changes

		public void AttachVolumeMeterControlToToolbar(Control volumeMeter)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(AttachVolumeMeterControlToToolbar));
			((ControlContainerTool)_tm.Tools[Command.VolumeMeter.ToString()]).Control = volumeMeter;
		}

		public void ClickOnAToolbarItem(string key)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(ClickOnAToolbarItem), "{0}", key);
			_tm_ToolClick(_tm, new ToolClickEventArgs(_tm.Tools[key], new ListToolItem(key)));
		}

		public void InitializeUI(RecognizerType recognizerType, EditorType editorType)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(InitializeUI), "{0}", recognizerType);
			BeginUpdate();

			_recognizerType = recognizerType;
			_editorType = editorType;

			#region Hide non supported toolbar, popup menu and menu items

			//tools
			foreach (Type t in new[] { typeof(Command), typeof(RtfCommand) })
			{
				foreach (Enum o in Enum.GetValues(t))
				{
					if (_tm.Tools.Exists(o.ToString()) && !o.IsSupportedBy(recognizerType, editorType))
					{
						_tm.Tools[o.ToString()].SharedProps.Visible = false;
					}
				}
			}

			//toolbars
			foreach (ToolbarType toolbarType in Enum.GetValues(typeof(ToolbarType)))
			{
				if (_tm.Toolbars.Exists(toolbarType.ToString()) && !toolbarType.IsSupportedBy(recognizerType, editorType))
				{
					_tm.Toolbars[toolbarType.ToString()].Visible = false;
				}
			}

			//popup menus
			foreach (PopupMenu popupMenu in Enum.GetValues(typeof(PopupMenu)))
			{
				if (_tm.Tools.Exists(popupMenu.ToString()) && !popupMenu.IsSupportedBy(recognizerType, editorType))
				{
					_tm.Tools[popupMenu.ToString()].SharedProps.Visible = false;
				}
			}

			#endregion

			#region Rename some item texts

			if (recognizerType == RecognizerType.SpeechMagic)
			{
				_tm.Tools[Command.AudioSetup.ToString()].SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_AUDIOSETUP_SPEECHMAGIC;
			}

			if (recognizerType == RecognizerType.SpeechMagic || recognizerType == RecognizerType.SpeechKit)
			{
				_tm.Tools[Command.Save.ToString()].SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_SAVEDOCUMENT;
				_tm.Tools[Command.SaveAs.ToString()].SharedProps.Caption = ToolbarStrings.TOOL_CAPTION_SAVEDOCUMENTAS;
			}

			#endregion

			#region Customize toolbar arrangement per user control

			switch (editorType)
			{
				case EditorType.Recorder:
					_tm.StyleSetName = StyleConstants.ULTRATOOLBARMAN_TRANSPARENT_MENU;
					_recordingToolbar.DockedRow = 1;
					_workflowToolbar.DockedRow = 2;
					break;
				case EditorType.TemplateEditor:
					_tm.StyleSetName = StyleConstants.ULTRATOOLBARMAN_TRANSPARENT_MENU;
					_workflowToolbar.DockedRow = 1;
					_tm.LockToolbars = true;
					break;
				case EditorType.AutotextEditor:
					_tm.StyleSetName = StyleConstants.ULTRATOOLBARMAN_TRANSPARENT_MENU;
					_workflowToolbar.DockedRow = 1;
					_editToolbar.DockedRow = 1;
					_jumppointToolbar.DockedRow = 1;
					break;
				case EditorType.CorrectionWindow:
				case EditorType.TranscriptionEditor:
					_tm.StyleSetName = "ULTRATOOLBARMAN_CORRED_TRANSPARENT_MENU";
					_recordingToolbar.DockedRow = 1;
					_workflowToolbar.Tools[_btnSuspend.Key].InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
					_workflowToolbar.Tools[_btnDictationProperties.Key].InstanceProps.IsFirstInGroup = true;
					break;
				default:
					break;
			}

			#endregion

			EndUpdate();

		}

		public void SetActive(object item, bool value)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetActive), "{0}", value);
			string key = item.ToString();
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					tool.IsActiveTool = value;
				}
			}
		}

		public bool GetVisible(string key)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetVisible), "{0}", key);
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					return tool.SharedProps.Visible;
				}
			}
			return false;
		}

		public void SetVisible(object item, bool value)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetVisible), "{0}", value);
			_fromModel = true;
			var key = item.ToString();
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					tool.SharedProps.Visible = value;
				}
			}
			_fromModel = false;
		}

		public bool GetEnabled(object item)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetEnabled));
			return GetEnabledByKey(item.ToString());
		}

		public void SetEnable(object item, bool value)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetEnable), "{0}", value);
			SetCheckedOrEnabled(item, value, false);
		}

		public void SetChecked(object item, bool value)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetChecked), "{0}", value);
			SetCheckedOrEnabled(item, value, true);
		}

		protected virtual void SetCheckedOrEnabled(object item, bool value, bool setCheckedProperty)// true: setChecked false:setEnabled
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetCheckedOrEnabled), "{0}, {1}", value, setCheckedProperty);
			if (item == null)
			{
				return;
			}

			try
			{
				_fromModel = true;
				var key = item.ToString();

				Command command;
				List<string> itemKeysToSetCheckedOrEnabled;
				if (Enum.TryParse(key, out command))
				{
					//update enabled state of all related commands too (features with different parameters)
					itemKeysToSetCheckedOrEnabled =
						new List<string>(from x in command.GetRelatedCommands() select x.ToString());
				}
				else
				{
					itemKeysToSetCheckedOrEnabled = new List<string>();
				}

				itemKeysToSetCheckedOrEnabled.Add(key);

				foreach (string itemKey in itemKeysToSetCheckedOrEnabled)
				{
					if (_tm.Tools.Exists(itemKey))
					{
						var tool = _tm.Tools[itemKey];
						if (tool != null)
						{
							if (setCheckedProperty)
							{
								var stateButtonTool = _tm.Tools[itemKey] as StateButtonTool;
								if (stateButtonTool != null)
								{
									stateButtonTool.Checked = value;
								}
							}
							else
							{
								tool.SharedProps.Enabled = value;
								var controlContainerTool = tool as ControlContainerTool;
								if (controlContainerTool != null)
								{
									 controlContainerTool.Control.Enabled = value;
								}
							}
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				_fromModel = false;
			}
		}

		public bool GetChecked(object item)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetChecked));
			return GetCheckedStateByKey(item.ToString());
		}

		public void SetFont(RtfCommand item, string value)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetFont), "{0}", value);
			var key = item.ToString();
			if (item == RtfCommand.FontName || item == RtfCommand.FontSize)
			{
				if (_tm.Tools.Exists(key))
				{
					var comboBoxTool = _tm.Tools[key] as ComboBoxTool;
					if (comboBoxTool != null)
					{
						comboBoxTool.Value = value;
						RtfFontChanged(item, value, false);
					}
				}
			}
		}

		public void SetButtonText(Command item, string newValue)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetButtonText), "{0}", newValue);
			string key = item.ToString();
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					tool.SharedProps.Caption = newValue;
				}
			}
		}

		public void SetButtonIcon(Command item, Bitmap icon)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(SetButtonIcon));
			var key = item.ToString();
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					tool.SharedProps.AppearancesSmall.Appearance.Image = icon;

				}
			}
		}

		public string GetButtonText(Command item)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetButtonText));
			var key = item.ToString();
			if (_tm.Tools.Exists(key))
			{
				var tool = _tm.Tools[key];
				if (tool != null)
				{
					return tool.SharedProps.Caption;
				}
			}
			return string.Empty;
		}

		public void ApplyHotkeys(HotkeyItem[] hotkeys)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(ApplyHotkeys));
			foreach (HotkeyItem hi in hotkeys)
			{
				ApplyHotkey(hi);
			}

			if (_recognizerType == RecognizerType.DragonNaturallySpeaking)
			{
				if (_editorType == EditorType.TemplateEditor || _editorType == EditorType.CorrectionWindow || _editorType == EditorType.TranscriptionEditor)
				{
					_menuFile.Tools[RtfCommand.Print.ToString()].SharedProps.Shortcut = (Shortcut)((int)Keys.Control | (int)RtfHotkeyManager.GetHardCodedShortCut(RtfCommand.Print.ToString()));
					_menuEdit.Tools[RtfCommand.Find.ToString()].SharedProps.Shortcut = (Shortcut)((int)Keys.Control | (int)RtfHotkeyManager.GetHardCodedShortCut(RtfCommand.Find.ToString()));
				}
			}
		}

		public void ApplyHotkey(HotkeyItem hi)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(ApplyHotkey));
			if (_editorType == EditorType.Recorder)
			{
				int intCondition = (int)EnHotkeyTab.hktRecorder;
				if (((int)hi.HotkeyTab & intCondition) != intCondition)
				{
					return;
				}
			}
			else if ((_editorType == EditorType.CorrectionWindow) || (_editorType == EditorType.TranscriptionEditor))
			{
				int intCondition = (int)EnHotkeyTab.htkCorrection;
				if (((int)hi.HotkeyTab & intCondition) != intCondition)
				{
					return;
				}
			}
			else
			{
				return;
			}

			Command? recorderToolbarItem;
			RtfCommand? rtfToolbarItem;

			GetToolbarItem((enHotkeyableFunctionIDs)hi.Function.FuncID, out recorderToolbarItem, out rtfToolbarItem);
			string toolKey = string.Empty;
			if (recorderToolbarItem.HasValue)
			{
				toolKey = recorderToolbarItem.Value.ToString();
			}
			else if (rtfToolbarItem.HasValue)
			{
				toolKey = rtfToolbarItem.Value.ToString();
			}
			else
			{
				return;
			}

			if (_tm.Tools.Exists(toolKey))
			{
				var tool = _tm.Tools[toolKey];
				Shortcut shortCut = (Shortcut)hi.ScanCode;
				if (hi.Alt)
				{
					shortCut |= (Shortcut)Keys.Alt;
				}
				if (hi.Ctrl)
				{
					shortCut |= (Shortcut)Keys.Control;
				}
				if (hi.Shift)
				{
					shortCut |= (Shortcut)Keys.Shift;
				}

				tool.SharedProps.Shortcut = shortCut;
			}
		}

		public void ApplyToolTips(IToolTipProvider toolTipProvider)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(ApplyToolTips));
			toolTipProvider.SetToolTipFormatted(_btnFinishNormal, ToolbarStrings.BUTTON_TOOLTIP_FINISH);
		}

		/// <summary>
		/// Removes focus from the menu bar and closes PopupMenuTools
		/// </summary>
		public void RemoveFocusFromMenuBar()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(RemoveFocusFromMenuBar));
			if (_menuBar == null || _menuBar.NonInheritedTools == null)
			{
				return;
			}

			foreach (var toolBase in _menuBar.NonInheritedTools)
			{
				var popupMenuTool = toolBase as PopupMenuTool;
				if (popupMenuTool != null)
				{
					if (popupMenuTool.IsOpen)
					{
						popupMenuTool.ClosePopup();
					}

					if (popupMenuTool.IsActiveTool)
					{
						popupMenuTool.IsActiveTool = false;
					}
				}
			}
		}

		/// <summary>
		/// Unchecks dictation properties toolbar button
		/// </summary>
		public void UncheckDictPropToolbarButton()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(UncheckDictPropToolbarButton));
			try
			{
				_tm.ToolClick -= _tm_ToolClick;
			}
			catch
			{
				;
			}

			_btnDictationProperties.Checked = false;

			_tm.ToolClick += _tm_ToolClick;
		}

		public void BeginUpdate()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(BeginUpdate));
			try
			{
				_tm.BeginUpdate();
			}
			catch
			{
			}
		}

		public void EndUpdate()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(EndUpdate));
			try
			{
				_tm.EndUpdate();
			}
			catch
			{
			}
		}

		#endregion		

		#region Bind&Unbind

		public void BindToolbarItemStates(ToolbarStateVM toolbarStateVM)
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(BindToolbarItemStates));
			UnbindToolbarItemStates();
			_toolbarStateVM = toolbarStateVM;

			toolbarStateVM.ToolbarStateChanged += ToolbarStateChanged;
		}

		public void UnbindToolbarItemStates()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(UnbindToolbarItemStates));
			if (_toolbarStateVM == null)
			{
				return;
			}

			try
			{
				_toolbarStateVM.ToolbarStateChanged -= ToolbarStateChanged;
			}
			catch
			{
			}
		}

		#endregion

		#region Handling model change notifications

		private void ToolbarStateChanged()
		{
			if (_toolbarStateVM == null)
			{
				return;
			}

			BeginUpdate();
			foreach (var item in _toolbarStateVM.ToolbarItemStateVMs)
			{
				SetEnable(item.Id, item.IsEnabled);
				SetChecked(item.Id, item.IsPressed);
			}

			EndUpdate();
		}

		#endregion

		#region Programmatically Trigger Toolbar Events

		private void NonRtfToolClicked(Command tool)
		{
			if (NonRtfToolClick != null)
			{
				NonRtfToolClick(tool);
			}
		}

		private void RtfToolClicked(RtfCommand tool, bool state)
		{
			if (RtfToolClick != null)
			{
				RtfToolClick(tool, state);
			}
		}

		private void RtfFontChanged(RtfCommand tool, string value, bool fromToolbar)
		{
			if (FontChanged != null)
			{
				FontChanged(tool, value, fromToolbar);
			}
		}

		private void RtfFontColorChanged(Color color)
		{
			if (FontColorChanged != null)
			{
				FontColorChanged(color);
			}
		}

		public ValueListItem[] GetFontFamilies()
		{
			Trace.LogEnter(nameof(RecognitionToolbar), nameof(GetFontFamilies));
			try
			{
				return _fltFontName.ValueList.ValueListItems.All.Cast<ValueListItem>().ToArray();
			}
			catch (Exception ex)
			{
				Trace.LogErrorC(ex, nameof(GetFontFamilies));
			}

			return new ValueListItem[]{ };
		}

		#endregion

		#region Fields

		public event Action<Command> NonRtfToolClick;
		public event Action<RtfCommand, bool> RtfToolClick;
		public event Action<RtfCommand, string, bool> FontChanged;
		public event Action<Color> FontColorChanged;

		public bool IsDictationPropertiesButtonChecked
		{
			get
			{
				return _btnDictationProperties.Checked;
			}
			set
			{
				try
				{
					_tm.ToolClick -= _tm_ToolClick;
				}
				catch
				{
					;
				}

				_btnDictationProperties.Checked = value;
				_tm.ToolClick += _tm_ToolClick;

			}
		}

		public bool IsInCompactMode
		{
			get { return _compactMode; }
			set
			{
				if (_compactMode != value)
				{
					SuspendLayout();
					UpdateUIMode(value);
					ResumeLayout();
				}
			}
		}

		public bool IsInCommmandMode
		{
			get
			{
				return _btnCommandMode.Checked;
			}
			set
			{
				if (_btnCommandMode.Checked != value)
				{
					try
					{
						_fromModel = true;
						_btnCommandMode.Checked = value;
					}
					finally
					{
						_fromModel = false;
					}
				}
			}
		}

		public SpeechKitRecognitionState RecognitionState
		{
			get { return _recognitionState; }
			set
			{
				_recognitionState = value;
				_lblRecognitionStatus.Text = _recognitionState.ToString().ToUpper();

				switch (_recognitionState)
				{
					case SpeechKitRecognitionState.Idle:
						_lblRecognitionStatus.Appearance.ForeColor = Color.FromArgb(42, 90, 125);
						break;
					case SpeechKitRecognitionState.Recognizing:
						_lblRecognitionStatus.Appearance.ForeColor = Color.FromArgb(237, 28, 36);
						break;

					case SpeechKitRecognitionState.Listening:
						_lblRecognitionStatus.Appearance.ForeColor = Color.Orange;
						break;

					default:
						break;
				}
			}
		}

		public bool IsShowAudioSliderButtonChecked
		{
			get { return _btnShowAudioSlider.Checked; }
			set
			{
				try
				{
					_tm.ToolClick -= _tm_ToolClick;
				}
				catch
				{
				}
				_btnShowAudioSlider.Checked = value;
				SetVisible(Command.Play_Pause, value);
				SetVisible(Command.Stop, value);
				SetVisible(Command.Home, value);
				SetVisible(Command.FWD, value);
				SetVisible(Command.RWD, value);
				SetVisible(Command.End, value);
				_tm.Tools[PopupMenu.MENU_Dictation.ToString()].SharedProps.Visible = value;
				_tm.ToolClick += _tm_ToolClick;
			}
		}

		public bool IsShowAudioSliderButtonVisible
		{
			get
			{
				return GetVisible(Command.AudioSlider.ToString());
			}
			set
			{
				SetVisible(Command.AudioSlider, value);
			}
		}

		public bool IsSyncAudioWithTextButtonChecked
		{
			get
			{
				return GetChecked(Command.SyncAudioWithText);
			}
			set
			{
				SetChecked(Command.SyncAudioWithText, value);
			}
		}

		public bool IsSyncAudioWithTextButtonDisabled
		{
			get
			{
				return !GetEnabled(Command.SyncAudioWithText);
			}
			set
			{
				SetEnable(Command.SyncAudioWithText, !value);
			}
		}

		#endregion

		#region Structures

		private struct ExpandedViewState
		{
			public System.Drawing.Point MenuBarDockedLocation;
			public System.Drawing.Point WorkflowToolbarDockedLocation;
			public System.Drawing.Point EditToolbarDockedLocation;
			public System.Drawing.Point FormattingToolbarDockedLocation;
		}

		#endregion

		#region Designer Generated Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._tm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.RecognitionToolbar_Fill_Panel = new System.Windows.Forms.Panel();
			this._RecognitionToolbar_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RecognitionToolbar_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RecognitionToolbar_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this._tm)).BeginInit();
			this.SuspendLayout();
			// 
			// _tm
			// 
			this._tm.DesignerFlags = 1;
			this._tm.DockWithinContainer = this;
			// 
			// RecognitionToolbar_Fill_Panel
			// 
			this.RecognitionToolbar_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.RecognitionToolbar_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RecognitionToolbar_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.RecognitionToolbar_Fill_Panel.Name = "RecognitionToolbar_Fill_Panel";
			this.RecognitionToolbar_Fill_Panel.Size = new System.Drawing.Size(150, 150);
			this.RecognitionToolbar_Fill_Panel.TabIndex = 0;
			// 
			// _RecognitionToolbar_Toolbars_Dock_Area_Left
			// 
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.Name = "_RecognitionToolbar_Toolbars_Dock_Area_Left";
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 150);
			this._RecognitionToolbar_Toolbars_Dock_Area_Left.ToolbarsManager = this._tm;
			// 
			// _RecognitionToolbar_Toolbars_Dock_Area_Right
			// 
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(150, 0);
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.Name = "_RecognitionToolbar_Toolbars_Dock_Area_Right";
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 150);
			this._RecognitionToolbar_Toolbars_Dock_Area_Right.ToolbarsManager = this._tm;
			// 
			// _RecognitionToolbar_Toolbars_Dock_Area_Top
			// 
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.Name = "_RecognitionToolbar_Toolbars_Dock_Area_Top";
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(150, 0);
			this._RecognitionToolbar_Toolbars_Dock_Area_Top.ToolbarsManager = this._tm;
			// 
			// _RecognitionToolbar_Toolbars_Dock_Area_Bottom
			// 
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 150);
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.Name = "_RecognitionToolbar_Toolbars_Dock_Area_Bottom";
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(150, 0);
			this._RecognitionToolbar_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._tm;
			// 
			// RecognitionToolbar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.RecognitionToolbar_Fill_Panel);
			this.Controls.Add(this._RecognitionToolbar_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._RecognitionToolbar_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._RecognitionToolbar_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._RecognitionToolbar_Toolbars_Dock_Area_Bottom);
			this.Name = "RecognitionToolbar";
			((System.ComponentModel.ISupportInitialize)(this._tm)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion		

		private System.ComponentModel.IContainer components;
		private UltraToolbarsManager _tm;
		private System.Windows.Forms.Panel RecognitionToolbar_Fill_Panel;
		private UltraToolbarsDockArea _RecognitionToolbar_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _RecognitionToolbar_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _RecognitionToolbar_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea _RecognitionToolbar_Toolbars_Dock_Area_Bottom;

		#endregion
	}
}
