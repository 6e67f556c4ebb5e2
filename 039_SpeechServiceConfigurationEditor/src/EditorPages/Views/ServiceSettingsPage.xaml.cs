/*
 * Code-behind for the service settings page that only loads the XAML. Its controls cover the
 * configuration path, the transcription and speech recognition switches, the allowed languages and
 * the recall period.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Zentevik.GALNENIA.SpeechExec;

using SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels;
using SpeechServiceConfigurationEditor.Impl.UserControls;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.Views
{
    /// <summary>
    /// Interaction logic for ServiceSettingsPage.xaml
    /// </summary>
    public partial class ServiceSettingsPage : UserControl
    {
        public ServiceSettingsPage()
        {
            InitializeComponent();
        }
    }
}
