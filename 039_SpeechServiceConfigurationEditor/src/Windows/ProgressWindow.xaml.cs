using SpExec.Core.UI.Wpf.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Shown modally while a request to the service runs; whoever gets the answer closes it.
    /// </summary>
    public partial class ProgressWindow : WndBase
    {
        /// <param name="message">The text shown (null: the standard one).</param>
        public ProgressWindow(string message)
        {
            InitializeComponent();
            Title = Properties.Resources.lbCommunicationWithService;
            lbProgressMessage.Text = message ?? Properties.Resources.lbUnauthorizedBlockingMessage;
        }
    }
}
