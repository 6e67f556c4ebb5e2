/*
 * Describes the e-mail notifications page to the editor's page framework: a title from resources,
 * a fixed help ID, icon key and page ID, and visibility from ESSSettings.
 */
using System;
using System.Runtime.CompilerServices;

using SpeechServiceConfigurationEditor.Impl.Settings;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels
{
    public class EmailNotificationsPageVM : ESSConfigurationPageVMBase
    {
        #region EditorPageVMBase
        public override String Title
        {
            get
            {
                return Properties.Resources.lbEmailNotifictations;
            }
        }

        public override int HelpID
        {
            get { return 10; }
        }

        public override Boolean IsVisible
        {
            // Evaluated on each read, so the page follows the current
            // IsEmailNotificationsPageEnabled value.
            get { return ESSSettings.IsEmailNotificationsPageEnabled; }
        }

        public override string ImageSource
        {
            get { return "ico_email"; }
        }

        public override PageID ID
        {
            get { return PageID.EMAIL_NOTIFICATIONS_PAGE; }
        }
        #endregion

        /// <summary>
        /// Adds nothing to the base constructor beyond passing the settings on.
        /// </summary>
        public EmailNotificationsPageVM(ESSConfigurationSettingsVM settings) : base(settings)
        {
        }
    }
}
