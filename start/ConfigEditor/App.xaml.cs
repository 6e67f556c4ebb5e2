using System.Windows;
using SEEConfigServiceForIIS;

namespace ConfigEditor
{
    /// <summary>
    /// Starts the stand-in configuration service where the settings name its port, then the main window.
    /// </summary>
    public partial class App : Application
    {
        private ConfigurationServiceStandIn configurationService;

        protected override void OnStartup(StartupEventArgs e)
        {
            configurationService = ConfigurationServiceStandIn.FromSettings();
            configurationService?.Start();
            base.OnStartup(e);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            configurationService?.Dispose();
            base.OnExit(e);
        }
    }
}
