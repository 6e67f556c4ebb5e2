using System;
using System.Text;
using System.IO;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common.Utility;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Threading;
using SpExec.Enterprise.ConfigurationRoot.Exceptions;
using SpExec.Enterprise.ConfigurationRoot.Interfaces;
using SpExec.Enterprise.ConfigurationRoot.Storage;

namespace SpExec.Enterprise.ConfigurationRoot
{
    internal class RepositoryAccessProvider : IRepositoryAccessProvider
    {
        private const ushort LockFileAccessWaitTimeInMs = 50; // Lock file should be accessed after every 50ms.
        private const ushort LockFileAccessMaxTryCount = 5; // Lock file should be accessed maximum 5 number of times.
        private int _accessCounter;
        private Stream _lockFileStream;

        public RepositoryAccessProvider(string seeRootPath)
        {
            Trace.LogEnter(nameof(RepositoryAccessProvider), nameof(RepositoryAccessProvider), "{0}", seeRootPath);

            LockFilePath = Path.Combine(seeRootPath, "Locks", "SE_EM.lock");
            LastLockData = GetLatestLockData();
        }

        public string LockFilePath { get; private set; }

        /// <summary>
        /// This is the data in the lock file before locking the file by this process.
        /// </summary>
        public LockData LockDataBeforeLock { get; private set; }

        public virtual event Action RepositoryChanged;

        public virtual LockData LastLockData { get; private set; }

        public virtual IDisposable LockRepository(LockingType type)
        {
            Trace.LogEnter(nameof(RepositoryAccessProvider), nameof(LockRepository), "{0}", type);

            return new RepositoryAccessToken(this, type);
        }

        public virtual bool IsRepositoryLockedByOther(bool fully)
        {
            Trace.LogEnter(nameof(RepositoryAccessProvider), "IsRepositoryLocked", "{0}", fully);

            // If this instance of process is the lock owner then return false.
            if (_accessCounter > 0)
            {
                return false;
            }

            var ioOperation = ObjectFactory.GetInstance<IOOperation>();
            // If lock file doesn't exists, it means repository is not locked and return false.
            if (!ioOperation.FileExists(LockFilePath))
            {
                return false;
            }

            // If any exception occurs while opening file then return true.

            var watch = ObjectFactory.GetInstance<ProcessHelper>();
            var lockFileisInUsed = true;
            var tryCount = LockFileAccessMaxTryCount;

            do
            {
                try
                {
                    // No wait time required for the first try.
                    if (tryCount != LockFileAccessMaxTryCount)
                    {
                        watch.Sleep(LockFileAccessWaitTimeInMs);
                    }

                    // Opens in item level lock in SE_EM.
                    using (ioOperation.OpenFile(LockFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        //No need to operate
                    }
                    lockFileisInUsed = false;
                }
                catch { tryCount--; };
            } while (lockFileisInUsed && tryCount > 0);

            // If tryCount reaches zero that means still lock file is being used by SE_EM.
            if (lockFileisInUsed)
            {
                // If fully is true that means this is checking from the SE_EM itself.
                if (fully)
                {
                    // Return true only when other application is not SE_EM and AF.
                    return GetLatestLockData().Application != LockingType.EnterpriseManager;
                }
                else
                {
                    // If fully is false that means this is checking from the external application.
                    // Return true in both the cases whether it is in item level lock or whole lock.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the LockData in the lock file. If lock file doesn't exists returns default LockData value.
        /// </summary>
        internal virtual LockData GetLatestLockData()
        {
            Trace.LogEnter(nameof(RepositoryAccessProvider), nameof(GetLatestLockData));

            var ioOperation = ObjectFactory.GetInstance<IOOperation>();
            var lockDataString = string.Empty;
            try
            {
                // If any exception is occured while opening to read lock data from the file then the default LockData is returned.
                using (var file = ioOperation.OpenFile(LockFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    lockDataString = ioOperation.ReadStreamAll(file);
                }
            }
            catch
            {
            }

            return new LockData(lockDataString);
        }

        /// <summary>
        /// Reverts SE_EM.lock file back to LockDataBeforeLock.
        /// </summary>
        public bool RevertBackToPreviousLockData()
        {
            Trace.LogEnter(nameof(RepositoryAccessProvider), nameof(RevertBackToPreviousLockData));
            try
            {
                if (LockDataBeforeLock != null)
                {
                    var item = ObjectFactory.GetInstance<IOOperation>();

                    _lockFileStream.SetLength(0);
                    item.WriteStream(_lockFileStream, LockDataBeforeLock.ToString());

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        private class RepositoryAccessToken : IDisposable
        {
            private RepositoryAccessProvider _accessProvider;

            public RepositoryAccessToken(RepositoryAccessProvider accessProvider, LockingType type)
            {
                _accessProvider = accessProvider;

                if (accessProvider._lockFileStream == null)
                {
                    var ioOperation = ObjectFactory.GetInstance<IOOperation>();

                    var folder = Path.GetDirectoryName(accessProvider.LockFilePath);

                    if (!ioOperation.DirectoryExists(folder))
                    {
                        ioOperation.CreateDirectory(folder);
                    }

                    var watch = ObjectFactory.GetInstance<ProcessHelper>();
                    var watchForSave = false;
                    Stream lockStream = null;
                    var tryCount = 0;

                    do
                    {
                        try
                        {
                            // No wait time required for first try.
                            if (tryCount > 0)
                            {
                                watch.Sleep(LockFileAccessWaitTimeInMs);
                            }

                            lockStream = ioOperation.OpenFile(accessProvider.LockFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                            var lockData = ioOperation.ReadStreamAll(lockStream);

                            _accessProvider.LockDataBeforeLock = new LockData(lockData);

                            //Checked whether changes has been made before writing to the lock file
                            watchForSave = _accessProvider.LockDataBeforeLock != accessProvider.LastLockData;

                            // Sets the lock file content with the current user values.
                            var lockDataSB = new StringBuilder();

                            lockDataSB.AppendLine(Environment.UserName);
                            lockDataSB.AppendLine(type.ToString());
                            lockDataSB.AppendLine(Environment.MachineName);
                            lockDataSB.Append(ObjectFactory.GetInstance<IdentifierGenerator>().GenerateGuid().ToString());

                            lockData = lockDataSB.ToString();
                            lockStream.SetLength(0);
                            ioOperation.WriteStream(lockStream, lockData);

                            //update the current time when current process made the last commit to prevent
                            //subsequent save actions flooding the event - BugFix 55463
                            //updating after the write to file has been made as updation inside
                            //the lock creates threading issues from the WatcherHelper class
                            //hence moved it out from the lock
                            accessProvider.LastLockData = new LockData(lockData);
                        }
                        catch
                        {
                            _accessProvider.LockDataBeforeLock = null;
                            if (lockStream != null)
                            {
                                lockStream.Dispose();
                                lockStream = null;
                            }
                            tryCount++;

                            if (tryCount >= LockFileAccessMaxTryCount)
                            {
                                var lockData = accessProvider.GetLatestLockData();
                                throw new RepositoryLockedException(lockData);
                            }
                        }
                    } while (lockStream == null);

                    // Set RepositoryChanged event only when file has been changed.
                    if (watchForSave && accessProvider.RepositoryChanged != null)
                    {
                        try
                        {
                            accessProvider.RepositoryChanged();
                        }
                        catch
                        {
                            if (_accessProvider._accessCounter == 0)
                            {
                                lockStream.Dispose();
                                lockStream = null;
                            }
                            throw;
                        }
                    }

                    accessProvider._lockFileStream = lockStream;
                }
                _accessProvider._accessCounter++;
            }

            public void Dispose()
            {
                if (_accessProvider._accessCounter > 0)
                {
                    if (--_accessProvider._accessCounter == 0 && _accessProvider._lockFileStream != null)
                    {
                        _accessProvider._lockFileStream.Dispose();
                        _accessProvider._lockFileStream = null;
                    }
                }
            }
        }
    }
}
