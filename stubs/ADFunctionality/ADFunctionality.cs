// Stand-in for the access layer to the Active Directory, a server that can't be had here. It reads the directory from
// an XML file whose path the app setting ADDirectoryFilePath gives (relative to the program's folder), on each call:
//   <Directory>
//     <Group Name="SEEAuthors">                 the root's author groups
//       <Group Name="Cardiology"><User Name="jdoe" DisplayName="John Doe" FirstName="John" LastName="Doe" /></Group>
//     </Group>
//     <Group Name="SEETranscriptionists">...</Group>   the root's transcriptionist groups
//     <Group Name="SEEAllowedAuthMobile"><User Name="jdoe" /></Group>   the authors allowed to use the mobile service
//   </Directory>
// Names are compared ignoring case. CreateGroupsAndUsers writes the groups it creates to the file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SpExec.Enterprise.ADSync.Common
{
    public class ADFunctionality
    {
        public const string AuthorsAllowedToUseMobile = "SEEAllowedAuthMobile";
        private const string AuthorsRootGroup = "SEEAuthors";
        private const string TranscriptionistsRootGroup = "SEETranscriptionists";

        private static string DirectoryFilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ADDirectoryFilePath"]); }
        }

        /// <summary>
        /// Whether the directory holds the root's author and transcriptionist groups; the ones it lacks when
        /// listInvalidGroups.
        /// </summary>
        public (bool, List<string>) IsSEEADRootValidExt(bool listInvalidGroups)
        {
            var directory = XDocument.Load(DirectoryFilePath);
            var missingGroups = new[] { AuthorsRootGroup, TranscriptionistsRootGroup }.Where(name => RootGroup(directory, name) == null).ToList();
            return (missingGroups.Count == 0, listInvalidGroups ? missingGroups : null);
        }

        /// <summary>
        /// Whether the group of the authors allowed to use the mobile service is there and holds users only.
        /// </summary>
        public bool CheckSEEAllowedAuthMobileGroupValidity()
        {
            var group = RootGroup(XDocument.Load(DirectoryFilePath), AuthorsAllowedToUseMobile);
            return group != null && !group.Elements("Group").Any();
        }

        /// <summary>
        /// The author (or transcriptionist) groups with their users; null when the directory lacks the root group of
        /// the role. A user in several groups of the role stands only in the one the whitelist (user name: group name
        /// in the root) names for it, else in the first. A group twice in the role, or a user twice in a group, is
        /// refused with a DuplicatedADEntryException.
        /// </summary>
        public Dictionary<string, ADUser[]> GetGroupsWithUsers(bool isAuthor, Dictionary<string, string> whitelist)
        {
            var root = RootGroup(XDocument.Load(DirectoryFilePath), isAuthor ? AuthorsRootGroup : TranscriptionistsRootGroup);
            if (root == null)
            {
                return null;
            }

            var groups = root.Elements("Group").ToList();
            ThrowIfDuplicated(null, groups);
            groups.ForEach(group => ThrowIfDuplicated(Name(group), group.Elements("User")));

            return groups.ToDictionary(Name, group => group.Elements("User")
                .Where(user => GroupOf(Name(user), groups, whitelist) == group)
                .Select(user => new ADUser
                {
                    Name = Name(user),
                    DisplayName = (string)user.Attribute("DisplayName"),
                    FirstName = (string)user.Attribute("FirstName"),
                    LastName = (string)user.Attribute("LastName")
                }).ToArray(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The display name of each user; null for a user the directory doesn't know or shows without one.
        /// </summary>
        public Dictionary<string, string> GetUsersDisplayName(IEnumerable<string> userNames)
        {
            var directory = XDocument.Load(DirectoryFilePath);
            var displayNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var userName in userNames)
            {
                displayNames[userName] = DisplayNameOf(directory, userName);
            }
            return displayNames;
        }

        /// <summary>
        /// The members of the group AuthorsAllowedToUseMobile: valid are those in an author group, invalid the others.
        /// </summary>
        public EMSUsers CollectEMSUsers()
        {
            var directory = XDocument.Load(DirectoryFilePath);
            var authors = RootGroup(directory, AuthorsRootGroup)?.Elements("Group").Elements("User").Select(Name).ToList() ?? new List<string>();
            var members = RootGroup(directory, AuthorsAllowedToUseMobile).Elements("User")
                .Select(user => new EMSUser { LoginName = Name(user), DisplayedName = DisplayNameOf(directory, Name(user)) })
                .ToLookup(user => authors.Contains(user.LoginName, StringComparer.OrdinalIgnoreCase));
            return new EMSUsers { ValidUsers = members[true].ToArray(), InvalidUsers = members[false].ToArray() };
        }

        /// <summary>
        /// Creates the author groups ([0]) and the transcriptionist groups ([1]) with their users (which keep the
        /// names they have elsewhere in the directory). A group fails, and its users with it, when the directory lacks
        /// the root group of its role or has the group there already. The failures are null when there are none.
        /// </summary>
        public void CreateGroupsAndUsers(Dictionary<string, List<string>>[] groupsWithUsersPerRole, out string[] groupsFailedToCreate, out string[] usersFailedToCreate)
        {
            var directory = XDocument.Load(DirectoryFilePath);
            var failedGroups = new List<string>();
            var failedUsers = new List<string>();
            var rootGroups = new[] { AuthorsRootGroup, TranscriptionistsRootGroup };

            for (int i = 0; i < rootGroups.Length; i++)
            {
                var root = RootGroup(directory, rootGroups[i]);
                foreach (var group in groupsWithUsersPerRole[i])
                {
                    if (root == null || root.Elements("Group").Any(existing => NameIs(existing, group.Key)))
                    {
                        failedGroups.Add(group.Key);
                        failedUsers.AddRange(group.Value);
                        continue;
                    }

                    root.Add(new XElement("Group", new XAttribute("Name", group.Key), group.Value.Select(userName =>
                        new XElement(directory.Descendants("User").FirstOrDefault(user => NameIs(user, userName))
                            ?? new XElement("User", new XAttribute("Name", userName))))));
                }
            }

            directory.Save(DirectoryFilePath);
            groupsFailedToCreate = failedGroups.Count > 0 ? failedGroups.ToArray() : null;
            usersFailedToCreate = failedUsers.Count > 0 ? failedUsers.Distinct(StringComparer.OrdinalIgnoreCase).ToArray() : null;
        }

        private static XElement RootGroup(XDocument directory, string name)
        {
            return directory.Root.Elements("Group").FirstOrDefault(group => NameIs(group, name));
        }

        // the group of the role a user stands in: the whitelisted one where the user is in it, else the first
        private static XElement GroupOf(string userName, List<XElement> groups, Dictionary<string, string> whitelist)
        {
            var whitelistedGroup = whitelist.FirstOrDefault(entry => string.Equals(entry.Key, userName, StringComparison.OrdinalIgnoreCase)).Value;
            var userGroups = groups.Where(group => group.Elements("User").Any(user => NameIs(user, userName))).ToList();
            return userGroups.FirstOrDefault(group => NameIs(group, whitelistedGroup)) ?? userGroups[0];
        }

        private static string DisplayNameOf(XDocument directory, string userName)
        {
            return directory.Descendants("User").Where(user => NameIs(user, userName))
                .Select(user => (string)user.Attribute("DisplayName")).FirstOrDefault(displayName => displayName != null);
        }

        private static void ThrowIfDuplicated(string container, IEnumerable<XElement> entries)
        {
            var duplicatedEntries = entries.GroupBy(Name, StringComparer.OrdinalIgnoreCase).Where(entry => entry.Count() > 1).Select(entry => entry.Key).ToList();
            if (duplicatedEntries.Count > 0)
            {
                throw new DuplicatedADEntryException(container, duplicatedEntries);
            }
        }

        private static string Name(XElement entry)
        {
            return (string)entry.Attribute("Name");
        }

        private static bool NameIs(XElement entry, string name)
        {
            return string.Equals(Name(entry), name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
