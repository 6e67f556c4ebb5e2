/*
 * Tests the directory synchronization wizard's view model and its helpers against a root folder
 * built fresh for each test in the temp directory, plus a directory XML file whose path comes from
 * the app settings. Each test writes the root's settings, group and relationship files through
 * WriteRoot and writes the directory file. It then steps the wizard with Next and Back, polling
 * through WaitForPage until the wanted page is reached and no work is running. Outcomes are read
 * back through a newly initialized Repository, the XML and JSON files left in the root, and
 * whether the root's lock can be taken. xUnit makes a new instance for each test, so the
 * constructor and Dispose bracket every test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using SpExec.Enterprise.ADSync;
using SpExec.Enterprise.ADSync.Common;
using SpExec.Enterprise.ConfigurationRoot;
using SpExec.Enterprise.ConfigurationRoot.Exceptions;
using SpExec.Enterprise.ConfigurationRoot.Storage;
using Xunit;
using Zentevik.GALNENIA.SpeechExec.Common.GroupSettings;

namespace ClientApps.Tests
{
    public class ADSyncTests : IDisposable
    {
        /// <summary>
        /// Used as the group with ID 1: the first test gives it role All, and the creator test
        /// passes that group to a creator built with 1, whose directory output then holds no such
        /// group.
        /// </summary>
        private const string DefaultGroup = "DEFAULT_GROUP_3957284_3105403";
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets its own folder
        /// name and no two tests share root files.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "ADSyncTests" + Guid.NewGuid().ToString("N"));
        // the stand-in's directory file, named by the tests' App.config
        private readonly string _directoryFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ADDirectoryFilePath"]);

        public ADSyncTests()
        {
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            // The recursive delete removes the root with all its files; File.Delete doesn't throw
            // when the directory file was never written.
            Directory.Delete(_root, true);
            File.Delete(_directoryFile);
        }

        // groups as "Name:Role", users as "Name:AuthorGroupID:TranscriptionistGroupID"; group IDs count from 1
        private void WriteRoot(string settings, string[] groups, params string[] users)
        {
            // The settings fragment goes inside one Settings element; an empty fragment gives an
            // empty element, so no setting is switched on.
            File.WriteAllText(Path.Combine(_root, "Settings.xml"), "<Settings>" + settings + "</Settings>");
            // IDs follow list order from 1. In the first test the default group is 1, Cardiology
            // 2, Surgery 3 and Typing 4, so "jdoe:2:-1" puts that user in Cardiology and -1 gives
            // no transcriptionist group.
            new XElement("GroupDefinition", groups.Select((group, i) => new XElement("Group",
                new XAttribute("ID", i + 1), new XAttribute("Name", group.Split(':')[0]), new XAttribute("Role", group.Split(':')[1]))))
                .Save(Path.Combine(_root, "GroupDefinition.xml"));
            new XElement("RelationshipDefinition", users.Select(user => new XElement("User", new XAttribute("Name", user.Split(':')[0]),
                new XAttribute("AuthorGroupID", user.Split(':')[1]), new XAttribute("TranscriptionistGroupID", user.Split(':')[2]))))
                .Save(Path.Combine(_root, "RelationshipDefinition.xml"));
        }

        /// <summary>
        /// The DisplayName attribute is left out when no display name is given, so a test can hold
        /// a user without one.
        /// </summary>
        private static string User(string name, string displayName = null)
        {
            return "<User Name='" + name + "'" + (displayName == null ? "" : " DisplayName='" + displayName + "'") + " />";
        }

        private static async Task WaitForPage(ADSynchronizationWizardVM wizard, ADSynchronizationWizardPages page)
        {
            // Gives up after 600 waits of 50 ms, about 30 seconds. A page counts as reached only
            // once the wizard is neither gathering information nor saving, and the assertion after
            // the loop reports the page actually reached.
            for (int i = 0; i < 600 && (wizard.CurrentPage != page || wizard.IsGatheringInformation || wizard.IsSavingChanges); i++)
            {
                await Task.Delay(50);
            }
            Assert.Equal(page, wizard.CurrentPage);
        }

        private Repository InitializedRepository()
        {
            // Initialize runs before any query; the tests use this repository only to read
            // results.
            var repository = new Repository(_root);
            repository.Initialize();
            return repository;
        }

        [Fact]
        public async Task Wizard_PreviewsTheDirectorysChanges_AndAppliesThemToTheRoot()
        {
            // The directory differs from the root in each of these ways. Radiology is new, so it
            // is Added. Surgery is absent, so it is Deleted and its only user ends up without a
            // group. Typing sits under the transcriptionist root while the root file calls it an
            // author group, so it is Changed. bwhite moves from Cardiology to Radiology, so
            // Cardiology also counts as UsersChanged.
            WriteRoot("<UseDisplayedUserNames>true</UseDisplayedUserNames><DisplayedUserNameModeForPendingFolders>1</DisplayedUserNameModeForPendingFolders>",
                new[] { DefaultGroup + ":All", "Cardiology:Author", "Surgery:Author", "Typing:Author" },
                "jdoe:2:-1", "bwhite:2:-1", "olduser:3:-1");
            // jdoe stands in two author groups: he stays in his group of the root
            File.WriteAllText(_directoryFile, "<Directory><Group Name='SEEAuthors'>"
                + "<Group Name='Radiology'>" + User("bwhite", "Bob White") + User("jdoe") + "</Group>"
                + "<Group Name='Cardiology'>" + User("jdoe", "John Doe") + User("asmith", "Ann Smith") + "</Group></Group>"
                + "<Group Name='SEETranscriptionists'><Group Name='Typing'>" + User("ctyler") + "</Group></Group></Directory>");

            var wizard = new ADSynchronizationWizardVM(_root, true);
            Assert.Equal(ADSynchronizationWizardPages.Welcome, wizard.CurrentPage);
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.PreviewChanges);

            var changes = wizard.ADChangesDataSet;
            Assert.Equal(new[] { "Cardiology UsersChanged", "Radiology Added", "Surgery Deleted", "Typing Changed" },
                changes.Group.Select(group => group.Name + " " + group.ChangeState).OrderBy(x => x));
            Assert.Equal(new[] { "Cardiology/asmith Added", "Cardiology/bwhite Deleted", "Cardiology/jdoe Intact", "Radiology/bwhite Changed",
                "Surgery/olduser Deleted", "Typing/ctyler Added" },
                changes.User.Select(user => user.GroupName + "/" + user.UserName + " " + user.ChangeState).OrderBy(x => x));
            Assert.Equal(new[] { "olduser" }, changes.UserWithoutGroup.Users);
            Assert.True(wizard.IsBackVisible && wizard.IsNextVisible);

            // the wizard holds the root's lock as the AD synchronization tool until it is done or goes back
            var locked = Assert.Throws<RepositoryLockedException>(() => new Repository(_root).AccessProvider.LockRepository(LockingType.EnterpriseManager));
            Assert.Equal(LockingType.SEADSyncTool, locked.LockingData.Application);
            wizard.Back();
            Assert.Equal(ADSynchronizationWizardPages.Welcome, wizard.CurrentPage);
            new Repository(_root).AccessProvider.LockRepository(LockingType.EnterpriseManager).Dispose();
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.PreviewChanges);

            // Next on the preview page applies the changes, then moves to the result page.
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.Result);
            Assert.True(wizard.IsOperationFinishedSuccessfully, wizard.ExceptionDuringSynchronization?.ToString());

            var root = InitializedRepository();
            // Groups already in the root keep their order, Surgery drops out and Radiology is
            // appended at the end.
            Assert.Equal(new[] { DefaultGroup, "Cardiology", "Typing", "Radiology" }, root.GetAllGroupNames());
            Assert.Equal(new[] { "asmith", "jdoe" }, root.GetAllUsersInGroup("Cardiology").OrderBy(x => x));
            Assert.Equal(new[] { "bwhite" }, root.GetAllUsersInGroup("Radiology"));
            Assert.Equal(new[] { "ctyler" }, root.GetAllUsersInGroup("Typing"));
            Assert.Equal(GroupRole.Transcriptionist, root.GetGroupRole("Typing"));
            Assert.Equal("Typing", root.GetGroupNameOfUser("ctyler", GroupRole.Transcriptionist));
            // Display names from the directory are stored as a DisplayName attribute on the user's
            // element in the relationship file.
            Assert.Equal("Ann Smith", (string)XDocument.Load(Path.Combine(_root, "RelationshipDefinition.xml")).Root.Elements()
                .Single(user => (string)user.Attribute("Name") == "asmith").Attribute("DisplayName"));
            Assert.True(root.Settings.IsADSynchronizationEnabled);

            // The user info file is written because the settings set the pending-folder name mode
            // to 1; the last test shows that mode 0 writes nothing. ctyler has no display name, so
            // its entry ends in a blank.
            var userInfos = JsonConvert.DeserializeObject<ADUserInfoFileJson>(File.ReadAllText(Path.Combine(_root, "ADUserInfo.json")));
            Assert.Equal(new[] { "asmith Ann Smith", "bwhite Bob White", "ctyler ", "jdoe John Doe" },
                userInfos.ActiveDirectoryUsers.Select(user => user.ADLoginName + " " + user.DisplayName).OrderBy(x => x));
            // After the result page, the lock is free again.
            new Repository(_root).AccessProvider.LockRepository(LockingType.EnterpriseManager).Dispose();
        }

        [Fact]
        public async Task Wizard_WithEMS_PingsEMS_AndHandsItTheAuthorsAllowedToUseMobile()
        {
            // The root already matches the directory, so after Next the wizard reports no change
            // and goes straight to the EMS result page.
            WriteRoot("<IsADSynchronizationEnabled>true</IsADSynchronizationEnabled>",
                new[] { "Cardiology:Author", "Typing:Transcriptionist" }, "jdoe:1:-1", "ctyler:-1:2");
            File.WriteAllText(_directoryFile, "<Directory>"
                + "<Group Name='SEEAuthors'><Group Name='Cardiology'>" + User("jdoe", "John Doe") + "</Group></Group>"
                + "<Group Name='SEETranscriptionists'><Group Name='Typing'>" + User("ctyler") + "</Group></Group>"
                + "<Group Name='SEEAllowedAuthMobile'>" + User("jdoe") + User("ctyler") + "</Group></Directory>");
            bool pinged = false;
            string[] saved = null;

            var wizard = new ADSynchronizationWizardVM(_root, false, true)
            {
                PingEMS = () => pinged = true,
                SaveUsers = users => { saved = users; return false; }
            };
            wizard.Next();

            // nothing to change in the root: straight to the EMS result
            await WaitForPage(wizard, ADSynchronizationWizardPages.EMSSyncResult);
            Assert.True(pinged);
            Assert.True(wizard.IsADNotChanged);
            // Of the members of the mobile group, only the one who is an author in the root is
            // handed to SaveUsers. The transcriptionist is listed in EMSInvalidUsersDataSet
            // instead.
            Assert.Equal(new[] { "jdoe" }, saved);
            Assert.True(wizard.IsEMSValidUserFound && wizard.IsEMSInvalidUsersFound);
            Assert.Equal(new[] { "ctyler" }, wizard.EMSInvalidUsersDataSet.UserWithoutGroup.Users);
            Assert.False(wizard.IsNextVisible);

            // no one to ping EMS: it counts as unreachable, and with no one to ask whether to go on, the wizard closes
            bool closed = false;
            new ADSynchronizationWizardVM(_root, false, true) { CloseWizard = () => closed = true }.Next();
            // Next returns before the work is done, so the test polls the flag with the same
            // 30-second limit as WaitForPage.
            for (int i = 0; i < 600 && !closed; i++)
            {
                await Task.Delay(50);
            }
            Assert.True(closed);
        }

        [Fact]
        public async Task Wizard_StopsOnTheResultPage_WhenTheDirectoryLacksARootGroup_OrSynchronizationIsOff()
        {
            // The directory lacks the transcriptionist root group, so the wizard stops on the
            // result page and names the missing group in its detail text.
            WriteRoot("", new[] { "Cardiology:Author" });
            File.WriteAllText(_directoryFile, "<Directory><Group Name='SEEAuthors' /></Directory>");
            var wizard = new ADSynchronizationWizardVM(_root, false);
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.Result);
            Assert.True(wizard.IsSEEADRootInvalid);
            Assert.Contains("SEETranscriptionists", wizard.SEEADRootInvalidDetailedInfoString);
            Assert.False(wizard.IsOperationFinishedSuccessfully);

            // Both root groups now exist, but the empty settings leave synchronization disabled,
            // and the root's groups stay as they were.
            File.WriteAllText(_directoryFile, "<Directory><Group Name='SEEAuthors' /><Group Name='SEETranscriptionists' /></Directory>");
            wizard = new ADSynchronizationWizardVM(_root, false);
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.Result);
            Assert.True(wizard.IsADSynchronizationDisabled);
            Assert.Equal(new[] { "Cardiology" }, InitializedRepository().GetAllGroupNames());
            // the result page holds no lock
            new Repository(_root).AccessProvider.LockRepository(LockingType.EnterpriseManager).Dispose();
        }

        [Fact]
        public async Task Wizard_ReportsAUserThatStandsTwiceInADirectoryGroup()
        {
            WriteRoot("<IsADSynchronizationEnabled>true</IsADSynchronizationEnabled>", new[] { "Cardiology:Author" });
            // The two names differ only in case yet count as one user standing twice. The message
            // lists the first spelling, followed by a line break after each name.
            File.WriteAllText(_directoryFile, "<Directory><Group Name='SEEAuthors'><Group Name='Cardiology'>" + User("jdoe") + User("JDoe")
                + "</Group></Group><Group Name='SEETranscriptionists' /></Directory>");

            var wizard = new ADSynchronizationWizardVM(_root, false);
            wizard.Next();
            await WaitForPage(wizard, ADSynchronizationWizardPages.Result);
            Assert.True(wizard.IsOperationFailed);
            Assert.Equal("These users stand more than once in the Active Directory container 'Cardiology':" + Environment.NewLine + "jdoe" + Environment.NewLine,
                wizard.ExceptionDuringSynchronization.Message);
            // the lock is given back
            new Repository(_root).AccessProvider.LockRepository(LockingType.EnterpriseManager).Dispose();
        }

        [Fact]
        public void GroupsAndUsersCreator_MakesDirectoryGroups_SplittingADualRoleGroupIntoAuthorsAndTrans()
        {
            File.WriteAllText(_directoryFile, "<Directory><Group Name='SEEAuthors' /><Group Name='SEETranscriptionists' /></Directory>");
            // Group 4, Ward_Trans, already exists and holds max. Group 3, Ward, mixes an author, a
            // transcriptionist and a user with both roles.
            var groups = new List<GroupItem> { new GroupItem(1, DefaultGroup), new GroupItem(2, "Cardiology"), new GroupItem(3, "Ward"), new GroupItem(4, "Ward_Trans") };
            var users = new List<UserInformation>
            {
                new UserInformation("jdoe", 2, -1, UserRole.Author),
                new UserInformation("ann", 3, -1, UserRole.Author),
                new UserInformation("tom", 3, -1, UserRole.Transcriptionist),
                new UserInformation("eve", 3, -1, UserRole.Both),
                new UserInformation("max", 4, -1, UserRole.Transcriptionist)
            };

            var creator = new ADGroupsAndUsersCreator(1);
            // The creator splits Ward: its authors and the dual-role user stay in Ward under the
            // author root. Its transcriptionists and the dual-role user go to a transcriptionist
            // group; Ward_Trans is taken, so that group is named Ward_Trans1.
            var adGroups = creator.GetListOfGroupsAndUsers(groups, users);
            creator.IntegrateGroupsAndUsersList(adGroups);
            Assert.True(creator.CreateGroupsAndUsersInAD(adGroups, out string[] groupsFailed, out string[] usersFailed));

            // Maps each root group name to strings of the form "Group:user,user" for its child
            // groups, in document order.
            var directory = XDocument.Load(_directoryFile).Root.Elements()
                .ToDictionary(root => (string)root.Attribute("Name"), root => root.Elements().Select(group => (string)group.Attribute("Name") + ":"
                    + string.Join(",", group.Elements().Select(user => (string)user.Attribute("Name")))));
            Assert.Equal(new[] { "Cardiology:jdoe", "Ward:ann,eve" }, directory["SEEAuthors"]);
            Assert.Equal(new[] { "Ward_Trans:max", "Ward_Trans1:tom,eve" }, directory["SEETranscriptionists"]);
        }

        [Fact]
        public void ADUserInfoManager_WritesDisplayNames_WhichTheNextManagerReadsBack()
        {
            string file = Path.Combine(_root, "ADUserInfo.json");
            // Mode 0 writes nothing, so the file must not exist afterwards.
            new ADUserInfoManager(file).SaveUserDisplayedNamesForPendingFoldersIfNeeded(0, new[] { new ADUserInfoJson { ADLoginName = "ann" } });
            Assert.False(File.Exists(file));

            new ADUserInfoManager(file).SaveUserDisplayedNamesForPendingFoldersIfNeeded(1, new[]
            {
                new ADUserInfoJson { ADLoginName = "jdoe", DisplayName = "John Doe" },
                new ADUserInfoJson { ADLoginName = "bwhite", FirstName = "Bob", LastName = "White", DisplayName = "Bob White" }
            });
            // A second manager merges into the existing file. JDOE matches jdoe regardless of
            // case, and its entry replaces the old one with the new spelling and display name.
            // asmith is added, and bwhite is kept with all its fields, as the LastName check
            // shows.
            new ADUserInfoManager(file).SaveUserDisplayedNamesForPendingFoldersIfNeeded(1, new[]
            {
                new ADUserInfoJson { ADLoginName = "JDOE", DisplayName = "Dr. John Doe" },
                new ADUserInfoJson { ADLoginName = "asmith", DisplayName = "Ann Smith" }
            });

            var users = JsonConvert.DeserializeObject<ADUserInfoFileJson>(File.ReadAllText(file)).ActiveDirectoryUsers;
            // The sort ignores case, so JDOE falls between the lowercase names.
            Assert.Equal(new[] { "asmith Ann Smith", "bwhite Bob White", "JDOE Dr. John Doe" },
                users.Select(user => user.ADLoginName + " " + user.DisplayName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase));
            Assert.Equal("White", users.Single(user => user.ADLoginName == "bwhite").LastName);
        }
    }
}
