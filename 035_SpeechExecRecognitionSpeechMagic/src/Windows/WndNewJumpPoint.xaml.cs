/*
 * Shows the autotext properties panel in a help-enabled window and, once it has loaded, gives
 * keyboard focus to the first text box in its visual tree.
 */
using System.Windows;
using System.Windows.Input;
using Zentevik.GALNENIA.SpeechExec;
using SpExec.Core.UI.Wpf.Windows;
using SpExec.Core.UI.Wpf.Extensions;

namespace SpeechExec.Recognition.SpeechMagic.UI.Windows
{
    /// <summary> Interaction logic for WndNewJumpPoint.xaml </summary>
    public partial class WndNewJumpPoint : WndBaseWithHelp
    {
        public WndNewJumpPoint()
        {
            Trace.LogEnter("FrmNewJumpPoint", "FrmNewJumpPoint");
            InitializeComponent();
            this.Loaded += WndNewJumpPoint_Loaded;
        }

        private void WndNewJumpPoint_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (var textbox in this.FindVisualChildren<System.Windows.Controls.TextBox>())
            {
                Keyboard.Focus(textbox);
                // Only the first text box the search yields gets focus; without the break, focus
                // would end on the last one.
                break;
            }
        }
    }
}
