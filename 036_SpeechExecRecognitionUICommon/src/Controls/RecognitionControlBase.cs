/*
 * Provides an abstract base control that owns one pop-up SliderControl, reused for wave volume,
 * playback speed and tone. Initialize builds the slider hidden in volume mode and routes its
 * SliderValueChanged event to the abstract handler. Subclasses supply the current global values
 * through the three TryGet methods and react when the slider moves. ShowSliderCtrl reconfigures
 * the slider only when the requested type differs from its current one; otherwise it just
 * refreshes the value. It then places the slider at the mouse pointer and shows it, and Dispose
 * unhooks and releases it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.AudioCustomControls;
using SpExec.Core.UI.Helpers;

namespace SpeechExec.Recognition.UI.Common.Controls
{
	[TypeDescriptionProvider(typeof(AbstractUserControlProvider))]
	public abstract class RecognitionControlBase : UserControl
	{
		/// <summary>
		/// All three slider modes use a 0 to 100 range, applied as Minimum and Maximum by
		/// Initialize and ShowSliderCtrl.
		/// </summary>
		protected const int MAX_VOLUME = 100;
		protected const int MIN_VOLUME = 0;
		protected const int MAX_SPEED = 100;
		protected const int MIN_SPEED = 0;
		protected const int MAX_TONE = 100;
		protected const int MIN_TONE = 0;
		protected const int VOLUME_INTERVAL = 5;
		protected const int SPEED_INTERVAL = 5;
		protected const int TONE_INTERVAL = 5;

        /// <summary>
        /// One instance serves every audio type. It is null after Dispose, and stays null if its
        /// construction in Initialize throws, which ShowSliderCtrl checks before use.
        /// </summary>
        private SliderControl _sliderControl;

        /// <summary>
        /// The balance flag takes effect only while the slider is in WaveVolume mode; speed and
        /// tone always hide the balance.
        /// </summary>
        private bool _showBalance = true;

		public RecognitionControlBase()
			: base()
        {
            Trace.LogEnter("RecognitionControlBase", "RecognitionControlBase");
			Initialize();
        }

        /// <summary>
        /// Forwards straight to the shared slider, so it works only while the slider exists.
        /// </summary>
        protected Color SliderBackColor
        {
            get { return _sliderControl.BackColor; }
            set { _sliderControl.BackColor = value; }
        }

        protected bool IsBalanceEnabled
        {
            get { return _showBalance; }
            set
            {
                // A value is pushed to the slider at once only in volume mode. Otherwise it is
                // applied the next time ShowSliderCtrl switches back to WaveVolume.
                if (_showBalance != value)
                {
                    _showBalance = value;

                    // Update slider control instance if the balance if it is of volume type.
                    if (_sliderControl.Type == enAudioType.WaveVolume)
                    {
                        _sliderControl.ShowBalance = _showBalance;
                    }
                }
            }
        }

        private void Initialize()
        {
            Trace.LogEnter("RecognitionControlBase", "Initialize");

            // Any exception during setup is logged and swallowed, which can leave the slider
            // partly configured or, if construction failed, null.
            try
            {
                _sliderControl = new SliderControl();
                _sliderControl.Type = enAudioType.WaveVolume;
                _sliderControl.BackColor = Color.FromArgb(230, 242, 251);

                int volume;
                // This abstract call runs inside the base constructor, so an override runs before
                // the derived constructor body. It must not depend on state set there. On false,
                // the slider keeps its default Value.
                if (this.TryGetGlobalWaveVolume(out volume))
                {
                    _sliderControl.Value = volume;
                }

                _sliderControl.Minimum = MIN_VOLUME;
                _sliderControl.Maximum = MAX_VOLUME;
                _sliderControl.Picture = Resources.Images.slider_volume;
                // Removing "&" drops the mnemonic marker used by toolbar strings, so a label such
                // as "&Volume" shows as "Volume".
                _sliderControl.SliderText = Resources.ToolbarStrings.VOLUME.Replace("&", "");
                _sliderControl.ShowBalance = _showBalance;
                _sliderControl.BalanceText = Resources.ToolbarStrings.BALANCE;
                _sliderControl.ShowInTaskbar = false;
                // The slider starts hidden and without its auto-hide timer; it becomes visible
                // only through ShowSliderCtrl.
                _sliderControl.Hide();

                _sliderControl.UseAutoHideTimer = false;
                _sliderControl.SliderValueChanged += SliderValueChanged;
            }
            catch (System.Exception ex)
            {
                Trace.LogError(ex.Message, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the slider only on explicit disposal. Nulling the field makes a second
            // Dispose call do nothing here.
            if (disposing && _sliderControl != null)
            {
                _sliderControl.SliderValueChanged -= SliderValueChanged;
                _sliderControl.Dispose();
                _sliderControl = null;
            }

            base.Dispose(disposing);
        }

        protected void ShowSliderCtrl(enAudioType enType)
        {
            Trace.LogEnter("RecognitionControlBase", "ShowSliderCtrl", "{0}", enType);

            if (_sliderControl == null)
            {
                return;
            }

            // Hiding first lets the slider be reconfigured and repositioned before it reappears.
            _sliderControl.Hide();

            int value;

            // A type change rebuilds range, picture, label and balance. For example, PlaybackSpeed
            // while in volume mode swaps in the speed image and hides the balance. For an
            // enAudioType outside these three cases, Type changes but nothing else does.
            if (enType != _sliderControl.Type)
            {
                _sliderControl.Type = enType;

                switch (enType)
                {
                    case enAudioType.PlaybackSpeed:
                        {
                            _sliderControl.Minimum = MIN_SPEED;
                            _sliderControl.Maximum = MAX_SPEED;
                            if (this.TryGetGlobalPlaybackSpeed(out value))
                            {
                                _sliderControl.Value = value;
                            }
                            _sliderControl.Picture = Resources.Images.slider_speed;
                            _sliderControl.SliderText = Resources.ToolbarStrings.SPEED.Replace("&", "");
                            _sliderControl.ShowBalance = false;
                        }
                        break;
                    case enAudioType.PlaybackTone:
                        {
                            _sliderControl.Minimum = MIN_TONE;
                            _sliderControl.Maximum = MAX_TONE;
                            if (this.TryGetGlobalTone(out value))
                            {
                                _sliderControl.Value = value;
                            }
                            _sliderControl.Picture = Resources.Images.slider_tone;
                            _sliderControl.SliderText = Resources.ToolbarStrings.TONE.Replace("&", "");
                            _sliderControl.ShowBalance = false;
                        }
                        break;
                    case enAudioType.WaveVolume:
                        {
                            _sliderControl.Minimum = MIN_VOLUME;
                            _sliderControl.Maximum = MAX_VOLUME;
                            if (this.TryGetGlobalWaveVolume(out value))
                            {
                                _sliderControl.Value = value;
                            }

                            _sliderControl.Picture = Resources.Images.slider_volume;
                            _sliderControl.SliderText = Resources.ToolbarStrings.VOLUME.Replace("&", "");
                            // Restores the current balance flag, picking up any IsBalanceEnabled
                            // change made while another type was shown.
                            _sliderControl.ShowBalance = _showBalance;
                            _sliderControl.BalanceText = Resources.ToolbarStrings.BALANCE;
                        }
                        break;
                }
            }
            else
            {
                // With the same type still configured, only the value is reloaded, so changes made
                // elsewhere since the last show are reflected.
                switch (enType)
                {
                    case enAudioType.PlaybackSpeed:
                        {
                            if (this.TryGetGlobalPlaybackSpeed(out value))
                            {
                                _sliderControl.Value = value;
                            }
                        }
                        break;
                    case enAudioType.PlaybackTone:
                        {
                            if (this.TryGetGlobalTone(out value))
                            {
                                _sliderControl.Value = value;
                            }
                        }
                        break;
                    case enAudioType.WaveVolume:
                        {
                            if (this.TryGetGlobalWaveVolume(out value))
                            {
                                _sliderControl.Value = value;
                            }
                        }
                        break;
                }
            }

            // Puts the slider's bottom edge at the pointer unless that would push its top above
            // screen y 0. In that case its top sits at the pointer. With height 150, cursor Y 400
            // gives Top 250, and cursor Y 100 gives Top 100. Failures are logged and the slider
            // stays hidden.
            try
            {
                // Locate the slider next to the mouse pointer.
                _sliderControl.Top = ((Cursor.Position.Y - _sliderControl.Height) < 0) ? Cursor.Position.Y : Cursor.Position.Y - _sliderControl.Height;
                _sliderControl.Left = Cursor.Position.X;
                // TopMost keeps the pop-up above other windows while it is shown.
                _sliderControl.TopMost = true;
                _sliderControl.Show();
            }
            catch (System.Exception ex)
            {
                Trace.LogError(ex.Message, null);
            }
        }

        /// <summary>
        /// SliderValueChanged event is being handled by the consumers to control it's efficient behavior.
        /// </summary>
        protected abstract void SliderValueChanged(int value, enAudioType type);

        /// <summary>
        /// Each getter should return true and set the out value when the current global setting is
        /// known. A false return leaves the slider's value unchanged.
        /// </summary>
        protected abstract bool TryGetGlobalWaveVolume(out int volume);

        protected abstract bool TryGetGlobalPlaybackSpeed(out int playbackSpeed);
        
        protected abstract bool TryGetGlobalTone(out int tone);
	}

    /// <summary>
    /// A concrete subclass that reports no values from any getter, so the slider keeps its
    /// defaults, and that ignores slider changes.
    /// </summary>
    public class DummyRecognitionControlForVSDesigner : RecognitionControlBase
    {
        #region Constructors

        public DummyRecognitionControlForVSDesigner()
            : base()
        {
        }

        #endregion

        protected override bool TryGetGlobalWaveVolume(out int volume)
        {
            volume = 0;
            return false;
        }

        protected override bool TryGetGlobalPlaybackSpeed(out int playbackSpeed)
        {
            playbackSpeed = 0;
            return false;
        }

        protected override bool TryGetGlobalTone(out int tone)
        {
            tone = 0;
            return false;
        }

        protected override void SliderValueChanged(int value, enAudioType type)
        {
        }
    }
}
