namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    partial class SpeechKitControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeechKitControl));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.timerCheckVolume = new System.Windows.Forms.Timer(this.components);
            this.recognitionToolbar = new SpeechExec.Recognition.UI.Common.Controls.RecognitionToolbar();
            this.dictationPropertiesElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.pnlRtfContainer = new SpeechExec.Core.UI.WinForms.Controls.RoundedPanel();
            this.rtf = new SpeechKitRichTextBox();
            this.panFinishAndSaveAsDraft = new Infragistics.Win.Misc.UltraPanel();
            this.btnSendForCorrection = new Infragistics.Win.Misc.UltraButton();
            this.btnFinishAndArchive = new Infragistics.Win.Misc.UltraButton();
            this.upanCommonMenuAndToolbarContainer = new Infragistics.Win.Misc.UltraPanel();
            this.upanMenu = new Infragistics.Win.Misc.UltraPanel();
            this.upanRTFOuterContainer = new System.Windows.Forms.Panel();
            this.bindingSourceCommands = new System.Windows.Forms.BindingSource(this.components);
            this.lblBottomSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.lblTopSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.statusBar = new SpeechKitStatusBar();
            this.panAudioSliderHost = new System.Windows.Forms.Panel();
            this.panSpeechKitConnectionError = new Infragistics.Win.Misc.UltraPanel();
            this.lblSpeechKitConnectionError = new Infragistics.Win.Misc.UltraLabel();
            this.lblSpeechKitErrorSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRtfContainer.SuspendLayout();
            this.panFinishAndSaveAsDraft.ClientArea.SuspendLayout();
            this.panFinishAndSaveAsDraft.SuspendLayout();
            this.upanCommonMenuAndToolbarContainer.ClientArea.SuspendLayout();
            this.upanCommonMenuAndToolbarContainer.SuspendLayout();
            this.upanMenu.ClientArea.SuspendLayout();
            this.upanMenu.SuspendLayout();
            this.upanRTFOuterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.panSpeechKitConnectionError.ClientArea.SuspendLayout();
            this.panSpeechKitConnectionError.SuspendLayout();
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
            this.recognitionToolbar.IsShowAudioSliderButtonChecked = false;
            this.recognitionToolbar.IsShowAudioSliderButtonVisible = true;
            this.recognitionToolbar.Name = "recognitionToolbar";
            this.recognitionToolbar.RecognitionState = SpeechExec.Recognition.Common.Enums.SpeechKit.SpeechKitRecognitionState.RecognitionStopped;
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
            resources.ApplyResources(this.upanRTFOuterContainer, "upanRTFOuterContainer");
            this.upanRTFOuterContainer.Name = "upanRTFOuterContainer";
            // 
            // bindingSourceCommands
            // 
            this.bindingSourceCommands.AllowNew = false;
            // 
            // lblBottomSeparator
            // 
            appearance39.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(42, 90, 125);
            resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
            resources.ApplyResources(appearance39, "appearance39");
            appearance39.ForceApplyResources = "FontData|";
            this.lblBottomSeparator.Appearance = appearance39;
            this.lblBottomSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            resources.ApplyResources(this.lblBottomSeparator, "lblBottomSeparator");
            this.lblBottomSeparator.Name = "lblBottomSeparator";
            // 
            // lblTopSeparator
            // 
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(42, 90, 125);
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            this.lblTopSeparator.Appearance = appearance13;
            this.lblTopSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            resources.ApplyResources(this.lblTopSeparator, "lblTopSeparator");
            this.lblTopSeparator.Name = "lblTopSeparator";
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.IsAutoSaving = false;
            this.statusBar.Name = "statusBar";
            ultraStatusPanel1.Key = "Status";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.WrapText = Infragistics.Win.DefaultableBoolean.False;
            ultraStatusPanel2.Key = "Placeholder";
            ultraStatusPanel2.MinWidth = 20;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel3.Key = "Author";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.WrapText = Infragistics.Win.DefaultableBoolean.False;
            ultraStatusPanel4.Key = "AutoSave";
            ultraStatusPanel4.Width = 20;
            ultraStatusPanel5.Key = "ZoomControl";
            ultraStatusPanel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ControlContainer;
            ultraStatusPanel5.Width = 200;
            this.statusBar.ProfileText = "";
            this.statusBar.StatusColor = System.Drawing.Color.Empty;
            this.statusBar.StatusText = "";
            this.statusBar.StyleLibraryName = "NEWSTYLESET";
            this.statusBar.StyleSetName = "ULTRASTATUSBAR";
            this.statusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // panAudioSliderHost
            // 
            resources.ApplyResources(this.panAudioSliderHost, "panAudioSliderHost");
            this.panAudioSliderHost.Name = "panAudioSliderHost";
            // 
            // panSpeechKitConnectionError
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(255, 248, 224);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 212, 85);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(255, 140, 59);
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            this.panSpeechKitConnectionError.Appearance = appearance6;
            // 
            // panSpeechKitConnectionError.ClientArea
            // 
            this.panSpeechKitConnectionError.ClientArea.Controls.Add(this.lblSpeechKitConnectionError);
            resources.ApplyResources(this.panSpeechKitConnectionError, "panSpeechKitConnectionError");
            this.panSpeechKitConnectionError.Name = "panSpeechKitConnectionError";
            // 
            // lblSpeechKitConnectionError
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(42, 90, 125);
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.lblSpeechKitConnectionError.Appearance = appearance7;
            resources.ApplyResources(this.lblSpeechKitConnectionError, "lblSpeechKitConnectionError");
            this.lblSpeechKitConnectionError.Name = "lblSpeechKitConnectionError";
            // 
            // lblSpeechKitErrorSeparator
            // 
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(255, 140, 59);
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = "FontData|";
            this.lblSpeechKitErrorSeparator.Appearance = appearance14;
            this.lblSpeechKitErrorSeparator.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            resources.ApplyResources(this.lblSpeechKitErrorSeparator, "lblSpeechKitErrorSeparator");
            this.lblSpeechKitErrorSeparator.Name = "lblSpeechKitErrorSeparator";
            // 
            // SpeechKitControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upanRTFOuterContainer);
            this.Controls.Add(this.dictationPropertiesElementHost);
            this.Controls.Add(this.panAudioSliderHost);
            this.Controls.Add(this.lblTopSeparator);
            this.Controls.Add(this.upanCommonMenuAndToolbarContainer);
            this.Controls.Add(this.lblSpeechKitErrorSeparator);
            this.Controls.Add(this.panSpeechKitConnectionError);
            this.Controls.Add(this.lblBottomSeparator);
            this.Controls.Add(this.statusBar);
            this.Name = "SpeechKitControl";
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
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.panSpeechKitConnectionError.ClientArea.ResumeLayout(false);
            this.panSpeechKitConnectionError.ClientArea.PerformLayout();
            this.panSpeechKitConnectionError.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
        private SpeechKitRichTextBox rtf;
        private System.Windows.Forms.Timer timerCheckVolume;
        private SpeechKitStatusBar statusBar;
        private System.Windows.Forms.BindingSource bindingSourceCommands;
        private System.Windows.Forms.Panel panAudioSliderHost;
        private Infragistics.Win.Misc.UltraPanel panSpeechKitConnectionError;
        private Infragistics.Win.Misc.UltraLabel lblSpeechKitConnectionError;
        private Infragistics.Win.Misc.UltraLabel lblSpeechKitErrorSeparator;
    }
}
