using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using SpeechExec.Core.UI.WinForms.Dialogs;
using SpeechService.Common.Communication;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechServiceConfigurationEditor.Impl.Settings
{
    /// <summary>
    /// The settings that the editor's pages show, as the configuration service keeps them: Update reads them again,
    /// as each page's view model asks once it changed something. The pages' view models read which pages are shown.
    /// </summary>
    public class ESSConfigurationSettingsVM : ObservableObject
    {
        /// <summary>
        /// The property under which a page's view model tells that it may now be shown or hidden.
        /// </summary>
        public const string ESS_PAGE_GLOBAL_IS_VISIBLE_PROPERTY_NAME = "IsVisible";

        private readonly Window hostWindow;

        public ESSConfigurationSettingsVM(Window hostWindow)
        {
            this.hostWindow = hostWindow;
            EditSEERootCommand = new RelayCommand(EditSEERoot);
            EditSMTPSettingsCommand = new RelayCommand(() => ShowSettingWindow(new EditSMTPSettingsWindow(Configuration.SMTPServerSettings), window => window.Result?.CommunicationSuccessful));
            AddNewAdminEmailCommand = new RelayCommand(() => ShowSettingWindow(new AddNewAdminEmailWindow(), window => window.Result?.CommunicationSuccessful));
        }

        public bool IsServiceSettingsPageEnabled { get; set; } = true;

        public bool IsAccountsPageEnabled { get; set; } = true;

        public bool IsEmailNotificationsPageEnabled { get; set; } = true;

        public bool IsDatabaseConnectionPageEnabled { get; set; } = true;

        public SpeechServiceConfiguration Configuration { get; private set; } = new SpeechServiceConfiguration();

        public AccountsSettingsVM AccountsSettings { get; private set; }

        public DatabaseConnectionVM DatabaseConnection { get; private set; }

        public List<NdevLanguageOptionVM> NdevLanguages { get; private set; }

        public ICommand EditSEERootCommand { get; private set; }

        public ICommand EditSMTPSettingsCommand { get; private set; }

        public ICommand AddNewAdminEmailCommand { get; private set; }

        /// <summary>
        /// Reads the settings from the service and makes the pages' view models over them.
        /// </summary>
        public void Update()
        {
            Trace.LogEnter(nameof(ESSConfigurationSettingsVM), nameof(Update));
            ObjectFactory.GetInstance<CommunicationManager>().GetConfiguration(configuration =>
            {
                Configuration = configuration;
                AccountsSettings = new AccountsSettingsVM(configuration.AccountSettings, hostWindow);
                AccountsSettings.UpdateESSSettings += Update;
                DatabaseConnection = new DatabaseConnectionVM(configuration.DatabaseConnectionSettings, configuration.AppPoolIdentityAccount, hostWindow);
                DatabaseConnection.UpdateESSSettings += Update;
                NdevLanguages = configuration.ServiceSettings.NdevLanguages.Select(language => new NdevLanguageOptionVM(language)).ToList();
                NdevLanguages.ForEach(language => language.NdevLanguageIsAllowedChanged += settingsBeforeChange => SaveServiceSettings(Configuration.ServiceSettings));
                // an empty name: every property changed
                RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));
            }, errorResponse => new MessageHelper().ShowRelevantErrorMessageFromSpeechServiceErrorResponse(errorResponse, hostWindow));
        }

        /// <summary>
        /// Saves the service settings; where the service refuses them, shows why and reads back those it keeps.
        /// </summary>
        private void SaveServiceSettings(ServiceSettings settings)
        {
            ObjectFactory.GetInstance<CommunicationManager>().SaveServiceSettings(settings, savedSettings => Update(), errorResponse =>
            {
                new MessageHelper().ShowRelevantErrorMessageFromSpeechServiceErrorResponse(errorResponse, hostWindow);
                Update();
            });
        }

        /// <summary>
        /// Another enterprise root folder: checked, marked with the service's identification file and then saved.
        /// </summary>
        private void EditSEERoot()
        {
            using (var dialog = new FolderSelectDialog())
            {
                ServiceSettings settings = Configuration.ServiceSettings.CreateCopy();
                dialog.InitialDirectory = settings.SEERootSettings.SEERootPath;
                if (!dialog.ShowDialog(new WindowInteropHelper(hostWindow).Handle))
                    return;

                settings.SEERootSettings.SEERootPath = dialog.SelectedPath;
                new SEERootValidationHelper().CreateClientSideSEERootValidationTask(settings.SEERootSettings, () => SaveServiceSettings(settings),
                    exception => new MessageHelper().ShowErrorMessage(exception.Message, hostWindow)).Start();
            }
        }

        private void ShowSettingWindow<TWindow>(TWindow window, Func<TWindow, bool?> communicationSuccessful) where TWindow : SpExec.Core.UI.Wpf.Windows.WndBase
        {
            window.ShowDialog(hostWindow);
            if (communicationSuccessful(window) == true)
                Update();
        }
    }
}
