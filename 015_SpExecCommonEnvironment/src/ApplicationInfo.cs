/*
 * Holds one process-wide record of the running application's role, identity, edition level and
 * admin flag, reached through I. Callers must call Initialize before reading the properties, which
 * otherwise hold zero, a value none of these enums define; a later call overwrites all four.
 */
namespace SpExec.Common.Environment {
    using System.Diagnostics;

    public class ApplicationInfo {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static readonly ApplicationInfo _instance;

        static ApplicationInfo() {
            _instance = new ApplicationInfo();
        }

        /// <summary>
        /// Private, so the static constructor's instance is the only one.
        /// </summary>
        private ApplicationInfo() { }
        public void Initialize(Role role, AppId id, ApplicationLevel level, bool isAdmin) {
            Role = role;
            Id = id;
            Level = level;
            IsInAdminMode = isAdmin;
        }

        public Role Role { get; private set; }
        public bool IsInAdminMode { get; private set; }
        public AppId Id { get; private set; }
        public ApplicationLevel Level { get; private set; }

        /// <summary>
        /// False before Initialize, because the unset Level is zero rather than Standard.
        /// </summary>
        public bool IsStandard { get { return Level == ApplicationLevel.Standard; } }

        public static ApplicationInfo I {
            [DebuggerNonUserCode]
            get { return _instance; }
        }
    }

    public enum Role {
        Author = 1,
        Transcriptionist = 2,
    }

    public enum AppId {
        Dictate = 1,
        Transcribe = 2,
        EnterpriseManager = 3,
    }

    public enum ApplicationLevel {
        Standard = 1,
        Pro = 2,
        Enterprise = 3,
    }

}
