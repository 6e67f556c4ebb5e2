/*
 * Turns a LockingType into the localized application name read from the resources.
 * RepositoryLockedException uses it to build its message for locks held by a known application.
 */
namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public static class LockingApplicationExtension
    {
        public static string LocalizedName(this LockingType lockingApplication)
        {
            // Every named case returns its own resource text.
            switch (lockingApplication)
            {
                case LockingType.Unknown:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationUnknown;
                case LockingType.EnterpriseManager:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationEnterpriseManager;
                case LockingType.UserRelationshipManager:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationUserRelationshipManager;
                case LockingType.SEADSyncTool:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationSEADSyncTool;
                case LockingType.ImportSpeechMagicUsersTool:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationImportSpeechMagicUsersTool;
                // Values not listed share the text used for Unknown, so the method never returns a
                // missing name for an unexpected value.
                default:
                    return ConfigurationRoot.Properties.Resources.TextLockApplicationUnknown;
            }
        }

    }
}
