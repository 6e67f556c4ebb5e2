using System;
using System.Collections.Generic;
using System.Linq;

using Zentevik.GALNENIA.SpeechExec.Common.GroupSettings.Datasets;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using static Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public class UserInformation : BaseInformation<string>
    {
        /// <summary>
        /// Additional ctor used when importing (Sync from AD)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="groupID"></param>
        /// <param name="transcriptionistGroupID"></param>
        /// <param name="userRole"></param>
        public UserInformation(String name, Int32 groupID, Int32 transcriptionistGroupID, UserRole userRole)
            : base(name)
        {
            LogEnter("UserData", "UserData", "{0}, {1}, {2}, {3}", name, userRole, groupID, transcriptionistGroupID);

            Role = userRole;
            AuthorGroupId = groupID;
            TranscriptionistGroupId = transcriptionistGroupID;
        }

        internal UserInformation(String name, Int32 groupID, Int32 transcriptionistGroupID, UserRole userRole, Dictionary<RelationshipFolderType, FolderItem> relationshipFolders) : this (name, groupID, transcriptionistGroupID, userRole)
        {
            _relationshipFolders = relationshipFolders;
        }

        internal UserInformation(String name, Int32 groupID, Int32 transcriptionistGroupID, UserRole userRole, Dictionary<RelationshipFolderType, FolderItem> relationshipFolders, String userDisplayName)
            : this(name, groupID, transcriptionistGroupID, userRole, relationshipFolders)
        {
            DisplayName = userDisplayName;
        }

        public String Name { get { return base.Key; } }

        internal override string Key { get { return base.Key.ToLower(); } }

		//// The 'user name' used by the end user in the system. This is not necessarily equal
		//// to the 'user name' defined in the user administration; i.e. when you want to put a lastname in front
		//// of an author name. If the defined DisplayName begins with # this name is not defined, but indicated a
		//// deleted user. DeletedName = DisplayNameStart.Substring(1).
		public String DisplayName { get; internal set; }

        public virtual UserRole Role { get; private set; }
       
		public virtual Int32 AuthorGroupId { get; internal set; }

		public virtual Int32 TranscriptionistGroupId { get; internal set; }


        private Dictionary<RelationshipFolderType, FolderItem> _relationshipFolders;


		public Boolean IsDisplayNameSet
		{
			get
			{
				return (DisplayName != null);
			}
		}



		public virtual FolderItem this[RelationshipFolderType folderType]
		{
			get
			{
				if (_relationshipFolders == null)
				{
					return null;
				}
				FolderItem folder;
				_relationshipFolders.TryGetValue(folderType, out folder);
				return folder;
			}
			set
			{
				if (_relationshipFolders == null)
				{
					_relationshipFolders = new Dictionary<RelationshipFolderType, FolderItem>();
				}
				_relationshipFolders[folderType] = value;
			}
		}

		public static Int32 IndexOf(List<UserInformation> list, string userName)
		{
			if (list != null && userName != null)
			{
				userName = userName.Trim().ToLower();
				for (int i = 0; i < list.Count; i++)
				{
					if (list[i].Name.Trim().ToLower() == userName)
					{
						return i;
					}
				}
			}
			return -1;
		}

	}
}
