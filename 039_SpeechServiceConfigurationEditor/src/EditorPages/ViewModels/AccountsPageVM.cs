/*
 * Describes the accounts page to the editor's page framework by overriding the base page members
 * with fixed values. Only visibility depends on settings, and the constructor just hands the
 * settings to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows;

using SpeechServiceConfigurationEditor.Impl.Settings;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels
{
    public class AccountsPageVM : ESSConfigurationPageVMBase
    {
        #region EditorPageVMBase
        public override String Title
        {
            get
            {
                return Properties.Resources.lbSpeechLiveAccount;
            }
        }

        public override int HelpID
        {
            get { return 5; }
        }

        /// <summary>
        /// Read on every access, so the page shows or hides according to the current value of
        /// IsAccountsPageEnabled.
        /// </summary>
        public override Boolean IsVisible
        {
            get { return ESSSettings.IsAccountsPageEnabled; }
        }

        public override string ImageSource
        {
            get { return "ico_speech_live"; }
        }

        public override PageID ID
        {
            get { return PageID.ACCOUNTS_PAGE; }
        }
        #endregion

        public AccountsPageVM(ESSConfigurationSettingsVM settings) : base(settings)
        {
        }
    }
}
