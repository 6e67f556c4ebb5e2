/*
 * Hosts the autotext properties panel and can move keyboard focus to its first text box.
 */
using System.Windows.Controls;
using System.Windows.Input;
using SpExec.Core.UI.Wpf.Extensions;

namespace SpeechExec.Recognition.SpeechMagic.UI.Controls.Wpf
{
    /// <summary>
    /// Interaction logic for AutotextPropertiesPanelControl.xaml
    /// </summary>
    public partial class AutotextPropertiesPanelControl : UserControl
    {
        public AutotextPropertiesPanelControl()
        {
            InitializeComponent();
        }

        internal void FocusFirstTextBox()
        {
            foreach (TextBox textBox in this.FindVisualChildren<TextBox>())
            {
                // Only the first TextBox the search yields gets focus, because the break ends the
                // loop; if there is no TextBox, focus stays where it was.
                Keyboard.Focus(textBox);
                break;
            }
        }
    }
}
