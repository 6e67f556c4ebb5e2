/*
 * Shows a recording's playback position on a track bar whose value and range are milliseconds,
 * with start, end and current times as mm:ss labels. The constructor styles the controls and hooks
 * the slider's ValueChanged handler, which passes user moves to AudioPositionChanged. Setting
 * AudioPosition unhooks that handler while it moves the slider, so only user moves raise the
 * event. AudioLength sets the slider's maximum, tick spacing and end label.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Core.UI.WinForms.Styling;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    public partial class AudioPositionPanel : UserControl
    {
        /// <summary>
        /// Receives the slider value in milliseconds; setting AudioPosition does not raise it.
        /// </summary>
        public event Action<int> AudioPositionChanged;

        public AudioPositionPanel()
        {
            Trace.LogEnterC("", "", ".ctor");

            InitializeComponent();
            Dock = DockStyle.Fill;

            // STYLES

            upanAll.UseAppStyling = true;
            upanAll.StyleLibraryName = StyleConstants.NEWSTYLESET;
            upanAll.StyleSetName = "CORRED_MENUBKGRPANEL";

            sliAudioPosition.Appearance.BackColor = Color.Transparent;
            sliAudioPosition.TickmarkSettingsMajor.Appearance.BackColor = StyleConstants.DefaultForeColor;
            sliAudioPosition.TrackAppearance.BackColor = StyleConstants.DefaultFrameBorderColor;
            sliAudioPosition.ThumbAppearance.BackColor = StyleConstants.DefaultForeColor;
            sliAudioPosition.ThumbAppearance.BorderColor = StyleConstants.DefaultForeColor;

            panAudioPosition.Appearance.BackColor = Color.Transparent;
            panSpacer.Appearance.BackColor = Color.Transparent;

            lblAudioPositionStart.Text = lblAudioPositionCurrent.Text = "00:00";

            // Hooked after InitializeComponent, so values set during designer setup raise no
            // event.
            this.sliAudioPosition.ValueChanged += new System.EventHandler(this.sliAudioPosition_ValueChanged);
        }

        private void sliAudioPosition_ValueChanged(object sender, EventArgs e)
        {
            Trace.LogEnterC("", "", "sliAudioPosition_ValueChanged");
            if (AudioPositionChanged != null)
            {
                AudioPositionChanged(AudioPosition);
                // When a handler is subscribed, the current-time label is refreshed after the
                // event.
                lblAudioPositionCurrent.Text = ConvertMsToMinutesAndSeconds(AudioPosition);
            }
        }

        public int AudioPosition
        {
            get
            {
                return this.sliAudioPosition.Value;
            }
            set
            {
                try
                {
                    // Unhooking here keeps a programmatic position change from raising
                    // AudioPositionChanged; the finally block always re-hooks.
                    sliAudioPosition.ValueChanged -= new System.EventHandler(this.sliAudioPosition_ValueChanged);
                }
                catch
                {
                }
                try
                {
                    
                    // Clamps into the slider range: with MinValue 0 and MaxValue 1000, a value of
                    // 1500 becomes 1000.
                    this.sliAudioPosition.Value = Math.Min(sliAudioPosition.MaxValue, Math.Max(sliAudioPosition.MinValue, value));
                    this.lblAudioPositionCurrent.Text = ConvertMsToMinutesAndSeconds(sliAudioPosition.Value);
                }
                catch (Exception e)
                {
                    Trace.LogError(String.Format("Error when setting AudioPositionPanel.AudioPosition to {0}", value));
                    Trace.LogError(e);
                }
                finally
                {
                    sliAudioPosition.ValueChanged += new System.EventHandler(this.sliAudioPosition_ValueChanged);
                }
            }
        }

        public int AudioLength
        {
            get
            {
                return this.sliAudioPosition.MaxValue;
            }
            set
            {
                lblAudioPositionEnd.Text = ConvertMsToMinutesAndSeconds(value);
                // A length of zero or less disables the slider, a longer one enables it; the end label is always written.
                if (value <= 0)
                {
                    sliAudioPosition.Enabled = false;
                }
                else
                {
                    sliAudioPosition.Enabled = true;
                }
                try
                {
                    // Keeps the maximum at least 1, so a value of 0 gives MaxValue 1.
                    this.sliAudioPosition.MaxValue = Math.Max(1, value);
                    // Gives about twenty major ticks: a length of 60000 ms puts one every 3000 ms.
                    this.sliAudioPosition.TickmarkSettingsMajor.Frequency = value / 20;
                }
                catch (Exception e)
                {
                    Trace.LogError(String.Format("Error when setting AudioPositionPanel.AudioLength to {0}", value));
                    Trace.LogError(e);
                }
            }
        }

        private string ConvertMsToMinutesAndSeconds(int ms)
        {
            Trace.LogEnterC("", "", "ConvertMsToMinutesAndSeconds");
            int minOrSec = 60000;

            // Truncates to whole seconds, and minutes are not capped: 125500 ms gives 2 minutes
            // and 5 seconds, "02:05".
            return String.Format("{0:00}:{1:00}", ms / minOrSec, (ms % minOrSec) / 1000);
        }


    }
}
