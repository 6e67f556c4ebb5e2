using System;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    /// <summary>
    /// The content of the lock file: the locking user, the locking application, the workstation and an identifier of
    /// the lock, one a line. Two LockData are equal when their content is.
    /// </summary>
    public class LockData
    {
        private readonly string _content;

        public LockData(string lockFileContent)
        {
            _content = lockFileContent ?? string.Empty;

            var lines = _content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            UserName = lines[0];
            LockingType application;
            Application = lines.Length > 1 && Enum.TryParse(lines[1], out application) ? application : LockingType.Unknown;
            Workstation = lines.Length > 2 ? lines[2] : string.Empty;
        }

        public string UserName { get; private set; }

        public LockingType Application { get; private set; }

        public string Workstation { get; private set; }

        public override string ToString()
        {
            return _content;
        }

        public override bool Equals(object obj)
        {
            var other = obj as LockData;
            return other != null && other._content == _content;
        }

        public override int GetHashCode()
        {
            return _content.GetHashCode();
        }

        public static bool operator ==(LockData left, LockData right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(LockData left, LockData right)
        {
            return !(left == right);
        }
    }
}
