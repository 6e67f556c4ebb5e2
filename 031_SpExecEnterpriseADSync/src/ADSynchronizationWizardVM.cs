/*
 * Runs a wizard that compares Active Directory group membership with a repository's groups,
 * previews the differences and writes them back. Next on the first page starts a background worker
 * that checks the AD root, optionally checks EMS prerequisites through host-supplied delegates,
 * locks and loads the repository, and builds per-role lists of users the repository already knows.
 * That worker then queries AD and builds an ADSynchronizator from the results, and its completion
 * callback either moves on to the preview page or jumps to a closing page. Next on the preview
 * page starts a second worker that applies the changes, optionally collects EMS users, and updates
 * the user info file. The repository lock is shared state held across pages and released on Back,
 * after saving, when nothing changed, on the failure exits after it is taken, and in Dispose. The
 * flags and ExceptionDuringSynchronization set by these workers decide which buttons are shown and
 * whether the run counts as a success.
 */
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Common.GroupSettings;
using Zentevik.GALNENIA.SpeechExec.Common.Resources;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
using Zentevik.GALNENIA.SpeechExec.Core.Threading;
using Zentevik.GALNENIA.SpeechExec.Core.UI.ViewModel;
using SpExec.Enterprise.ADSync.Common;
using SpExec.Enterprise.ConfigurationRoot;
using SpExec.Enterprise.ConfigurationRoot.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;

namespace SpExec.Enterprise.ADSync
{
    /// <summary>
    /// ADSynchronizationWizardVM is a class that contains logic to handle the "AD Synchronization" user interface workflow.
    /// It's method Next() fills in the AD changes to settings file.
    /// AD functionality can be canceled by the end user.
    /// </summary>
    public class ADSynchronizationWizardVM : WizardViewModelBase<ADSynchronizationWizardPages>, IDisposable
    {
        /// <summary>
        /// Built by the gathering worker from the AD query results and stays null until then.
        /// ADChangesDataSet reports null while it is unset, and SaveADChanges expects it to be set
        /// by an earlier gathering pass.
        /// </summary>
        private ADSynchronizator _adSynchronizator;
        private ADFunctionality _adFunctionality;
        private Repository _repository;
        /// <summary>
        /// Repository lock taken by the gathering worker and held while the user previews changes,
        /// until saving finishes or the wizard goes back or is disposed. Every release disposes it
        /// and sets it to null, so the null checks skip any later release.
        /// </summary>
        private IDisposable _repositoryLock;
        /// <summary>
        /// Backing field for IsADNotChanged. The gathering step resets it directly, and the
        /// completion callback sets it through the property so that the button visibility is
        /// refreshed.
        /// </summary>
        private bool _isADNotChanged;
        private bool _isGatheringInformation;
        private bool _isSavingChanges;
        /// <summary>
        /// When true, the check of the Settings enabled flag is skipped. AD synchronization is then
        /// switched on and saved, either after a successful save or when no changes were found.
        /// </summary>
        private bool _turnOnADSyncAfterSync;
        /// <summary>
        /// Turns on the EMS prerequisite checks, the EMS user collection, and the page one index
        /// before the last as the closing page.
        /// </summary>
        private bool _useEMS;
        /// <summary>
        /// Distinct users from the most recent AD query. SaveADUserInfos writes them to
        /// ADUserInfo.json after saving.
        /// </summary>
        private List<ADUserInfoJson> _queriedUsers;

        /// <summary>
        /// Supplied by the host. Because the result is compared with true, a null delegate counts
        /// as EMS not reachable.
        /// </summary>
        public Func<bool> PingEMS;
        /// <summary>
        /// Receives the login names of valid EMS users. A true result together with zero valid
        /// users turns on the zero-users warning. A null delegate counts as false.
        /// </summary>
        public Func<string[], bool> SaveUsers;
        /// <summary>
        /// Called with (emsOK, groupOK) when either check fails. Any result other than true,
        /// including a null delegate, makes the wizard close after the worker ends.
        /// </summary>
        public Func<bool, bool, bool> EMSPrerequisitesFailed;
        /// <summary>
        /// Called from the gathering completion callback when the user chose to quit after a failed
        /// EMS prerequisite check.
        /// </summary>
        public Action CloseWizard;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="seeRootPath">Root path.</param>
        public ADSynchronizationWizardVM(string seeRootPath, bool turnOnADSyncAfterSync, bool useEMS = false)
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(ADSynchronizationWizardVM), "{0}, {1}", seeRootPath, turnOnADSyncAfterSync);

            SeeRootPath = seeRootPath;
            _turnOnADSyncAfterSync = turnOnADSyncAfterSync;
            _useEMS = useEMS;
            _queriedUsers = new List<ADUserInfoJson>();
            _adFunctionality = ObjectFactory.GetInstance<ADFunctionality>();
            // The repository is created for the given root here and created again on Back from the
            // preview page. Locking and Initialize happen later, in the gathering worker.
            _repository = ObjectFactory.GetInstance<Repository>(false, seeRootPath);

            IsADSynchronizationDisabled = false;
            IsSEEADRootInvalid = false;
        }

        /// <summary>
        /// Gets the root path.
        /// </summary>
        public string SeeRootPath
        {
            get;
            private set;
        }

        /// <summary>
        /// Determines when back button should be visible.
        /// </summary>
        public override bool IsBackVisible
        {
            get
            {
                // Back is offered only from the preview page, and only when no terminal condition
                // was flagged. Going back from the preview page also releases the lock held since
                // gathering.
                return CurrentPage == ADSynchronizationWizardPages.PreviewChanges &&
                        !IsADSynchronizationDisabled &&
                        !IsSEEADRootInvalid &&
                        !IsSavingChanges &&
                        !IsADNotChanged &&
                        ExceptionDuringSynchronization == null;
            }
        }

        /// <summary>
        /// Determines when next button should be visible.
        /// </summary>
        public override bool IsNextVisible
        {
            get
            {
                // Next is hidden while either worker runs, after any terminal flag or exception,
                // and on the EMS result page, where Close is the only way out.
                return base.IsNextVisible &&
                        !IsGatheringInformation &&
                        !IsSavingChanges &&
                        !IsADSynchronizationDisabled &&
                        !IsADNotChanged &&
                        !IsSEEADRootInvalid &&
                        ExceptionDuringSynchronization == null &&
                        CurrentPage != ADSynchronizationWizardPages.EMSSyncResult;
            }
        }

        public override bool IsCancelVisible
        {
            get
            {
                // Cancel is hidden while a background worker is gathering or saving, so the wizard
                // cannot be closed in the middle of an operation.
                return !IsGatheringInformation &&
                        !IsSavingChanges;
            }
        }

        /// <summary>
        /// Gets Next button text.
        /// </summary>
        public string NextButtonText
        {
            get
            {
                // Result and any unlisted page get an empty caption, since Next is hidden or not
                // used there.
                switch (CurrentPage)
                {
                    case ADSynchronizationWizardPages.Welcome:
                        return CommonStrings.START;
                    case ADSynchronizationWizardPages.PreviewChanges:
                        return CommonStrings.SAVE;
                    case ADSynchronizationWizardPages.Result:
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets Cancel button text.
        /// </summary>
        public string CancelButtonText
        {
            get
            {
                // Both closing pages show Close instead of Cancel.
                if (CurrentPage == ADSynchronizationWizardPages.Result ||
                    CurrentPage == ADSynchronizationWizardPages.EMSSyncResult)
                {
                    return CommonStrings.CLOSE;
                }
                else
                {
                    return CommonStrings.CANCEL;
                }
            }
        }

        /// <summary>
        /// Determines whether operation was finished successfully.
        /// </summary>
        public bool IsOperationFinishedSuccessfully
        {
            get
            {
                // Success needs a closing page with no flag and no exception. For example,
                // IsADNotChanged being true on the result page yields false even though no error
                // occurred, while IsOperationFailed only reflects an exception.
                if (CurrentPage == ADSynchronizationWizardPages.Result ||
                    CurrentPage == ADSynchronizationWizardPages.EMSSyncResult)
                {
                    if (!IsADSynchronizationDisabled &&
                        !IsSEEADRootInvalid &&
                        !IsADNotChanged)
                    {
                        return ExceptionDuringSynchronization == null;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Determines whether operation was finished with an error.
        /// </summary>
        public bool IsOperationFailed
        {
            get
            {
                return ExceptionDuringSynchronization != null;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether AD sync was disabled from Settings.xml file.
        /// </summary>
        public bool IsADSynchronizationDisabled
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets value indicating whether SE AD root is invalid and sync wizard should be exited.
        /// </summary>
        public bool IsSEEADRootInvalid
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets detailed description string explaining why SE root is invalid.
        /// </summary>
        public string SEEADRootInvalidDetailedInfoString
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets exception which occured during synchronization operation.
        /// </summary>
        public Exception ExceptionDuringSynchronization
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets value indication whether no changes in AD are detected.
        /// </summary>
        public bool IsADNotChanged
        {
            get
            {
                return _isADNotChanged;
            }
            internal set
            {
                // Notifies only on an actual change. Besides its own name, it raises the four
                // visibility properties whose getters read this flag.
                if (_isADNotChanged != value)
                {
                    _isADNotChanged = value;
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsBackVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsNextVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsFinishVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsCancelVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsADNotChanged));
                }
            }
        }

        /// <summary>
        /// Gets or sets value indication whether adsync is running.
        /// </summary>
        public bool IsGatheringInformation
        {
            get
            {
                return _isGatheringInformation;
            }
            internal set
            {
                // Set true while the gathering worker runs and false in its completion callback.
                // This hides Next and Cancel during that time.
                if (_isGatheringInformation != value)
                {
                    _isGatheringInformation = value;
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsBackVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsNextVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsFinishVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsCancelVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsGatheringInformation));
                }
            }
        }

        /// <summary>
        /// Gets or sets value indication whether changes are being saved to file.
        /// </summary>
        public bool IsSavingChanges
        {
            get
            {
                return _isSavingChanges;
            }
            internal set
            {
                // Set true while the save worker runs and false in its completion callback.
                if (_isSavingChanges != value)
                {
                    _isSavingChanges = value;
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsBackVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsNextVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsFinishVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsCancelVisible));
                    OnPropertyChanged(this.GetPropertyName((x) => x.IsSavingChanges));
                }
            }
        }

        /// <summary>
        /// Gets reference to collection of AD changes.
        /// </summary>
        public DSADChanges ADChangesDataSet
        {
            get
            {
                // Returns null until the gathering worker has built the synchronizator.
                if (_adSynchronizator == null)
                {
                    return null;
                }
                else
                {
                    return _adSynchronizator.ADChangesDataSet;
                }
            }
        }

        /// <summary>
        /// Reset at the start of CollectEMSUsersFromAD and set by SetEMSSyncFailureText. It raises
        /// no change notification.
        /// </summary>
        public bool IsEMSSyncFailed
        {
            get;
            internal set;
        }

        public string EMSSyncFailureText
        {
            get;
            private set;
        }

        public bool EMSSyncZeroUsersWarningVisible
        {
            get;
            private set;
        }

        public DSADChanges EMSValidUsersDataSet
        {
            get;
            private set;
        }

        public DSADChanges EMSInvalidUsersDataSet
        {
            get;
            private set;
        }

        public bool IsEMSValidUserFound
        {
            get
            {
                // When AD has no valid EMS users, a placeholder "no users found" row is added. The
                // count is then 1, so this property returns true even in that case.
                return EMSValidUsersDataSet != null &&
                    EMSValidUsersDataSet.UserWithoutGroup.Count > 0;
            }
        }

        public bool IsEMSInvalidUsersFound
        {
            get
            {
                return EMSInvalidUsersDataSet != null &&
                    EMSInvalidUsersDataSet.UserWithoutGroup.Count > 0;
            }
        }

        public override void Back()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(Back));
            // if going back from preview changes page
            if (CurrentPage == ADSynchronizationWizardPages.PreviewChanges)
            {
                // Going back from the preview page releases the lock and replaces the repository.
                // The next Next then locks and initializes a fresh instance before querying AD
                // again.
                if (_repositoryLock != null)
                {
                    _repositoryLock.Dispose();
                    _repositoryLock = null;
                }

                _repository = ObjectFactory.GetInstance<Repository>(false, SeeRootPath);
            }

            base.Back();
        }

        /// <summary>
        /// Executes action taken when user presses Next.
        /// </summary>
        public override void Next()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(Next));
            // Gathering and saving run asynchronously. The page change happens in their completion
            // callbacks, not in this method.
            if (CurrentPage == ADSynchronizationWizardPages.Welcome)
            {
                // gather AD changes when Welcome screen's next button is pressed
                GatherADChangesInBackground();
            }
            else if (CurrentPage == ADSynchronizationWizardPages.PreviewChanges)
            {
                // save AD changes when previewing them
                SaveADChanges();
            }
            else
            {
                base.Next();
            }

            // Raised after every Next. The page can still change later, when a background worker
            // completes.
            OnPropertyChanged(this.GetPropertyName((x) => x.CancelButtonText));
        }

        public void SetEMSSyncFailureText(string failureText)
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(SetEMSSyncFailureText));
            // The failure text is inserted into a localized message format and flags the EMS
            // result page as failed.
            EMSSyncFailureText = string.Format(CommonErrorStrings.ERROR_EMS_ACCESS_FOR_AD_SYNC_FAILED, failureText);
            IsEMSSyncFailed = true;
        }

        private void GoToResultPage()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(GoToResultPage));
            // Treats the enum's value count as the page count and jumps to the last page. For
            // example, four values would give index 3.
            CurrentPageIndex = Enum.GetValues(typeof(ADSynchronizationWizardPages)).Length - 1;
        }

        private void GatherADChangesInBackground()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(GatherADChangesInBackground));

            // Cleared directly so that a new gathering pass starts without a stale "no changes"
            // state. It raises no notification here.
            _isADNotChanged = false;
            IsGatheringInformation = true;

            // Captured by both lambdas. The worker sets it, and the completion callback reads it
            // to close the wizard instead of evaluating the result.
            bool emsCheckFailedAndUserWantsToQuit = false;
            ObjectFactory.GetInstance<ProcessHelper>(true).StartActionInBackgroundWorker((object sender, DoWorkEventArgs e) =>
            {
                // The worker thread gets the application's UI culture, so resource strings built
                // here are localized.
                Thread.CurrentThread.CurrentUICulture = CultureInfoManager.CurrentSpeechExecCultureInfo;
                // checking if AD Structure for this Root is OK
                (bool isValid, List<string> invalidGroups) = _adFunctionality.IsSEEADRootValidExt(true);
                IsSEEADRootInvalid = !isValid;
                if (IsSEEADRootInvalid)
                {
                    SEEADRootInvalidDetailedInfoString = $"{CommonErrorStrings.ErrorADGroupsWereNotFound}{Environment.NewLine}";
                    invalidGroups?.ForEach(x =>
                        SEEADRootInvalidDetailedInfoString = $"{SEEADRootInvalidDetailedInfoString}{x}{Environment.NewLine}");
                }

                if (IsSEEADRootInvalid)
                {
                    GoToResultPage();
                    return;
                }

                if(_useEMS)
                {
                    // Both prerequisites are evaluated before the host is asked. The host can
                    // choose to continue despite a failure by returning true.
                    bool emsOK = PingEMS?.Invoke() == true;
                    bool nageAuthMobileOK = _adFunctionality.CheckSEEAllowedAuthMobileGroupValidity();
                    if (!emsOK || !nageAuthMobileOK)
                    {
                        if (EMSPrerequisitesFailed?.Invoke(emsOK, nageAuthMobileOK) != true)
                        {
                            emsCheckFailedAndUserWantsToQuit = true;
                            return;
                        }
                    }
                }

                try
                {
                    // locking repository again, it can't be empty after getting users
                    _repositoryLock = _repository.AccessProvider.LockRepository(LockingType.SEADSyncTool);
                    // If locking or Initialize throws, the lock is released and the exception
                    // becomes the result shown on the last page.
                    _repository.Initialize();
                }
                catch (Exception ex)
                {
                    if (_repositoryLock != null)
                    {
                        _repositoryLock.Dispose();
                        _repositoryLock = null;
                    }

                    ExceptionDuringSynchronization = ex;
                    GoToResultPage();
                    return;
                }

                // checking if AD Sync is enabled
                if (!_turnOnADSyncAfterSync)
                {
                    // Checked only when this run is not itself turning synchronization on.
                    // Otherwise a disabled setting would stop the wizard that is meant to enable
                    // it.
                    IsADSynchronizationDisabled = !_repository.Settings.IsADSynchronizationEnabled;
                    if (IsADSynchronizationDisabled)
                    {
                        if (_repositoryLock != null)
                        {
                            _repositoryLock.Dispose();
                            _repositoryLock = null;
                        }

                        GoToResultPage();
                        return;
                    }
                }

                try
                {
                    // Maps each user name already in the repository to a group, per role. A user
                    // in several groups keeps the group seen last. Role All adds the user to both
                    // maps, and other roles are ignored.
                    Dictionary<string, string> whitelistedAuthorUsers = new Dictionary<string, string>();
                    Dictionary<string, string> whitelistedTypistUsers = new Dictionary<string, string>();

                    foreach (string groupName in _repository.GetAllGroupNames())
                    {
                        var groupInfo = _repository.GetGroupInformation(groupName);
                        if (groupInfo != null)
                        {
                            foreach (string userName in _repository.GetAllUsersInGroup(groupName))
                            {
                                switch (groupInfo.Role)
                                {
                                    case GroupRole.All:
                                        whitelistedAuthorUsers[userName] = groupName;
                                        whitelistedTypistUsers[userName] = groupName;
                                        break;
                                    case GroupRole.Author:
                                        whitelistedAuthorUsers[userName] = groupName;
                                        break;
                                    case GroupRole.Transcriptionist:
                                        whitelistedTypistUsers[userName] = groupName;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // checking AD structure for changes
                    var authorGroupsWithUsers = _adFunctionality.GetGroupsWithUsers(true, whitelistedAuthorUsers);
                    var transGroupsWithUsers = _adFunctionality.GetGroupsWithUsers(false, whitelistedTypistUsers);
                    // A null result from either query means AD users could not be read. This is
                    // reported like an invalid root, without an exception.
                    if(authorGroupsWithUsers == null || transGroupsWithUsers == null)
                    {
                        // Major validation error as lists of users can't be retrieved from AD
                        IsSEEADRootInvalid = true;
                        if (_repositoryLock != null)
                        {
                            _repositoryLock.Dispose();
                            _repositoryLock = null;
                        }

                        GoToResultPage();
                        return;
                    }

                    _adSynchronizator = ObjectFactory.GetInstance<ADSynchronizator>(false, authorGroupsWithUsers, transGroupsWithUsers, _repository);

                    // When AD is unchanged no save step follows, so EMS users are collected here.
                    // When AD has changed, SaveADChanges collects them after saving.
                    if(_useEMS && !_adSynchronizator.IsADChanged)
                    {
                        CollectEMSUsersFromAD();
                    }

                    CollectADUserInfos(authorGroupsWithUsers, transGroupsWithUsers);

                    // Only this path sets e.Result. Every early return and catch leaves it null,
                    // so the completion callback skips page handling.
                    e.Result = true;
                }
                catch (Exception ex)
                {
                    if (_repositoryLock != null)
                    {
                        _repositoryLock.Dispose();
                        _repositoryLock = null;
                    }

                    // A duplicate-entry error becomes one message. The header names duplicated
                    // groups when Container is empty and duplicated users in Container otherwise,
                    // and each duplicate entry follows on its own line.
                    if(ex is DuplicatedADEntryException exception)
                    {
                        var sb = new StringBuilder();
                        if (string.IsNullOrEmpty(exception.Container))
                        {
                            sb.AppendLine(CommonErrorStrings.ErrorADGroupsAreDuplicated);
                        }
                        else
                        {
                            sb.AppendLine(string.Format(CommonErrorStrings.ErrorADUsersAreDuplicated, exception.Container));
                        }
                        exception.DuplicatedEntries.ForEach((x) => sb.AppendLine(x));
                        ExceptionDuringSynchronization = new Exception(sb.ToString());
                    }
                    else
                    {
                        ExceptionDuringSynchronization = ex;
                    }
                    GoToResultPage();
                }
            }, (object sender, RunWorkerCompletedEventArgs e) =>
            {
                // Runs after the worker. Error paths have already moved the page index inside the
                // worker, so here only the flag is cleared.
                IsGatheringInformation = false;
                if(emsCheckFailedAndUserWantsToQuit)
                {
                    CloseWizard?.Invoke();
                    return;
                }

                // if e.Result is not null then there is no exception
                if (e.Result != null && (bool)e.Result)
                {
                    // Nothing to preview when AD matches the repository. The wizard skips the
                    // preview page and still enables synchronization if requested.
                    IsADNotChanged = !_adSynchronizator.IsADChanged;
                    // when there is a difference between AD and settings, go to next page
                    if (IsADNotChanged)
                    {
                        if (_turnOnADSyncAfterSync)
                        {
                            _repository.Settings.IsADSynchronizationEnabled = true;
                            _repository.Settings.Save();
                        }
                        if (_useEMS)
                        {
                            // With EMS, the closing page is the one before the last. For example,
                            // four enum values would give index 2.
                            CurrentPageIndex = Enum.GetValues(typeof(ADSynchronizationWizardPages)).Length - 2;
                        }
                        else
                        {
                            // end of admins actions - go to result page
                            GoToResultPage();
                        }

                        // revert back to previous lock data as no changes need to be made to the repository
                        _repository.AccessProvider.RevertBackToPreviousLockData();

                        // Released after the lock data is reverted, because no save step will
                        // follow to release it.
                        if (_repositoryLock != null)
                        {
                            _repositoryLock.Dispose();
                            _repositoryLock = null;
                        }
                    }
                    else
                    {
                        // Changes exist, so the base wizard moves to the preview page and the lock
                        // stays held.
                        base.Next();
                    }
                }
            });
        }

        private void SaveADChanges()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(SaveADChanges));
            // Hides Next and Cancel until the completion callback clears the flag and releases the
            // lock.
            IsSavingChanges = true;

            // start saving changes in background
            ObjectFactory.GetInstance<ProcessHelper>(true).StartActionInBackgroundWorker((object sender, DoWorkEventArgs e) =>
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfoManager.CurrentSpeechExecCultureInfo;

                try
                {
                    // A synchronization error is stored, but EMS collection and the user info
                    // update still run afterwards.
                    _adSynchronizator.SynchronizeSEERootWithAD();
                    if(_turnOnADSyncAfterSync)
                    {
                        _repository.Settings.IsADSynchronizationEnabled = true;
                        _repository.Settings.Save();
                    }
                }
                catch (Exception ex)
                {
                    ExceptionDuringSynchronization = ex;
                }

                if(_useEMS)
                {
                    CollectEMSUsersFromAD();
                }

                // Runs even after a failed synchronization, writing the users queried during
                // gathering.
                SaveADUserInfos();
            }, (object sender, RunWorkerCompletedEventArgs e) =>
            {
                // After saving, the page index is set to the last page, or to the one before it
                // when EMS is used, whatever the outcome.
                IsSavingChanges = false;

                // e.Error carries exceptions from EMS collection or the user info update, which
                // the try block does not catch. An earlier synchronization exception is kept in
                // preference.
                if (e.Error != null && ExceptionDuringSynchronization == null)
                {
                    ExceptionDuringSynchronization = e.Error;
                }

                if (_repositoryLock != null)
                {
                    _repositoryLock.Dispose();
                    _repositoryLock = null;
                }

                // end of admins actions - go to result page (next button click)
                CurrentPageIndex = Enum.GetValues(typeof(ADSynchronizationWizardPages)).Length - (_useEMS ? 2 : 1);
            });
        }

        private void CollectEMSUsersFromAD()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(CollectEMSUsersFromAD));

            // Both data sets are replaced on every call, so results from an earlier pass do not
            // carry over.
            IsEMSSyncFailed = false;
            EMSSyncZeroUsersWarningVisible = false;
            EMSValidUsersDataSet = new DSADChanges();
            EMSInvalidUsersDataSet = new DSADChanges();

            // An invalid mobile group stops collection with a failure text and leaves both data
            // sets empty.
            if (!_adFunctionality.CheckSEEAllowedAuthMobileGroupValidity())
            {
                SetEMSSyncFailureText(string.Format(CommonErrorStrings.ERROR_SEEALLOWEDAUTHMOBILE_GROUP_BAD_SETUP, ADFunctionality.AuthorsAllowedToUseMobile));
                return;
            }

            var emsUsers = _adFunctionality.CollectEMSUsers();
            var emsValidUserList = new List<string>();
            // With zero valid users, one placeholder row with an empty login is added, and
            // SaveUsers receives an empty array.
            var noEmsUsersFound = emsUsers.ValidUsers.Length == 0;
            if (noEmsUsersFound)
            {
                EMSValidUsersDataSet.UserWithoutGroup.AddUserWithoutGroupRow("", CommonStrings.TEXT_NO_USERS_FOUND, "");
            }
            else
            {
                foreach (var user in emsUsers.ValidUsers)
                {
                    EMSValidUsersDataSet.UserWithoutGroup.AddUserWithoutGroupRow(user.LoginName, user.DisplayedName, "");
                    emsValidUserList.Add(user.LoginName);
                }
            }
            // Invalid users are listed separately and are never passed to SaveUsers.
            foreach (var user in emsUsers.InvalidUsers)
            {
                EMSInvalidUsersDataSet.UserWithoutGroup.AddUserWithoutGroupRow(user.LoginName, user.DisplayedName, "");
            }

            // The warning needs both conditions: no valid users, and a true result from SaveUsers.
            bool allValidUserWasInactive = SaveUsers?.Invoke(emsValidUserList.ToArray()) == true;

            if (noEmsUsersFound && allValidUserWasInactive)
            {
                EMSSyncZeroUsersWarningVisible = true;
            }
        }

        private void CollectADUserInfos(Dictionary<string, ADUser[]> authorGroupsWithUsers, Dictionary<string, ADUser[]> transGroupsWithUsers)
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(CollectADUserInfos));

            // Rebuilt from scratch on each call. A user found in several groups or in both roles
            // is reduced to one entry by ADUserInfoComparer's equality.
            _queriedUsers = new List<ADUserInfoJson>();
            authorGroupsWithUsers.Values.ForEach(authors => authors.ForEach(author => _queriedUsers.Add(new ADUserInfoJson() { ADLoginName = author.Name, FirstName = author.FirstName, LastName = author.LastName, DisplayName = author.DisplayName })));
            transGroupsWithUsers.Values.ForEach(typists => typists.ForEach(typist => _queriedUsers.Add(new ADUserInfoJson() { ADLoginName = typist.Name, FirstName = typist.FirstName, LastName = typist.LastName, DisplayName = typist.DisplayName })));
            _queriedUsers = _queriedUsers.Distinct(new ADUserInfoComparer()).ToList();
        }

        private void SaveADUserInfos()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(SaveADUserInfos));

            Trace.LogC("Updating ADUserInfo file with new user names", nameof(SaveADUserInfos));
            // The file is ADUserInfo.json under the root path. The repository's display-name mode
            // decides whether any update is written.
            ObjectFactory.GetInstance<ADUserInfoManager>(false, System.IO.Path.Combine(SeeRootPath, "ADUserInfo.json"))
                .SaveUserDisplayedNamesForPendingFoldersIfNeeded(_repository.Settings.DisplayedUserNameModeForPendingFolders, _queriedUsers.ToArray());
        }

        /// <summary>
        /// Disposes parameters.
        /// </summary>
        public void Dispose()
        {
            Trace.LogEnter(nameof(ADSynchronizationWizardVM), nameof(Dispose));

            // Releases a lock still held, for example when the wizard closes on the preview page
            // without saving.
            if (_repositoryLock != null)
            {
                _repositoryLock.Dispose();
                _repositoryLock = null;
            }
        }
    }
}
