using System.Drawing;
using System.Windows.Forms;

namespace SpeechExec.Core.UI.WinForms.Forms
{
    /// <summary>
    /// A task dialog: a message and a button for each choice (its text above its description); ShowDialog returns
    /// the result of the chosen button, DialogResult.Cancel when the dialog is closed without a choice.
    /// </summary>
    public class FrmTaskDialog : Form
    {
        private readonly Label _message = new Label();
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel();
        private int _result;

        public FrmTaskDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(10);

            _buttons.FlowDirection = FlowDirection.TopDown;
            _buttons.AutoSize = true;
            _buttons.Dock = DockStyle.Top;
            _message.AutoSize = true;
            _message.MaximumSize = new Size(400, 0);
            _message.Padding = new Padding(0, 0, 0, 10);
            _message.Dock = DockStyle.Top;
            Controls.Add(_buttons);
            Controls.Add(_message);
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        /// <summary>
        /// Whether the dialog can be closed without a choice.
        /// </summary>
        public bool IsCancelable
        {
            get { return ControlBox; }
            set { ControlBox = value; }
        }

        /// <param name="index">The place of the button, from the top.</param>
        /// <param name="result">What ShowDialog returns when this button is chosen.</param>
        public void SetButtonOptions(int index, string text, string description, int result)
        {
            while (_buttons.Controls.Count <= index)
            {
                Button button = new Button { AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, MinimumSize = new Size(300, 0) };
                button.Click += (sender, e) =>
                {
                    _result = (int)((Button)sender).Tag;
                    DialogResult = DialogResult.OK;
                };
                _buttons.Controls.Add(button);
            }

            Control choice = _buttons.Controls[index];
            choice.Text = string.IsNullOrEmpty(description) ? text : text + "\n" + description;
            choice.Tag = result;
        }

        public new int ShowDialog(IWin32Window owner)
        {
            _result = (int)DialogResult.Cancel;
            base.ShowDialog(owner);
            return _result;
        }
    }
}
