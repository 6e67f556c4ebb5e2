/*
 * Describes the database connection page to the editor's page framework with a fixed title, help
 * ID, icon key and page ID, and with visibility taken from ESSSettings.
 */
using System;
using SpeechServiceConfigurationEditor.Impl.Settings;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels
{
    public class DatabaseConnectionPageVM : ESSConfigurationPageVMBase
    {
        #region EditorPageVMBase
        public override String Title
        {
            get
            {
                return Properties.Resources.lbDatabaseConnection;
            }
        }

        public override int HelpID
        {
            get { return 15; }
        }

        public override Boolean IsVisible
        {
            // Evaluated on each read, so visibility follows IsDatabaseConnectionPageEnabled.
            get { return ESSSettings.IsDatabaseConnectionPageEnabled; }
        }

        public override string ImageSource
        {
            get { return "ico_database"; }
        }

        public override PageID ID
        {
            get { return PageID.DATABASE_CONNECTION_PAGE; }
        }
        #endregion

        public DatabaseConnectionPageVM(ESSConfigurationSettingsVM settings) : base(settings)
        {
            // Runs after the base constructor has received the settings, so
            // InitializeCommadBindings can use them.
            InitializeCommadBindings();
        }

        private void InitializeCommadBindings()
        {
        }
    }
}
