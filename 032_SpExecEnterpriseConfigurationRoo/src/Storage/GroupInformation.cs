using System;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using static Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public class GroupInformation : BaseInformation<Int32>
    {
        internal GroupInformation(Int32 id, String name, GroupRole role, FolderItem finishedFolder, Boolean folderLockState, String centralDictRoot) : this(id, name, role)
        {
            LogEnter("GroupInformation", "GroupInformation", "{0}, {1}, {2}, {3}", id, name, folderLockState, centralDictRoot);

            FinishedFolderInAuthorRole = finishedFolder;
            IsFinishedFolderLockedByGroupInAuthorRole = folderLockState;
            
            if (centralDictRoot != null)
            {
                CentralDictationRootPath = (centralDictRoot.EndsWith("\\")) ? centralDictRoot : centralDictRoot + "\\";
            }
        }
        
        internal GroupInformation(Int32 id, String name, GroupRole role) : base(id)
        {
            LogEnter("GroupInformation", "GroupInformation", "{0}, {1}", id, name);

            Name = name;
            Role = role;
        }

        public Int32 ID { get { return base.Key; } }

        public String Name { get; private set; }

        //// The enterprise group supports three different role settings; author, transcriptionist and 
        //// both (i.e. author and transcriptionist). Which role that have been chosen will have a large
        //// impact on the set of functionallity that will be avaialable. The role on an already existing group might
        //// be changed in the Group Configuration Manager. The enterprise the Setup application will take the role as
        //// a parameter when creating a new group configuration.
        public virtual GroupRole Role { get; internal set; }

        //// The finised folder for the group's authors
        public virtual FolderItem FinishedFolderInAuthorRole { get; internal set; }

        public virtual Boolean IsFinishedFolderLockedByGroupInAuthorRole { get; internal set; }

        public virtual String CentralDictationRootPath { get; internal set; }      
    }
}
