namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    partial class AudioPositionPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AudioPositionPanel));
            this.lblAudioPosition = new Infragistics.Win.Misc.UltraLabel();
            this.sliAudioPosition = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.lblAudioPositionStart = new Infragistics.Win.Misc.UltraLabel();
            this.lblAudioPositionEnd = new Infragistics.Win.Misc.UltraLabel();
            this.lblAudioPositionCurrent = new Infragistics.Win.Misc.UltraLabel();
            this.panAudioPosition = new Infragistics.Win.Misc.UltraPanel();
            this.panSpacer = new Infragistics.Win.Misc.UltraPanel();
            this.upanAll = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.sliAudioPosition)).BeginInit();
            this.panAudioPosition.ClientArea.SuspendLayout();
            this.panAudioPosition.SuspendLayout();
            this.panSpacer.SuspendLayout();
            this.upanAll.ClientArea.SuspendLayout();
            this.upanAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAudioPosition
            // 
            resources.ApplyResources(this.lblAudioPosition, "lblAudioPosition");
            this.lblAudioPosition.Name = "lblAudioPosition";
            this.lblAudioPosition.StyleLibraryName = "NEWSTYLESET";
            this.lblAudioPosition.StyleSetName = "ULTRALABEL";
            // 
            // sliAudioPosition
            // 
            resources.ApplyResources(this.sliAudioPosition, "sliAudioPosition");
            this.sliAudioPosition.Name = "sliAudioPosition";
            this.sliAudioPosition.ThumbOffset = new System.Drawing.Point(0, 1);
            this.sliAudioPosition.TickmarkSettingsMajor.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.sliAudioPosition.TickmarkSettingsMinor.Visible = Infragistics.Win.DefaultableBoolean.False;
            this.sliAudioPosition.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.MoveToPoint;
            this.sliAudioPosition.TrackThickness = 2;
            this.sliAudioPosition.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.sliAudioPosition.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblAudioPositionStart
            // 
            resources.ApplyResources(this.lblAudioPositionStart, "lblAudioPositionStart");
            this.lblAudioPositionStart.Name = "lblAudioPositionStart";
            this.lblAudioPositionStart.StyleLibraryName = "NEWSTYLESET";
            this.lblAudioPositionStart.StyleSetName = "ULTRALABEL";
            // 
            // lblAudioPositionEnd
            // 
            resources.ApplyResources(this.lblAudioPositionEnd, "lblAudioPositionEnd");
            this.lblAudioPositionEnd.Name = "lblAudioPositionEnd";
            this.lblAudioPositionEnd.StyleLibraryName = "NEWSTYLESET";
            this.lblAudioPositionEnd.StyleSetName = "ULTRALABEL";
            // 
            // lblAudioPositionCurrent
            // 
            resources.ApplyResources(this.lblAudioPositionCurrent, "lblAudioPositionCurrent");
            this.lblAudioPositionCurrent.Name = "lblAudioPositionCurrent";
            this.lblAudioPositionCurrent.StyleLibraryName = "NEWSTYLESET";
            this.lblAudioPositionCurrent.StyleSetName = "ULTRALABEL";
            // 
            // panAudioPosition
            // 
            resources.ApplyResources(this.panAudioPosition, "panAudioPosition");
            // 
            // panAudioPosition.ClientArea
            // 
            this.panAudioPosition.ClientArea.Controls.Add(this.lblAudioPosition);
            this.panAudioPosition.ClientArea.Controls.Add(this.panSpacer);
            this.panAudioPosition.ClientArea.Controls.Add(this.lblAudioPositionCurrent);
            this.panAudioPosition.Name = "panAudioPosition";
            // 
            // panSpacer
            // 
            resources.ApplyResources(this.panSpacer, "panSpacer");
            this.panSpacer.Name = "panSpacer";
            // 
            // upanAll
            // 
            resources.ApplyResources(this.upanAll, "upanAll");
            // 
            // upanAll.ClientArea
            // 
            this.upanAll.ClientArea.Controls.Add(this.sliAudioPosition);
            this.upanAll.ClientArea.Controls.Add(this.lblAudioPositionStart);
            this.upanAll.ClientArea.Controls.Add(this.lblAudioPositionEnd);
            this.upanAll.ClientArea.Controls.Add(this.panAudioPosition);
            this.upanAll.Name = "upanAll";
            // 
            // AudioPositionPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.upanAll);
            this.Name = "AudioPositionPanel";
            ((System.ComponentModel.ISupportInitialize)(this.sliAudioPosition)).EndInit();
            this.panAudioPosition.ClientArea.ResumeLayout(false);
            this.panAudioPosition.ClientArea.PerformLayout();
            this.panAudioPosition.ResumeLayout(false);
            this.panAudioPosition.PerformLayout();
            this.panSpacer.ResumeLayout(false);
            this.upanAll.ClientArea.ResumeLayout(false);
            this.upanAll.ClientArea.PerformLayout();
            this.upanAll.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel lblAudioPosition;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar sliAudioPosition;
        private Infragistics.Win.Misc.UltraLabel lblAudioPositionStart;
        private Infragistics.Win.Misc.UltraLabel lblAudioPositionEnd;
        private Infragistics.Win.Misc.UltraLabel lblAudioPositionCurrent;
        private Infragistics.Win.Misc.UltraPanel panAudioPosition;
        private Infragistics.Win.Misc.UltraPanel panSpacer;
        private Infragistics.Win.Misc.UltraPanel upanAll;
    }
}
