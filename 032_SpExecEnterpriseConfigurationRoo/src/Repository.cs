using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using SpExec.Enterprise.ConfigurationRoot.Exceptions;
using SpExec.Enterprise.ConfigurationRoot.Interfaces;
using SpExec.Enterprise.ConfigurationRoot.Properties;
using SpExec.Enterprise.ConfigurationRoot.Storage;
using static Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ConfigurationRoot
{
    /// <summary>
    /// The groups, users and roles of an enterprise configuration root, with the root's lock and settings.
    /// The groups stand in the root's GroupDefinition.xml (Group elements: ID, Name, Role), the users and the groups
    /// they belong to in its RelationshipDefinition.xml (User elements: Name, DisplayName, AuthorGroupID,
    /// TranscriptionistGroupID; -1 for none). A user is in at most one group as author and one as transcriptionist;
    /// a group in role All holds its users in both roles.
    /// </summary>
    public class Repository
    {
        private const String GroupDefinitionFileName = "GroupDefinition.xml";
        private const String RelationshipDefinitionFileName = "RelationshipDefinition.xml";
        private const Int32 NoGroup = -1;

        private readonly String _seeRootPath;
        private SortedItemList<GroupInformation, Int32> _groups = new SortedItemList<GroupInformation, Int32>();
        private SortedItemList<UserInformation, String> _users = new SortedItemList<UserInformation, String>();

        public Repository(String seeRootPath)
        {
            LogEnter("Repository", "Repository", "{0}", seeRootPath);

            _seeRootPath = seeRootPath;
            Settings = new RepositorySettings(seeRootPath);
            AccessProvider = new RepositoryAccessProvider(seeRootPath);
        }

        /// <summary>
        /// The name the users see for the default group (DEFAULT_GROUP_3957284_3105403).
        /// </summary>
        public static String DisplayNameOfDefaultGroup
        {
            get { return Resources.TextDefaultGroupName; }
        }

        public RepositorySettings Settings { get; private set; }

        public IRepositoryAccessProvider AccessProvider { get; private set; }

        /// <summary>
        /// Reads the group and relationship definition files of the root.
        /// </summary>
        public void Initialize()
        {
            LogEnter("Repository", "Initialize");

            var groups = new SortedItemList<GroupInformation, Int32>();
            foreach (var group in ReadDefinitionFile(GroupDefinitionFileName, "GroupDefinition", nameof(Resources.TextErrorInvalidGroupDefinitionFile),
                element => new GroupInformation(
                    Int32.Parse(Attribute(element, "ID"), CultureInfo.InvariantCulture),
                    Attribute(element, "Name"),
                    (GroupRole)Enum.Parse(typeof(GroupRole), Attribute(element, "Role")))))
            {
                groups.Add(group);
            }

            var users = new SortedItemList<UserInformation, String>();
            foreach (var user in ReadDefinitionFile(RelationshipDefinitionFileName, "RelationshipDefinition", nameof(Resources.TextErrorInvalidRelationshipDefinitionFile),
                element => NewUserInformation(
                    Attribute(element, "Name"),
                    (String)element.Attribute("DisplayName"),
                    Int32.Parse(Attribute(element, "AuthorGroupID"), CultureInfo.InvariantCulture),
                    Int32.Parse(Attribute(element, "TranscriptionistGroupID"), CultureInfo.InvariantCulture))))
            {
                users.Add(user);
            }

            _groups = groups;
            _users = users;
        }

        public String[] GetAllGroupNames()
        {
            LogEnter("Repository", "GetAllGroupNames");

            return _groups.Select(group => group.Name).ToArray();
        }

        /// <summary>
        /// The group of that name, null when there is none.
        /// </summary>
        public GroupInformation GetGroupInformation(String groupName)
        {
            LogEnter("Repository", "GetGroupInformation", "{0}", groupName);

            return _groups.FirstOrDefault(group => String.Equals(group.Name, groupName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The role of the group, null when there is no such group.
        /// </summary>
        public GroupRole? GetGroupRole(String groupName)
        {
            LogEnter("Repository", "GetGroupRole", "{0}", groupName);

            return GetGroupInformation(groupName)?.Role;
        }

        public String[] GetAllUsersInGroup(String groupName)
        {
            LogEnter("Repository", "GetAllUsersInGroup", "{0}", groupName);

            var id = GetExistingGroup(groupName).ID;
            return _users.Where(user => user.AuthorGroupId == id || user.TranscriptionistGroupId == id).Select(user => user.Name).ToArray();
        }

        /// <summary>
        /// The name of the group the user is in for the role (the transcriptionist's group for Transcriptionist, else the
        /// author's group), null when the user or such a group doesn't exist.
        /// </summary>
        public String GetGroupNameOfUser(String userName, GroupRole role)
        {
            LogEnter("Repository", "GetGroupNameOfUser", "{0}, {1}", userName, role);

            var user = _users.GetElementByKey(userName.ToLower());
            if (user == null)
            {
                return null;
            }

            var group = _groups.GetElementByKey(role == GroupRole.Transcriptionist ? user.TranscriptionistGroupId : user.AuthorGroupId);
            return group?.Name;
        }

        public void AddGroup(String groupName, GroupRole role)
        {
            LogEnter("Repository", "AddGroup", "{0}, {1}", groupName, role);

            if (GetGroupInformation(groupName) != null)
            {
                throw Error(nameof(Resources.ERROR_GROUP_NAME_ALREADY_EXISTS), null, groupName);
            }

            //// The groups are sorted by their ID: the last one has the highest
            var id = _groups.Count == 0 ? 1 : _groups[_groups.Count - 1].ID + 1;
            _groups.Add(new GroupInformation(id, groupName, role));
        }

        /// <summary>
        /// Changes the role of the group; its users follow it into the roles it has now, where they aren't in another
        /// group for that role, and leave the roles it no longer has.
        /// </summary>
        public void ChangeGroupRole(String groupName, GroupRole role)
        {
            LogEnter("Repository", "ChangeGroupRole", "{0}, {1}", groupName, role);

            var group = GetExistingGroup(groupName);
            group.Role = role;
            var roles = ToUserRole(role);

            foreach (var user in _users.Where(user => user.AuthorGroupId == group.ID || user.TranscriptionistGroupId == group.ID).ToArray())
            {
                SetGroups(user,
                    ChangedGroupId(user.AuthorGroupId, group.ID, roles.HasAuthorRole()),
                    ChangedGroupId(user.TranscriptionistGroupId, group.ID, roles.HasTranscriptionistRole()),
                    user.DisplayName);
            }
        }

        /// <summary>
        /// Adds the users (name, display name or null) to the group in its roles; a user that isn't in the root yet is
        /// created. A user that is in another group for one of these roles is refused.
        /// </summary>
        public void AddUsers(String groupName, Dictionary<String, String> usersWithDisplayNames)
        {
            LogEnter("Repository", "AddUsers", "{0}", groupName);

            var group = GetExistingGroup(groupName);
            var roles = ToUserRole(group.Role);

            foreach (var userWithDisplayName in usersWithDisplayNames)
            {
                var user = _users.GetElementByKey(userWithDisplayName.Key.ToLower())
                           ?? NewUserInformation(userWithDisplayName.Key, null, NoGroup, NoGroup);

                if ((roles.HasAuthorRole() && user.AuthorGroupId != NoGroup && user.AuthorGroupId != group.ID) ||
                    (roles.HasTranscriptionistRole() && user.TranscriptionistGroupId != NoGroup && user.TranscriptionistGroupId != group.ID))
                {
                    throw Error(nameof(Resources.ERROR_USER_NAME_ALREADY_EXISTS), null, user.Name);
                }

                SetGroups(user,
                    roles.HasAuthorRole() ? group.ID : user.AuthorGroupId,
                    roles.HasTranscriptionistRole() ? group.ID : user.TranscriptionistGroupId,
                    userWithDisplayName.Value ?? user.DisplayName);
            }
        }

        /// <summary>
        /// Takes the users out of the group. A user that is not in the root is passed over: the AD synchronization
        /// removes users from their groups after it has deleted them, and may name a user twice.
        /// </summary>
        public void RemoveUserFromGroup(String[] userNames, String groupName)
        {
            LogEnter("Repository", "RemoveUserFromGroup", "{0}", groupName);

            var group = GetExistingGroup(groupName);

            foreach (var userName in userNames)
            {
                var user = _users.GetElementByKey(userName.ToLower());
                if (user != null)
                {
                    SetGroups(user,
                        user.AuthorGroupId == group.ID ? NoGroup : user.AuthorGroupId,
                        user.TranscriptionistGroupId == group.ID ? NoGroup : user.TranscriptionistGroupId,
                        user.DisplayName);
                }
            }
        }

        /// <summary>
        /// Puts the users into the group for its roles, out of the groups they had for these roles.
        /// </summary>
        public void MoveUsers(String[] userNames, String groupName)
        {
            LogEnter("Repository", "MoveUsers", "{0}", groupName);

            var group = GetExistingGroup(groupName);
            var roles = ToUserRole(group.Role);

            foreach (var userName in userNames)
            {
                var user = GetExistingUser(userName);
                SetGroups(user,
                    roles.HasAuthorRole() ? group.ID : user.AuthorGroupId,
                    roles.HasTranscriptionistRole() ? group.ID : user.TranscriptionistGroupId,
                    user.DisplayName);
            }
        }

        public void DeleteUsers(IEnumerable<String> userNames)
        {
            LogEnter("Repository", "DeleteUsers");

            foreach (var userName in userNames)
            {
                _users.Remove(GetExistingUser(userName));
            }
        }

        /// <summary>
        /// Deletes the groups; their users are in no group for those roles afterwards.
        /// </summary>
        public void DeleteGroups(String[] groupNames)
        {
            LogEnter("Repository", "DeleteGroups");

            foreach (var groupName in groupNames)
            {
                var group = GetExistingGroup(groupName);
                RemoveUserFromGroup(GetAllUsersInGroup(group.Name), group.Name);
                _groups.Remove(group);
            }
        }

        /// <summary>
        /// Writes the groups and the users' relationships to the root's definition files.
        /// </summary>
        public void SaveGroupDefinitionFile()
        {
            LogEnter("Repository", "SaveGroupDefinitionFile");

            SaveDefinitionFile(GroupDefinitionFileName, new XElement("GroupDefinition",
                _groups.Select(group => new XElement("Group",
                    new XAttribute("ID", group.ID),
                    new XAttribute("Name", group.Name),
                    new XAttribute("Role", group.Role)))));

            SaveDefinitionFile(RelationshipDefinitionFileName, new XElement("RelationshipDefinition",
                _users.Select(user => new XElement("User",
                    new XAttribute("Name", user.Name),
                    user.IsDisplayNameSet ? new XAttribute("DisplayName", user.DisplayName) : null,
                    new XAttribute("AuthorGroupID", user.AuthorGroupId),
                    new XAttribute("TranscriptionistGroupID", user.TranscriptionistGroupId)))));
        }

        private GroupInformation GetExistingGroup(String groupName)
        {
            return GetGroupInformation(groupName) ?? throw Error(nameof(Resources.ERROR_GROUP_NOT_FOUND), null, groupName);
        }

        private UserInformation GetExistingUser(String userName)
        {
            return _users.GetElementByKey(userName.ToLower()) ?? throw Error(nameof(Resources.ERROR_USER_NOT_FOUND), null, userName);
        }

        //// UserInformation keeps its role: a user whose groups change is replaced
        private void SetGroups(UserInformation user, Int32 authorGroupId, Int32 transcriptionistGroupId, String displayName)
        {
            _users.Remove(user);
            _users.Add(NewUserInformation(user.Name, displayName, authorGroupId, transcriptionistGroupId));
        }

        private static UserInformation NewUserInformation(String name, String displayName, Int32 authorGroupId, Int32 transcriptionistGroupId)
        {
            var role = authorGroupId == NoGroup ?
                (transcriptionistGroupId == NoGroup ? UserRole.Undefined : UserRole.Transcriptionist) :
                (transcriptionistGroupId == NoGroup ? UserRole.Author : UserRole.Both);

            return new UserInformation(name, authorGroupId, transcriptionistGroupId, role, null, displayName);
        }

        private static UserRole ToUserRole(GroupRole role)
        {
            switch (role)
            {
                case GroupRole.Author:
                    return UserRole.Author;
                case GroupRole.Transcriptionist:
                    return UserRole.Transcriptionist;
                case GroupRole.All:
                    return UserRole.Both;
                default:
                    return UserRole.Undefined;
            }
        }

        //// A member of a group that changes its role: in the role when the group has it (unless it is in another group
        //// for it), out of it when the group no longer has it
        private static Int32 ChangedGroupId(Int32 currentGroupId, Int32 groupId, Boolean groupHasRole)
        {
            if (groupHasRole)
            {
                return currentGroupId == NoGroup ? groupId : currentGroupId;
            }

            return currentGroupId == groupId ? NoGroup : currentGroupId;
        }

        private List<T> ReadDefinitionFile<T>(String fileName, String rootName, String invalidFileResourceName, Func<XElement, T> read)
        {
            var path = Path.Combine(_seeRootPath, fileName);

            if (!File.Exists(path))
            {
                throw Error(nameof(Resources.TextErrorFileNotFound), null, path);
            }

            try
            {
                var root = XDocument.Load(path).Root;
                if (root.Name != rootName)
                {
                    throw new FormatException("The root element is not " + rootName + ".");
                }

                return root.Elements().Select(read).ToList();
            }
            catch (Exception ex) when (ex is XmlException || ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                throw Error(invalidFileResourceName, ex, path);
            }
        }

        private static String Attribute(XElement element, String name)
        {
            return (String)element.Attribute(name) ?? throw new FormatException("Attribute " + name + " is missing.");
        }

        private void SaveDefinitionFile(String fileName, XElement content)
        {
            var path = Path.Combine(_seeRootPath, fileName);

            try
            {
                new XDocument(content).Save(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                throw Error(nameof(Resources.ERROR_CANNOT_SAVE_GROUP_DEFINITION_FILE), ex, path, ex.Message);
            }
        }

        //// The exception's message in English, its localized message in the program's language
        private static EnterpriseConfiguratioRootExceptionBase Error(String resourceName, Exception innerException, params Object[] args)
        {
            return new EnterpriseConfiguratioRootExceptionBase(
                String.Format(Resources.ResourceManager.GetString(resourceName, CultureInfo.InvariantCulture), args),
                String.Format(Resources.ResourceManager.GetString(resourceName, Resources.Culture), args),
                innerException);
        }
    }
}
