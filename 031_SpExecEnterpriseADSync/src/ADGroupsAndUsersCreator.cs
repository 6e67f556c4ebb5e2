/*
 * Sorts a flat list of users under the groups their AuthorGroupId points to and merges each
 * group's role from its members. It then splits every mixed-role group, except the default group,
 * into an author group and a new transcriptionist group. Finally it hands the per-role name maps
 * to ADFunctionality to create the groups and users. The GroupItem objects come from the caller's
 * groups list and their Role is changed in place. CreateGroupsAndUsersInAD only passes on Author
 * and Transcriptionist groups, so a group left at Both is skipped unless
 * IntegrateGroupsAndUsersList has split it first.
 */
using SpExec.Enterprise.ADSync.Common;
using SpExec.Enterprise.ConfigurationRoot.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpExec.Enterprise.ADSync
{
	public class ADGroupsAndUsersCreator
	{
		const string GroupNameTransPostfix = "_Trans";
		/// <summary>
		/// ID of the group that IntegrateGroupsAndUsersList never splits, even when its merged role
		/// is Both.
		/// </summary>
		int _defaultGroupId;

		public ADGroupsAndUsersCreator(int defaultGroupId)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "ADGroupsAndUsersCreator");
			this._defaultGroupId = defaultGroupId;
		}

		/// <summary>
		/// Returns an ADGroup/Users Structure that should be listed under the Group Folder tree
		/// </summary>
		public List<ADGroupItem> GetListOfGroupsAndUsers(List<GroupItem> groups, List<UserInformation> users)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "GetListOfGroupsAndUsers");
			List<ADGroupItem> result = new List<ADGroupItem>();
			foreach (UserInformation userInfo in users)
			{
				if (userInfo == null) continue;
				// Groups are matched by ID, first among the items already built and then in the
				// groups list.
				ADGroupItem adGroupItem = result.FirstOrDefault(x => x.GroupItem.ID == userInfo.AuthorGroupId);
				if (adGroupItem == null)
				{
					GroupItem gi = groups.FirstOrDefault(x => x.ID == userInfo.AuthorGroupId);
					// A user whose AuthorGroupId matches no group is dropped.
					if (gi == null) continue;
					adGroupItem = new ADGroupItem(gi, new List<UserInformation>() { userInfo });
					result.Add(adGroupItem);
				}
				else
				{
					// A user whose name is already a member is not added again, but its role still
					// takes part in the merge below.
					if (UserInformation.IndexOf(adGroupItem.Members, userInfo.Name) < 0) adGroupItem.Members.Add(userInfo);
				}
				// The role merge works like this: Undefined takes the user's role, and a different
				// defined role turns it into Both. Undefined users change nothing. For example, an
				// Author member followed by a Transcriptionist member gives Both, and it stays
				// Both after that.
				if (adGroupItem.GroupItem.Role == UserRole.Undefined) adGroupItem.GroupItem.Role = userInfo.Role;
				else
				{
					if (userInfo.Role != UserRole.Undefined)
					{
						if (adGroupItem.GroupItem.Role != userInfo.Role) adGroupItem.GroupItem.Role = UserRole.Both;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// If there is a AD Group that has Both Roles, this function will add TransRoleGroup Items and update their Roles
		/// </summary>
		public void IntegrateGroupsAndUsersList(List<ADGroupItem> adGroupItems)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "IntegrateGroupsAndUsersList");
			if (adGroupItems == null) return;

			// New transcriptionist groups get IDs counting down from -1, so the first one gets -1
			// and the second gets -2.
			int lastAddedTransGroupId = -1;
			List<string> allGroupNames = null;
			List<ADGroupItem> newAdGroupItems = new List<ADGroupItem>();
			foreach (ADGroupItem adGroupItem in adGroupItems)
			{
				if (adGroupItem==null) continue;
				if ((adGroupItem.GroupItem.Role == UserRole.Both) && (adGroupItem.GroupItem.ID != _defaultGroupId))
				{
					// The name list is built once, on the first split, and each generated name is
					// appended to it, so later generated names cannot repeat an earlier one.
					if (allGroupNames == null) allGroupNames = GetNamesListFromADGroupItemsCollection(adGroupItems);
					string name = GetOtherNameForTransRoleOfGroup(adGroupItem.GroupItem.Name, allGroupNames);

					ADGroupItem newADItem = new ADGroupItem(new GroupItem(lastAddedTransGroupId--, name, UserRole.Transcriptionist), new List<UserInformation>());
					newAdGroupItems.Add(newADItem);

					// A copy is passed because the method clears adGroupItem.Members, which is the
					// same list it would otherwise be reading from.
					DisperseMembersBetweenAuthorAndTransGroups(new List<UserInformation>(adGroupItem.Members), adGroupItem, newADItem);

					// After the split, the original group keeps only the author side.
					adGroupItem.GroupItem.Role = UserRole.Author;
					newADItem.GroupItem.Role = UserRole.Transcriptionist;

					allGroupNames.Add(name);
				}
			}
			// New items are appended after the loop, because adding to adGroupItems while
			// iterating over it with foreach would throw.
			adGroupItems.AddRange(newAdGroupItems);
		}

		/// <summary>
		/// This method creates groups and users in the Active Directory
		/// </summary>
		/// <param name="adGroupItems">assuming that DefaultGroup is not in this collection</param>
		public bool CreateGroupsAndUsersInAD(List<ADGroupItem> adGroupItems, out string[] groupsFailedToCreate, out string[] usersFaildToCreate)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "CreateGroupsAndUsersInAD");
			groupsFailedToCreate = null;
			usersFaildToCreate = null;
			if (adGroupItems != null)
			{
				ADFunctionality adfunc = ObjectFactory.GetInstance<ADFunctionality>(false);
				adfunc.CreateGroupsAndUsers(GetNamesOfGroupsAndUsersByAdRootGroups(adGroupItems), out groupsFailedToCreate, out usersFaildToCreate);
			}

			// Return status
			return (groupsFailedToCreate == null && usersFaildToCreate == null);
		}

		/// <summary>
		/// Returns groups with their users per role (i.e. [AuthorGroupsWithUsers, TransGroupsWithUsers]),
		/// only unique names are included into these dictionaries
		/// </summary>
		Dictionary<string, List<string>>[] GetNamesOfGroupsAndUsersByAdRootGroups(List<ADGroupItem> adGroupItems)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "GetNamesOfGroupsAndUsersByAdRootGroups");
			if (adGroupItems == null) return null;

			// Index 0 collects author groups and index 1 collects transcriptionist groups. Items
			// with the same group name merge their member lists, duplicate member names are
			// dropped, and groups whose role is Undefined or Both appear in neither map.
			Dictionary<string, List<string>>[] result = new Dictionary<string, List<string>>[] { new Dictionary<string, List<string>>(), new Dictionary<string, List<string>>() };
			foreach (ADGroupItem item in adGroupItems)
			{
				if (item.GroupItem.Role == UserRole.Author)
				{
					if (!result[0].ContainsKey(item.GroupItem.Name)) result[0][item.GroupItem.Name] = new List<string>();
					foreach (UserInformation mbr in item.Members)
					{
						if (!result[0][item.GroupItem.Name].Contains(mbr.Name)) result[0][item.GroupItem.Name].Add(mbr.Name);
					}
				}
				if (item.GroupItem.Role == UserRole.Transcriptionist)
				{
					if (!result[1].ContainsKey(item.GroupItem.Name)) result[1][item.GroupItem.Name] = new List<string>();
					foreach (UserInformation mbr in item.Members)
					{
						if (!result[1][item.GroupItem.Name].Contains(mbr.Name)) result[1][item.GroupItem.Name].Add(mbr.Name);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a list of names of groups from an ADGroupItems Collection
		/// </summary>
		List<string> GetNamesListFromADGroupItemsCollection(List<ADGroupItem> adGroupItems)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "GetNamesListFromADGroupItemsCollection");
			if (adGroupItems == null) return null;
			List<string> result = new List<string>();
			adGroupItems.ForEach(delegate (ADGroupItem item)
			{
				result.Add(item.GroupItem.Name);
			});
			return result;
		}

		/// <summary>
		/// Returns a pseudo/another name for trans role of an ADGroup, defined by groupName parameter
		/// </summary>
		string GetOtherNameForTransRoleOfGroup(string groupName, List<string> usedGroupNames)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "GetOtherNameForTransRoleOfGroup");
			if (usedGroupNames != null)
			{
				int index = 0;
				int max = 10000;
				// Comparison is trimmed and case-insensitive. For example, for "Sales" with
				// "Sales_Trans" and "sales_trans1" already used, the loop tries Sales_Trans, then
				// Sales_Trans1, and returns Sales_Trans2.
				string name = groupName + GroupNameTransPostfix;
				bool wasFound = false;
				while (index < max)
				{
					wasFound = false;
					foreach (string n in usedGroupNames)
					{
						if (!String.IsNullOrEmpty(n) && n.Trim().ToLower() == name.Trim().ToLower())
						{
							wasFound = true;
							break;
						}
					}
					if (!wasFound) return name;
					name = groupName + GroupNameTransPostfix + (++index).ToString();
				}
			}
			// Reached when usedGroupNames is null or after 10000 taken candidates; it returns the
			// plain suffixed name without checking it.
			return groupName + GroupNameTransPostfix;
		}

		/// <summary>
		/// Disperses set of users between Author and Trans groups.
		/// Clears members collections in each groups;
		/// </summary>
		/// <param name="allMembers"></param>
		/// <param name="authorGroupItem"></param>
		/// <param name="transGroupItem"></param>
		void DisperseMembersBetweenAuthorAndTransGroups(List<UserInformation> allMembers, ADGroupItem authorGroupItem, ADGroupItem transGroupItem)
		{
			Trace.LogEnter("ADGroupsAndUsersCreator", "DisperseMembersBetweenAuthorAndTransGroups");
			if (allMembers == null || authorGroupItem == null || transGroupItem == null) return;

			// Both lists are emptied and then refilled from allMembers. A Both member lands in
			// both groups, and an Undefined member lands in neither.
			authorGroupItem.Members.Clear();
			transGroupItem.Members.Clear();
			foreach (UserInformation mbr in allMembers)
			{
				if (mbr == null) continue;

				if (mbr.Role == UserRole.Author || mbr.Role == UserRole.Both) authorGroupItem.Members.Add(mbr);
				if (mbr.Role == UserRole.Transcriptionist || mbr.Role == UserRole.Both) transGroupItem.Members.Add(mbr);
			}
		}
	}

	public class ADGroupItem
	{
		/// <summary>
		/// The members list is stored as given, not copied, so later changes to it show through
		/// Members.
		/// </summary>
		public ADGroupItem(GroupItem groupItem, List<UserInformation> members)
		{
			GroupItem = groupItem;
			Members = members;
		}

		public GroupItem GroupItem { get; private set; }

		public List<UserInformation> Members { get; private set; }
	}

	public class GroupItem
	{
		/// <summary>
		/// The role starts as Undefined, which GetListOfGroupsAndUsers replaces with the first
		/// defined role among the group's members.
		/// </summary>
		public GroupItem(int id, string name) : this(id,name,UserRole.Undefined) { }
		public GroupItem(int id, string name, UserRole role)
		{
			ID = id;
			Name = name;
			Role = role;
		}

		public int ID { get; private set; }
		public string Name { get; set; }
		public UserRole Role { get; set; }
	}
}
