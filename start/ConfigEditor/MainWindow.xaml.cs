/*
 * Builds the editor's tabs around one settings view model that all four page view models share.
 * Each page gets its view and a tab whose visibility follows the page's IsVisible. The shared
 * settings are read only once the window has loaded, so the pages exist before any values arrive.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels;
using SpeechServiceConfigurationEditor.Impl.EditorPages.Views;
using SpeechServiceConfigurationEditor.Impl.Settings;

namespace ConfigEditor
{
    /// <summary>
    /// The editor's four pages over the settings that the configuration service keeps, read when the window shows.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            var settings = new ESSConfigurationSettingsVM(this);
            AddPage(new ServiceSettingsPageVM(settings), new ServiceSettingsPage());
            AddPage(new AccountsPageVM(settings), new AccountsPage());
            AddPage(new EmailNotificationsPageVM(settings), new EmailNotificationsPage());
            AddPage(new DatabaseConnectionPageVM(settings), new DatabaseConnectionPage());
            Loaded += (sender, e) => settings.Update();
        }

        private void AddPage(ESSConfigurationPageVMBase page, FrameworkElement view)
        {
            view.DataContext = page;
            var tab = new TabItem { Header = page.Title, Content = view, DataContext = page };
            // The tab's DataContext is the page, so the IsVisible path resolves against it;
            // FindResource throws if VisibleWhenTrue is in neither the window's nor the
            // application's resources.
            tab.SetBinding(VisibilityProperty, new Binding(nameof(page.IsVisible)) { Converter = (IValueConverter)FindResource("VisibleWhenTrue") });
            tabPages.Items.Add(tab);
        }
    }
}
