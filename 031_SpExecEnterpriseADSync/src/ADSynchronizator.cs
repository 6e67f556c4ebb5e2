/*
 * Builds a change set between the Active Directory groups and the groups and users held in the
 * repository, then applies that change set to the repository. The constructor stores the
 * repository and runs Initialize. Initialize compares the author and transcriptionist AD groups
 * with the repository, fills ADChangesDataSet with group, user and group-less user rows tagged by
 * change state, and sets IsADChanged when anything differs. SynchronizeSEERootWithAD later reads
 * the dataset, sorts its rows into batches by change state and issues the repository calls.
 * Initialize must therefore have run before a synchronization.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Zentevik.GALNENIA.SpeechExec.Core;

using SpExec.Enterprise.ADSync.Common;
using SpExec.Enterprise.ConfigurationRoot;
using Storage = SpExec.Enterprise.ConfigurationRoot.Storage;

using Trace = Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ADSync
{
    public class ADSynchronizator
    {
        public ADSynchronizator(
            Dictionary<string, ADUser[]> authorGroupsWithUsers,
            Dictionary<string, ADUser[]> transGroupsWithUsers,
            Repository repository)
        {
            Trace.LogEnter();
            // The repository is assigned before Initialize runs because Initialize reads group
            // roles, user groups and group names from it.
            this._repository = repository;
            this.Initialize(authorGroupsWithUsers, transGroupsWithUsers);
        }
        private Repository _repository;

        /// <summary>
        /// Filled by Initialize and read, not modified, by SynchronizeSEERootWithAD.
        /// </summary>
        public DSADChanges ADChangesDataSet { get; private set;}

        /// <summary>
        /// Becomes true once Initialize records any non-Intact group or user row, or any repository
        /// user not found in AD.
        /// </summary>
        public virtual bool IsADChanged { get; private set; }

        /// <summary>
        /// Turns the rows of ADChangesDataSet into batched repository calls per group, then saves
        /// the group definition file once at the end.
        /// </summary>
        internal virtual void SynchronizeSEERootWithAD()
        {
            Trace.LogEnter();
            var addedGroups = new Dictionary<string, Storage.GroupRole>();
            var changedGroups = new Dictionary<string, Storage.GroupRole>();
            var deletedGroups = new List<string>();
            var addedUsersWithGroup = new Dictionary<string, Dictionary<string, string>>(); // key - group id; val - [user id, displayName]
            var usersToAddInGroup = new Dictionary<string, List<string>>(); // adding users that were previously removed
            var usersToRemoveFromGroup = new Dictionary<string, List<string>>();
            // Rows in the Intact or UsersChanged state fall through the switch and cause no
            // group-level call.
            foreach (var group in this.ADChangesDataSet.Group)
            {
                switch (group.ChangeState)
                {
                    case ADChangeState.Added:
                        addedGroups[group.Name] = group.GroupRole;
                        break;
                    case ADChangeState.Deleted:
                        deletedGroups.Add(group.Name);
                        break;
                    case ADChangeState.Changed:
                        changedGroups[group.Name] = group.GroupRole;
                        break;
                }
            }
            // When this setting is off, added users are passed on with a null display name.
            bool UseDisplayName = this._repository.Settings.UseDisplayedUserNames;
            foreach (var user in this.ADChangesDataSet.User)
            {
                switch (user.ChangeState)
                {
                    case ADChangeState.Added:
                        // The inner Dictionary.Add throws if the same user name reaches one group
                        // twice as Added.
                        if (addedUsersWithGroup.ContainsKey(user.GroupName))
                        {
                            addedUsersWithGroup[user.GroupName].Add(user.UserName, UseDisplayName ? user.DisplayName : null);
                        }
                        else
                        {
                            addedUsersWithGroup[user.GroupName] = new Dictionary<string, string> {
                                { user.UserName, UseDisplayName ? user.DisplayName : null }
                            };
                        }
                        break;
                    case ADChangeState.Deleted:
                        // this returns the group that the user belonged to before the change
                        if (usersToRemoveFromGroup.ContainsKey(user.GroupName))
                        {
                            usersToRemoveFromGroup[user.GroupName].Add(user.UserName);
                        }
                        else
                        {
                            usersToRemoveFromGroup[user.GroupName] = new List<string> { user.UserName };
                        }
                        break;
                    case ADChangeState.Changed:
                        // this will return the new group of this user
                        var userDeleted = this.ADChangesDataSet.User.FindByGroupNameUserName(user.OriginalGroupName, user.UserName);
                        // If the dataset still holds an Intact row for this user in the original
                        // group, AD still lists the user there, so only the move below is queued
                        // and no removal.
                        if (userDeleted == null || userDeleted.ChangeState != ADChangeState.Intact)
                        {
                            if (usersToRemoveFromGroup.ContainsKey(user.OriginalGroupName))
                            {
                                usersToRemoveFromGroup[user.OriginalGroupName].Add(user.UserName);
                            }
                            else
                            {
                                usersToRemoveFromGroup[user.OriginalGroupName] = new List<string> { user.UserName };
                            }
                        }

                        // Every changed user is queued for MoveUsers into the new group, whether
                        // or not a removal was queued above.
                        if (usersToAddInGroup.ContainsKey(user.GroupName))
                        {
                            usersToAddInGroup[user.GroupName].Add(user.UserName);
                        }
                        else
                        {
                            usersToAddInGroup[user.GroupName] = new List<string> { user.UserName };
                        }

                        break;
                }
            }

            // Repository users absent from every AD group are deleted before any group or
            // membership change is applied.
            this._repository.DeleteUsers(this.ADChangesDataSet.UserWithoutGroup.Users);

            // Groups are added and re-roled before users are added or moved, and group deletions
            // come only after user removals and moves.
            foreach (var addedGroup in addedGroups)
            {
                this._repository.AddGroup(addedGroup.Key, addedGroup.Value);
            }

            foreach (var changedGroup in changedGroups)
            {
                this._repository.ChangeGroupRole(changedGroup.Key, changedGroup.Value);
            }

            foreach (var addedUsers in addedUsersWithGroup)
            {
                this._repository.AddUsers(addedUsers.Key, addedUsers.Value);
            }

            foreach (var usersToRemove in usersToRemoveFromGroup)
            {
                this._repository.RemoveUserFromGroup(usersToRemove.Value.ToArray(), usersToRemove.Key);
            }

            foreach (var usersToAdd in usersToAddInGroup)
            {
                this._repository.MoveUsers(usersToAdd.Value.ToArray(), usersToAdd.Key);
            }

            this._repository.DeleteGroups(deletedGroups.ToArray());
            this._repository.SaveGroupDefinitionFile();
        }

        /// <summary>
        /// Compares the two AD group maps with the repository in two passes: AD groups first,
        /// marking each group and member as Added, Changed or Intact, then repository groups,
        /// marking groups and members missing from AD as Deleted and collecting users found in no
        /// AD group.
        /// </summary>
        protected virtual void Initialize(Dictionary<string, ADUser[]> authorGroupsWithUsers, Dictionary<string, ADUser[]> transGroupsWithUsers)
        {
            Trace.LogEnter();
            this.IsADChanged = false;
            this.ADChangesDataSet = new DSADChanges();
            // Pairs each role with its AD groups so that both roles are walked by one loop.
            var groupsList = new Dictionary<Storage.GroupRole, Dictionary<string, ADUser[]>>
            {
                { Storage.GroupRole.Author, authorGroupsWithUsers },
                { Storage.GroupRole.Transcriptionist, transGroupsWithUsers }
            };
            // Despite its name, this set holds the lowercased group names already processed. A
            // group name listed under both roles, or twice with different case, is handled only
            // the first time it is met.
            SortedSet<string> usersInGroup = new SortedSet<string>();
            SortedSet<string> uniqueAdUsers = new SortedSet<string>();
            // Each role's set holds user names, compared case-sensitively. A user listed in two
            // groups of the same role gets a row only for the first group.
            var adGroupsPerRole = new Dictionary<Storage.GroupRole, SortedSet<string>>();

            foreach (var role in groupsList.Keys)
            {
                var adGroups = new SortedSet<string>();
                adGroupsPerRole[role] = adGroups;
                foreach (var groupName in groupsList[role].Keys)
                {
                    if (!usersInGroup.Contains(groupName.ToLower()))
                    {
                        usersInGroup.Add(groupName.ToLower());
                        // oldRole is null when the repository does not know the group. The state
                        // of the returned row is then checked against Intact.
                        Storage.GroupRole? oldRole = this._repository.GetGroupRole(groupName);
                        DSADChanges.GroupRow newGroup = this.ADChangesDataSet.Group.AddGroup(oldRole, groupName, role);
                        if (newGroup.ChangeState != ADChangeState.Intact)
                        {
                            this.IsADChanged = true;
                        }

                        // if the set of users changes then it changes its changeState for the case the group is not changed
                        // if group is changed, its changeState will be changed anyway
                        bool usersChange = false;
                        foreach (var user in groupsList[role][groupName])
                        {
                            if (!adGroups.Contains(user.Name))
                            {
                                adGroups.Add(user.Name);
                                if (!uniqueAdUsers.Contains(user.Name))
                                {
                                    uniqueAdUsers.Add(user.Name);
                                }

                                // Example: the repository has user u1 in group G1 for this role.
                                // If AD lists u1 in g1, the row is Intact, because the comparison
                                // ignores case. If AD lists u1 in G2, the row is Changed with
                                // original group G1. If the repository has no group for u1, the
                                // row is Added.
                                string oldGroup = this._repository.GetGroupNameOfUser(user.Name, role);
                                if (oldGroup == null)
                                {
                                    this.ADChangesDataSet.User.AddUser(newGroup, user.Name, ADChangeState.Added, user.DisplayName);
                                    if (!this.IsADChanged)
                                    {
                                        this.IsADChanged = true;
                                    }
                                    usersChange = true;
                                }
                                else if (string.Compare(oldGroup, groupName, true) == 0)
                                {
                                    this.ADChangesDataSet.User.AddUser(newGroup, user.Name, ADChangeState.Intact, user.DisplayName, oldGroup);
                                }
                                else
                                {
                                    this.ADChangesDataSet.User.AddUser(newGroup, user.Name, ADChangeState.Changed, user.DisplayName, oldGroup);
                                    if (!this.IsADChanged)
                                    {
                                        this.IsADChanged = true;
                                    }
                                    usersChange = true;
                                }
                            }
                        }

                        if (usersChange && newGroup.ChangeState == ADChangeState.Intact)
                        {
                            newGroup.ChangeState = ADChangeState.UsersChanged; // the group is unchanged but some of its users changed
                        }
                    }
                }
            }

            // Second pass over every repository group, looking for groups and users that AD no
            // longer has.
            var seeGroups = this._repository.GetAllGroupNames();
            var lostUsers = new Dictionary<string, DSADChanges.GroupRow>(); // The list of users that are set in the SEE group definition file but do not exist in AD
            var adUserInfoManager = ObjectFactory.GetInstance<ADFunctionality>();
            foreach (var group in seeGroups)
            {
                DSADChanges.GroupRow deletedGroup = null;
                if (group != "DEFAULT_GROUP_3957284_3105403") // we currently don't support removing the default group
                {
                    // A group is matched against the lowercased AD names collected above. A
                    // missing group gets a Deleted row with its stored role, or None when the
                    // repository returns no role.
                    if (!usersInGroup.Contains(group.ToLower()))
                    {
                        Storage.GroupRole? deletedRole = this._repository.GetGroupRole(group);

                        deletedGroup = this.ADChangesDataSet.Group.AddGroup(group, deletedRole.HasValue ? deletedRole.Value : Storage.GroupRole.None,
                            ADChangeState.Deleted);
                        if (deletedGroup.ChangeState != ADChangeState.Intact)
                        {
                            this.IsADChanged = true;
                        }
                    }
                    else
                    {
                        // A group that is still in AD reuses its existing row, so that members
                        // removed from it can be attached there.
                        deletedGroup = this.ADChangesDataSet.Group.FindByName(group);
                    }
                }
                // For the default group, deletedGroup stays null. Its members can still become
                // group-less users but get no Deleted user rows.
                var allUsersInGroup = new List<string>(this._repository.GetAllUsersInGroup(group));
                foreach (var username in allUsersInGroup)
                {
                    // Users found in no AD group of either role are compared case-insensitively
                    // and collected once each, along with the row of the first group they were
                    // found in.
                    if (!uniqueAdUsers.Any(u => string.Compare(u, username, true) == 0)) // is this user a legitimate ad user
                    {
                        if (!lostUsers.Keys.Any(key => string.Compare(key, username, true) == 0))
                        {
                            lostUsers.Add(username, deletedGroup);
                        }                    
                    }

                    // A Deleted user row is added only when the first pass made no row for this
                    // user in this group, meaning AD no longer lists the user there. Display names
                    // are fetched one user at a time here.
                    if (deletedGroup != null && this.ADChangesDataSet.User.FindByGroupNameUserName(deletedGroup.Name, username) == null)
                    {
                        var usernameDiplayName = adUserInfoManager.GetUsersDisplayName(new string[] { username });
                        this.ADChangesDataSet.User.AddUser(deletedGroup, username, ADChangeState.Deleted, usernameDiplayName[username]);
                        if (!this.IsADChanged)
                        {
                            this.IsADChanged = true;
                        }
                        if (deletedGroup.ChangeState == ADChangeState.Intact)
                        {
                            deletedGroup.ChangeState = ADChangeState.UsersChanged;
                        }
                    }
                }
            }

            // Display names for group-less users are fetched in one batch. Each user's row names
            // the group it was found in, or the default group's display name when no group row was
            // recorded.
            if (lostUsers.Count > 0)
            {
                var usersDisplayernames = adUserInfoManager.GetUsersDisplayName(lostUsers.Keys);
                foreach (var username in lostUsers.Keys)
                {
                    this.ADChangesDataSet.UserWithoutGroup.AddUserWithoutGroupRow(username, usersDisplayernames[username],
                        lostUsers[username] != null ? lostUsers[username].Name : Repository.DisplayNameOfDefaultGroup);
                    if (!this.IsADChanged)
                    {
                        this.IsADChanged = true;
                    }
                }
            }
        }
    }
}
