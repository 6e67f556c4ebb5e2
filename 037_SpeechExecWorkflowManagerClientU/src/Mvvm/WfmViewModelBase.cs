/*
 * Serves as the shared base for the view models here. It extends the validation-capable observable
 * base with a close-window command, which derived classes assign when they have a view to close.
 * DestinationPathViewModel builds on it and adds its own enabling condition.
 */
using Zentevik.GALNENIA.SpeechExec;
using System.Windows;
using Zentevik.GALNENIA.SpeechExec.Core.Interfaces;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Core.UI.Wpf.Mvvm.Validation;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechExec.WorkflowManager.Client.UI.Mvvm
{
  /// <summary>
  /// Base class for all WFM ViewModel classes
  /// </summary>
  public class WfmViewModelBase : ValidationObservableObject
  {
    #region ----------------------- [variable] -----------------------



    #endregion ----------------------- [variable] -----------------------



    #region ----------------------- [construct] -----------------------

    /// <summary>
    /// ctor
    /// </summary>
    public WfmViewModelBase()
    {
      // Logs construction only; the base adds no other state.
      Trace.LogEnter(nameof(WfmViewModelBase), nameof(WfmViewModelBase));
    }

    #endregion ----------------------- [construct] -----------------------



    #region ------------------------ Methods ------------------------



    #endregion ------------------------ Methods ------------------------



    #region ------------------------ Commands ------------------------

    /// <summary>
    /// Command to close the window
    /// </summary>
    public RelayCommand CloseWindowCommand { get; protected set; }

    #endregion ------------------------ Commands ------------------------

  }
}
