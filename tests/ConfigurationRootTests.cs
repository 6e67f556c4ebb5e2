/*
 * The tests run the enterprise configuration root library against a temporary folder: the lock
 * file under Locks, groups and users in GroupDefinition.xml and RelationshipDefinition.xml, and
 * the root's settings file. Repository is the entry point; its AccessProvider handles locking and
 * its Settings the server lists, while Initialize must run before group and user calls so both
 * definition files are read. Separate Repository instances on one folder play the part of separate
 * tools. Errors are checked through the LocalizedMessage of the library's common exception base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SpExec.Enterprise.ConfigurationRoot;
using SpExec.Enterprise.ConfigurationRoot.Exceptions;
using SpExec.Enterprise.ConfigurationRoot.Storage;
using Xunit;

namespace ClientApps.Tests
{
    public class ConfigurationRootTests : IDisposable
    {
        /// <summary>
        /// The name the default group is written under; tests use it as a plain group name.
        /// </summary>
        private const string DefaultGroup = "DEFAULT_GROUP_3957284_3105403";
        /// <summary>
        /// One folder per test instance, removed again in Dispose.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "ConfigurationRootTests" + Guid.NewGuid().ToString("N"));

        public ConfigurationRootTests()
        {
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        // a root as the setup leaves it: the default group for both roles, no users yet
        private Repository NewInitializedRepository()
        {
            // Group ID 1 with role All, the only group before the tests add their own.
            File.WriteAllText(Path.Combine(_root, "GroupDefinition.xml"),
                "<GroupDefinition><Group ID=\"1\" Name=\"" + DefaultGroup + "\" Role=\"All\" /></GroupDefinition>");
            File.WriteAllText(Path.Combine(_root, "RelationshipDefinition.xml"), "<RelationshipDefinition />");
            var repository = new Repository(_root);
            // Reads both definition files; group and user calls below rely on it.
            repository.Initialize();
            return repository;
        }

        private static string LocalizedMessageOf(Action action)
        {
            // xunit's Assert.Throws requires exactly this type, not a derived one, so each checked
            // error is thrown as the base type itself.
            return Assert.Throws<EnterpriseConfiguratioRootExceptionBase>(action).LocalizedMessage;
        }

        [Fact]
        public void AccessProvider_LocksTheRoot_OthersSeeTheLock_AndTheOwnerRevertsToThePreviousLock()
        {
            // The file every locking tool shares; its content is the lock data of the last lock.
            string lockFile = Path.Combine(_root, "Locks", "SE_EM.lock");
            var ours = new Repository(_root).AccessProvider;
            var other = new Repository(_root).AccessProvider;
            // The false argument is passed as is; with no lock file yet, no other tool holds the
            // root.
            Assert.False(other.IsRepositoryLockedByOther(false));

            // another tool locked and released the root since we looked: we are told that the root changed
            using (other.LockRepository(LockingType.UserRelationshipManager))
            {
            }
            // The other tool's released lock stays in the file; this content is what ours later
            // reverts to.
            string previous = File.ReadAllText(lockFile);
            int changes = 0;
            ours.RepositoryChanged += () => changes++;

            using (ours.LockRepository(LockingType.EnterpriseManager))
            {
                // Locking finds the file changed since ours last looked and raises
                // RepositoryChanged once.
                Assert.Equal(1, changes);
                // LockData built from the file text compares equal to what ours recorded before
                // taking its lock.
                Assert.Equal(new LockData(previous), ours.LockDataBeforeLock);
                Assert.Equal(LockingType.EnterpriseManager, ours.LastLockData.Application);
                Assert.Equal(Environment.MachineName, ours.LastLockData.Workstation);
                Assert.False(ours.IsRepositoryLockedByOther(false));

                // (IsRepositoryLockedByOther can't see another's lock under Mono: it lets a reader that shares only reading
                // open a file that a writer holds, where Windows refuses it)
                var locked = Assert.Throws<RepositoryLockedException>(() => other.LockRepository(LockingType.SEADSyncTool));
                // Compared with the == operator, so the exception carries lock data equal to ours.
                Assert.True(locked.LockingData == ours.LastLockData);
                Assert.Equal("User '" + Environment.UserName + "' is using the 'Enterprise Manager' application on computer '"
                    + Environment.MachineName + "'.", locked.LocalizedMessage);

                // Reverting while still locked returns true; after the using block the file holds
                // the earlier content again.
                Assert.True(ours.RevertBackToPreviousLockData());
            }

            Assert.Equal(previous, File.ReadAllText(lockFile));
            // The other tool can lock again, so the revert left the root free.
            using (other.LockRepository(LockingType.SEADSyncTool))
            {
                Assert.Equal(LockingType.SEADSyncTool, other.LastLockData.Application);
            }
            // Empty lock data still formats, with blank user and computer and an unknown
            // application.
            Assert.Equal("User '' is using an unknown application on computer ''.", new RepositoryLockedException(new LockData("")).LocalizedMessage);
        }

        [Fact]
        public void Repository_KeepsGroupsUsersAndRoles_InItsDefinitionFiles()
        {
            var repository = NewInitializedRepository();
            repository.AddGroup("Doctors", GroupRole.Author);
            repository.AddGroup("Typists", GroupRole.Transcriptionist);
            repository.AddGroup("Nurses", GroupRole.Author);
            // A null display name is allowed.
            repository.AddUsers("Doctors", new Dictionary<string, string> { { "Anna", "Dr. Anna" }, { "Ben", null } });
            repository.AddUsers("Typists", new Dictionary<string, string> { { "anna", null }, { "Carl", "Carl C." } });
            // Names are matched without regard to case, and one user can be an author in one group
            // and a transcriptionist in another.
            Assert.Equal("Doctors", repository.GetGroupNameOfUser("ANNA", GroupRole.Author));
            Assert.Equal("Typists", repository.GetGroupNameOfUser("Anna", GroupRole.Transcriptionist));

            // the default group holds its users in both roles
            repository.MoveUsers(new[] { "ben" }, DefaultGroup);
            Assert.Equal(DefaultGroup, repository.GetGroupNameOfUser("Ben", GroupRole.Transcriptionist));
            // Carl follows his group into the author role; Anna, an author in Doctors, leaves it
            repository.ChangeGroupRole("typists", GroupRole.Author);
            Assert.Equal(new[] { "Carl" }, repository.GetAllUsersInGroup("Typists"));
            Assert.Null(repository.GetGroupNameOfUser("Anna", GroupRole.Transcriptionist));
            repository.MoveUsers(new[] { "Carl" }, "Nurses");
            // Anna is no longer in Typists and is named twice, yet the call throws nothing.
            repository.RemoveUserFromGroup(new[] { "Anna", "Anna" }, "Typists");
            repository.DeleteUsers(new[] { "carl" });
            repository.DeleteGroups(new[] { "Typists" });

            // The duplicate check ignores case, and the message repeats the name as it was
            // requested.
            Assert.Equal("Group 'doctors' already exists.", LocalizedMessageOf(() => repository.AddGroup("doctors", GroupRole.Transcriptionist)));
            Assert.Equal("Could not find user 'Dora'.", LocalizedMessageOf(() => repository.MoveUsers(new[] { "Dora" }, "Doctors")));
            // Anna already belongs to an author group, so adding her to another author group is
            // refused.
            Assert.Equal("User 'Anna' already exists.", LocalizedMessageOf(() =>
                repository.AddUsers("Nurses", new Dictionary<string, string> { { "Anna", null } })));
            Assert.Equal("Could not find group 'Typists'.", LocalizedMessageOf(() => repository.GetAllUsersInGroup("Typists")));
            // After this save a fresh repository on the folder reads back everything below.
            repository.SaveGroupDefinitionFile();

            var reloaded = new Repository(_root);
            reloaded.Initialize();
            // The default group comes first, then the remaining groups in the order they were
            // added.
            Assert.Equal(new[] { DefaultGroup, "Doctors", "Nurses" }, reloaded.GetAllGroupNames());
            Assert.Equal(GroupRole.Author, reloaded.GetGroupRole("Nurses"));
            Assert.Null(reloaded.GetGroupRole("Typists"));
            Assert.Equal(new[] { "Anna" }, reloaded.GetAllUsersInGroup("Doctors"));
            // Ben keeps his stored spelling although he was moved as "ben".
            Assert.Equal(new[] { "Ben" }, reloaded.GetAllUsersInGroup(DefaultGroup));
            // Nurses is empty because Carl was deleted after being moved there.
            Assert.Empty(reloaded.GetAllUsersInGroup("Nurses"));
            Assert.Equal(GroupRole.All, reloaded.GetGroupInformation(DefaultGroup).Role);
            var users = XDocument.Load(Path.Combine(_root, "RelationshipDefinition.xml")).Root.Elements().ToArray();
            // The display name is stored in the user's DisplayName attribute.
            Assert.Equal("Dr. Anna", (string)users.Single(user => (string)user.Attribute("Name") == "Anna").Attribute("DisplayName"));
            Assert.Equal("New Enterprise", Repository.DisplayNameOfDefaultGroup);
        }

        [Fact]
        public void Repository_ReportsMissingInvalidAndUnwritableDefinitionFiles()
        {
            string groups = Path.Combine(_root, "GroupDefinition.xml");
            // With neither file present, Initialize reports the full path of the missing group
            // file.
            Assert.Equal("File '" + groups + "' does not exist.", LocalizedMessageOf(() => new Repository(_root).Initialize()));

            var repository = NewInitializedRepository();
            // A group ID that isn't a number makes the group file invalid.
            File.WriteAllText(groups, "<GroupDefinition><Group ID=\"one\" Name=\"Doctors\" Role=\"Author\" /></GroupDefinition>");
            Assert.Equal("Invalid group definition file '" + groups + "'.", LocalizedMessageOf(() => repository.Initialize()));
            // A role outside the known ones makes the group file invalid as well.
            File.WriteAllText(groups, "<GroupDefinition><Group ID=\"2\" Name=\"Doctors\" Role=\"Admin\" /></GroupDefinition>");
            Assert.Equal("Invalid group definition file '" + groups + "'.", LocalizedMessageOf(() => repository.Initialize()));
            File.WriteAllText(groups, "<GroupDefinition />");
            string relationships = Path.Combine(_root, "RelationshipDefinition.xml");
            // The relationship file is left unclosed, so it can't be parsed and a fresh repository
            // reports it.
            File.WriteAllText(relationships, "<RelationshipDefinition><User Name=\"Anna\" AuthorGroupID=\"1\" />");
            Assert.Equal("Invalid group relationship config '" + relationships + "' definition file.", LocalizedMessageOf(() => new Repository(_root).Initialize()));

            // a folder where the group definition file should be written
            File.Delete(groups);
            // A folder at the file's path makes the save fail; the message ends with the reason of
            // the underlying error.
            Directory.CreateDirectory(groups);
            Assert.StartsWith("Could not save group definition file (" + groups + "). Reason: ", LocalizedMessageOf(() => repository.SaveGroupDefinitionFile()));
        }

        [Fact]
        public void RepositorySettings_KeepOnlyValidServers_InTheRootsSettingsFile()
        {
            // Settings can be used without calling Initialize.
            var settings = new Repository(_root).Settings;
            // Entries are separated by semicolons as host or host:port; a port above 65535 or a
            // second colon makes the whole string invalid.
            Assert.True(settings.IsServersSyntaxValid("alpha;beta:8080"));
            Assert.False(settings.IsServersSyntaxValid("alpha;beta:65536"));
            Assert.False(settings.IsServersSyntaxValid("alpha:1:2"));
            // Spaces are trimmed, "gamma:x" and ":80" are dropped and "08080" becomes 8080,
            // leaving "alpha;beta:8080".
            Assert.Equal("alpha;beta:8080", settings.GetValidServersString(" alpha ;beta:08080;gamma:x;:80"));

            // "alpha:0" is dropped because port 0 isn't valid, so only "delta:443" is kept.
            settings.SetRemoteSMAPIServers("alpha:0;delta:443");
            settings.SetDataSynchronizationServers("epsilon");
            settings.IsADSynchronizationEnabled = true;
            settings.DisplayedUserNameModeForPendingFolders = 2;
            settings.Save();

            // A new RepositorySettings on the same root reads the values Save wrote.
            var reread = new RepositorySettings(_root);
            Assert.Equal("delta:443", reread.RemoteSMAPIServers);
            Assert.Equal("epsilon", reread.DataSynchronizationServers);
            Assert.True(reread.IsADSynchronizationEnabled);
            Assert.Equal(2, reread.DisplayedUserNameModeForPendingFolders);
            // Display mode 2 doesn't turn on UseDisplayedUserNames.
            Assert.False(reread.UseDisplayedUserNames);
        }
    }
}
