/*
 * Describes the lock of the configuration root as data: a lock is taken by application kind,
 * LockData instances (equal by content) compare the file before and after locking, and an event
 * reports changes to the repository.
 */
using System;
using SpExec.Enterprise.ConfigurationRoot.Storage;

namespace SpExec.Enterprise.ConfigurationRoot.Interfaces
{
    /// <summary>
    /// Guards the configuration root with the lock file &lt;root&gt;/Locks/SE_EM.lock.
    /// </summary>
    public interface IRepositoryAccessProvider
    {
        string LockFilePath { get; }

        LockData LockDataBeforeLock { get; }

        event Action RepositoryChanged;

        LockData LastLockData { get; }

        IDisposable LockRepository(LockingType type);

        bool IsRepositoryLockedByOther(bool fully);

        bool RevertBackToPreviousLockData();
    }
}
