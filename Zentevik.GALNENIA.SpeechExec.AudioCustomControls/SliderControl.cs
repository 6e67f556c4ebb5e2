using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zentevik.GALNENIA.SpeechExec.AudioCustomControls
{
    /// <param name="value">The slider's new value.</param>
    /// <param name="type">The audio setting the slider changes.</param>
    public delegate void SliderValueChangedEventHandler(int value, enAudioType type);

    /// <summary>
    /// A small window with a slider for an audio setting (volume, playback speed or tone), shown next to the mouse
    /// pointer; the owner applies the value that the user moves the slider to (SliderValueChanged).
    /// </summary>
    public class SliderControl : Form
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage };
        private readonly Label _sliderText = new Label { Dock = DockStyle.Top, Height = 18 };
        private readonly TrackBar _slider = new TrackBar { Dock = DockStyle.Top, Minimum = 0, Maximum = 100, TickFrequency = 10 };
        private readonly Label _balanceText = new Label { Dock = DockStyle.Top, Height = 18 };
        private readonly TrackBar _balance = new TrackBar { Dock = DockStyle.Top, Minimum = -100, Maximum = 100, TickFrequency = 20 };

        private bool _showBalance = true;

        public event SliderValueChangedEventHandler SliderValueChanged;

        public SliderControl()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(240, 150);
            // docked to the top in reverse order: the last added stands highest
            Controls.Add(_balance);
            Controls.Add(_balanceText);
            Controls.Add(_slider);
            Controls.Add(_sliderText);
            Controls.Add(_picture);
            _slider.Scroll += (sender, e) => SliderValueChanged?.Invoke(_slider.Value, Type);
            Deactivate += (sender, e) =>
            {
                if (UseAutoHideTimer)
                {
                    Hide();
                }
            };
        }

        public enAudioType Type { get; set; }

        public int Value
        {
            get { return _slider.Value; }
            set { _slider.Value = Math.Max(_slider.Minimum, Math.Min(_slider.Maximum, value)); }
        }

        public int Minimum
        {
            get { return _slider.Minimum; }
            set { _slider.Minimum = value; }
        }

        public int Maximum
        {
            get { return _slider.Maximum; }
            set { _slider.Maximum = value; }
        }

        public Image Picture
        {
            get { return _picture.Image; }
            set { _picture.Image = value; }
        }

        public string SliderText
        {
            get { return _sliderText.Text; }
            set { _sliderText.Text = value; }
        }

        public bool ShowBalance
        {
            get { return _showBalance; }
            set { _balance.Visible = _balanceText.Visible = _showBalance = value; }
        }

        public string BalanceText
        {
            get { return _balanceText.Text; }
            set { _balanceText.Text = value; }
        }

        /// <summary>
        /// Hides the slider when the user turns to another window.
        /// </summary>
        public bool UseAutoHideTimer { get; set; }
    }
}
