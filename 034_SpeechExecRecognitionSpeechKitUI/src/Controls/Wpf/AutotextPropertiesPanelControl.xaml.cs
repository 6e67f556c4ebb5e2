 /*
  * A WPF panel whose layout comes from its XAML, with a helper that gives keyboard focus to the
  * first TextBox found among its visual descendants.
  */
 using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SpExec.Core.UI.Wpf.Extensions;

namespace SpeechExec.Recognition.SpeechKit.UI.Controls.Wpf
{
    public partial class AutotextPropertiesPanelControl : UserControl
    {
        public AutotextPropertiesPanelControl()
        {
            InitializeComponent();
        }

        internal void FocusFirstTextBox()
        {
            foreach (var textBox in this.FindVisualChildren<TextBox>())
            {
                Keyboard.Focus(textBox);
                // Stop after the first match so only one box gets focus; if no TextBox is found,
                // focus stays unchanged.
                break;
            }
        }
    }
}
