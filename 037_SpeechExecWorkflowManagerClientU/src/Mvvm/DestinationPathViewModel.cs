/*
 * Keeps the state of a destination path editor: the editable path text, the available path
 * variables, the selected variable and the text caret position. Whenever the path text changes or
 * a new variable array is assigned, the helper resolves the path using a resolver and sample
 * dictation values built from those variables. The result goes to ResolvedDestinationPath, and any
 * failure is turned into a message and raised as a validation error on DestinationPath. The insert
 * commands put the selected variable's name at the caret and then move the caret past it.
 * DestinationPathVariables should be assigned before the path is resolved, because it creates the
 * resolver and the sample values that resolution uses.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Interop;
using System.ComponentModel;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core.Interfaces;
using Zentevik.GALNENIA.SpeechExec.Shared;
using Zentevik.GALNENIA.SpeechExec.Shared.Exceptions;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.WorkflowManager.Client.UI.Helpers;
using SpeechExec.WorkflowManager.Client.UI.Properties;
using SpeechExec.WorkflowManager.Client.UI.PropertyVariables;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechExec.WorkflowManager.Client.UI.Mvvm
{
  /// <summary>
  /// WFM ViewModel class for Destination Path creation
  /// </summary>
  public class DestinationPathViewModel : WfmViewModelBase
  {
    #region ----------------------- [define] -----------------------
    #endregion ----------------------- [define] -----------------------



    #region ----------------------- [variable] -----------------------

    /// <summary>
    /// Taken from ObjectFactory; it handles browsing, building sample values and resolving the
    /// path.
    /// </summary>
    DestinationPathViewModelHelper _destinationPathViewModelHelper;

    /// <summary>
    /// Stays null until DestinationPathVariables is assigned, and is rebuilt on every assignment.
    /// </summary>
    DictationDestinationPathResolver _pathResolver = null;
    /// <summary>
    /// Sample values that stand in for a real dictation when the path preview is resolved.
    /// </summary>
    SampleDictationPropertyInformation _sampleDictProp = null;

    string _DestinationPath = string.Empty;
    DestinationPathVariable[] _DestinationPathVariables = null;
    DestinationPathVariable _SelectedDestinationPathVariable = null;
    string _ResolvedDestinationPath = string.Empty;

    /// <summary>
    /// Built once and reused; their PropertyName also serves as the key for SetError and SetWarning
    /// on DestinationPath.
    /// </summary>
    private static readonly PropertyChangedEventArgs _DestinationPathChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.DestinationPath);
    private static readonly PropertyChangedEventArgs _SelectedDestinationPathVariableChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.SelectedDestinationPathVariable);
    private static readonly PropertyChangedEventArgs _ResolvedDestinationPathChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.ResolvedDestinationPath);

    private static readonly PropertyChangedEventArgs _SelectionStartChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.SelectionStart);
    private static readonly PropertyChangedEventArgs _SelectionLengthChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.SelectionLength);

    int _SelectionStart = 0;
    int _SelectionLength = 0;

    private static readonly PropertyChangedEventArgs _SampleVariablesChangedArgs = CreateArgs<DestinationPathViewModel>(o => o.SampleVariables);
    List<DestinationPathVariableSample> _sampleVariables = null;
    /// <summary>
    /// Null when no view was given or the view is not a WPF Window; used only as the owner of the
    /// browse dialog.
    /// </summary>
    Window m_view = null;

    #endregion ----------------------- [variable] -----------------------



    #region ----------------------- [construct] -----------------------

    /// <summary>
    /// Parameterless ctor
    /// </summary>
    public DestinationPathViewModel()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(DestinationPathViewModel));

      this._destinationPathViewModelHelper = ObjectFactory.GetInstance<DestinationPathViewModelHelper>();

      BrowseDestinationPathCommand = new RelayCommand(BrowseDestinationPath);
      // Both insert commands can run only while a variable is selected.
      AddSelectedCommand = new RelayCommand(AddSelectedVariableToDestinationPath, () => SelectedDestinationPathVariable != null);
      AddSelectedAsSubfolderCommand = new RelayCommand(AddSelectedVariableAsSubfolderToDestinationPath, () => SelectedDestinationPathVariable != null);
    }

    /// <summary>
    /// Parameterized ctor
    /// </summary>
    /// <param name="view">Reference to the view of this viewmodel</param>
    public DestinationPathViewModel(IView view) : this()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(DestinationPathViewModel));

      if (view != null)
      {
        // Closing is blocked while IsInvalid is true. The command exists only when a view is
        // supplied.
        CloseWindowCommand = new RelayCommand(view.Close, () => !IsInvalid);

        m_view = view as Window;
      }
    }


    #endregion ----------------------- [construct] -----------------------



    #region ------------------------ Methods ------------------------

    #region Commands realization
    private void BrowseDestinationPath()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(BrowseDestinationPath));

      // A null result leaves the path and the caret unchanged.
      string selectedPath = _destinationPathViewModelHelper.BrowseDestinationPath(this.DestinationPath, getParentHandle(m_view));

      if (selectedPath != null)
      {
        this.DestinationPath = selectedPath;

        // Moves the caret to the end of the browsed path, so that a following insert appends to
        // it.
        SelectionStart = this.DestinationPath.Length;
      }
    }

    /// <summary>
    /// Returns IntPtr.Zero when no Window is attached, so the dialog opens without an owner.
    /// </summary>
    private System.IntPtr getParentHandle(System.Windows.Window view)
    {
      System.IntPtr parentHandle = IntPtr.Zero;

      if (m_view != null)
      {
        parentHandle =  new System.Windows.Interop.WindowInteropHelper(view).Handle;
      }

      return parentHandle;
    }

    private void AddSelectedVariableAsSubfolderToDestinationPath()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(AddSelectedVariableAsSubfolderToDestinationPath));

      if (SelectedDestinationPathVariable != null)
      {
        // Keeps the original insertion point, because the caret is recomputed from it after the
        // path changes.
        int selectionStart = SelectionStart;

        this.DestinationPath = Helpers.AddNewVariableToOutputPathHelper.AddNewVariableAsSubfolderToPath(SelectedDestinationPathVariable, DestinationPath, selectionStart, SelectionLength);

        // For example, a start of 5 and a variable name of 8 characters put the caret at 13.
        SelectionStart = selectionStart + SelectedDestinationPathVariable.VariableName.Length;
        // If the character at the original start is now a backslash, the helper placed a separator
        // before the name. The caret then moves one further, so 13 becomes 14. The bounds check
        // avoids indexing past the end of the path.
        if (selectionStart >= 0 && selectionStart < DestinationPath.Length && DestinationPath[selectionStart] == '\\')
          SelectionStart++;// Adds 1 for the slash that the helper added before the variable
      }
    }

    private void AddSelectedVariableToDestinationPath()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(AddSelectedVariableToDestinationPath));

      if (SelectedDestinationPathVariable != null)
      {
        int selectionStart = SelectionStart;

        this.DestinationPath = Helpers.AddNewVariableToOutputPathHelper.AddNewVariableToPath(SelectedDestinationPathVariable, DestinationPath, selectionStart, SelectionLength);

        // The caret moves past the inserted name: a start of 5 and a name of 8 characters give 13.
        SelectionStart = selectionStart + SelectedDestinationPathVariable.VariableName.Length;
      }
    }

    #endregion Commands realization

    #region Handle dictated file properties

    /// <summary>
    /// Creates a sample dictation properties object of the current selected properties in the Router Interface
    /// object
    /// </summary>
    private void RecreateSampleDictationInfo()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(RecreateSampleDictationInfo));

      // Rebuilt from the current variable array, so the preview reflects its types and order.
      _sampleDictProp = _destinationPathViewModelHelper.RecreateSampleDictationInfo(_DestinationPathVariables);
    }

    #endregion Handle dictated file properties

    #region Path resolution about

    private void UpdateResolvedDestinationPath()
    {
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(UpdateResolvedDestinationPath));

      // Stays null when resolution throws.
      PathResolveResult result = null;

      try
      {
        string resolvedPathErrorString = null;

        try
        {
          // Clears any earlier too-long warning first, so only the current resolution can show
          // one.
          ClearWarning(_DestinationPathChangedArgs.PropertyName);

          //resolve the destination path
          result = _destinationPathViewModelHelper.GetResolvedDestinationPath(this._pathResolver, this.DestinationPath, this._sampleDictProp);

          // The error is cleared only after resolution returns a result.
          ClearError(_DestinationPathChangedArgs.PropertyName);

          // Check length of resolved path
          if (result.IsResolvedPathTooLong)
          {
            // If so show warning
            SetWarning(_DestinationPathChangedArgs.PropertyName, DestinationPathEditorWndStrings.WARNING_DESTINATION_PATH_MAY_BE_TOO_LONG);
          }
        }
        catch (Exception ex)
        {
          // Maps the exception to a message and flags DestinationPath as invalid, which also
          // disables the close command through IsInvalid.
          resolvedPathErrorString = GetPathResolutionErrorString(ex);

          SetError(_DestinationPathChangedArgs.PropertyName, resolvedPathErrorString);
        }

        //set ResolvedDestinationPath to given path of dictation resolved or ErrorString in exception
        this.ResolvedDestinationPath = resolvedPathErrorString ?? result.ResolvedPath;

        //if mistake then not showing listbox item Sample 
        if (result == null || result.Variables == null || result.Variables.Count == 0)
        {
          this.SampleVariables = null;
        }
        //if success - listboxItem filled with "Sample" string
        else
        {
          this.SampleVariables = result.Variables;
        }

      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Returns string map for given exceptions from destinationpath resolution
    /// </summary>
    /// <param name="ex">The exception</param>
    /// <returns>string for given exception</returns>
    protected string GetPathResolutionErrorString(Exception ex)
    {
      // Checks run from top to bottom and the first match decides the message. Unknown exception
      // types fall back to their own message.
      Trace.LogEnter(nameof(DestinationPathViewModel), nameof(GetPathResolutionErrorString));

      string resolvedPathErrorString = null;

      // An empty path and an empty URI produce the same message.
      if (ex is PathToResolveIsEmptyException || ex is ExURIEmpty)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_CANNOT_BE_EMPTY;
      }
      else if (ex is PathFormatInvalidException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_IS_NOT_VALID_FORMAT;
      }
      else if (ex is ExURIBaseException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_IS_NOT_VALID_FORMAT;
      }
      else if (ex is PathTooShortException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_IS_TOO_SHORT_AT_LEAST_3_CHARS;
      }
      else if (ex is PathTooLongException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_IS_TOO_LONG;
      }
      else if (ex is PropertyVariableNotRecognizedException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_CONTAINS_UNKNOWN_PROP_VARIABLE;
      }
      else if (ex is VariableTagCountMismatchException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_VARIABLE_TAG_COUNT_MISMATCH;
      }
      else if (ex is PathCannotBeResolvedException)
      {
        // Inserts the current path text into the message.
        resolvedPathErrorString = string.Format(DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_CANNOT_BE_RESOLVED, DestinationPath);
      }
      else if (ex is PathContiainsInvalidCharacterException)
      {
        resolvedPathErrorString = DestinationPathEditorWndStrings.ERROR_DESTINATION_PATH_CONTAINS_INVALID_CHARACTER;
      }
      else
      {
        // It is an unexpected exception, so use it's own message
        resolvedPathErrorString = ex.Message;
      }
      return resolvedPathErrorString;
    }
    #endregion Path resolution about

    #endregion ------------------------ Methods ------------------------



    #region ------------------------ Properties ------------------------


    /// <summary>
    /// Sample variables, generated on Path resolution
    /// </summary>
    public List<DestinationPathVariableSample> SampleVariables
    {
      get { return this._sampleVariables; }
      set
      {
        // Compares by reference, so assigning the same list instance raises no notification.
        if (value != this._sampleVariables)
        {
          this._sampleVariables = value;

          RaisePropertyChanged(_SampleVariablesChangedArgs);
        }
      }
    }

    /// <summary>
    /// Destination path string
    /// </summary>
    public string DestinationPath
    {
      get { return this._DestinationPath; }
      // Resolution runs before PropertyChanged is raised, so listeners already see the updated
      // resolved path and validation state. Assigning an equal string does nothing.
      set
      {
        if (this._DestinationPath != value)
        {
          this._DestinationPath = value;

          // Updates the resolved destination path
          UpdateResolvedDestinationPath();

          RaisePropertyChanged(_DestinationPathChangedArgs);
        }
      }
    }

    /// <summary>
    /// Dictation-related property variables (Worktype, Account, etc...)
    /// Needs to be implemented into a destinationPath
    /// </summary>
    public DestinationPathVariable[] DestinationPathVariables
    {
      get { return this._DestinationPathVariables; }
      // There is no equality check, so every assignment rebuilds the sample values and the
      // resolver and resolves again. The order matters, because UpdateResolvedDestinationPath
      // reads both fields.
      set
      {
        this._DestinationPathVariables = value;

        // Recreate sample dictation info
        RecreateSampleDictationInfo();

        // Recreate path resolver
        this._pathResolver = new DictationDestinationPathResolver(this._DestinationPathVariables);

        // Resolves a path set before the variables again
        UpdateResolvedDestinationPath();
      }
    }

    /// <summary>
    /// Currently selected destination path variable
    /// </summary>
    public DestinationPathVariable SelectedDestinationPathVariable
    {
      get { return this._SelectedDestinationPathVariable; }
      set
      {
        if (this._SelectedDestinationPathVariable != value)
        {
          this._SelectedDestinationPathVariable = value;

          RaisePropertyChanged(_SelectedDestinationPathVariableChangedArgs);
        }
      }
    }

    /// <summary>
    /// Resolved destination path
    /// </summary>
    public string ResolvedDestinationPath
    {
      get { return this._ResolvedDestinationPath; }
      // Written only by UpdateResolvedDestinationPath, either with the resolved path or with an
      // error message.
      private set
      {
        if (this._ResolvedDestinationPath != value)
        {
          this._ResolvedDestinationPath = value;

          RaisePropertyChanged(_ResolvedDestinationPathChangedArgs);
        }
      }
    }

    /// <summary>
    /// Browse command
    /// </summary>
    public RelayCommand BrowseDestinationPathCommand { get; private set; }

    /// <summary>
    /// Add selected variable to destination path command 
    /// </summary>
    public RelayCommand AddSelectedCommand { get; private set; }

    /// <summary>
    /// Add selected variable as new subfolder to destination path command 
    /// </summary>
    public RelayCommand AddSelectedAsSubfolderCommand { get; private set; }

    /// <summary>
    /// Destination path selection start property
    /// </summary>
    public int SelectionStart
    {
      get { return this._SelectionStart; }
      // The caret position in the path text. The insert commands read it as the insertion point
      // and move it afterwards.
      set
      {
        if (this._SelectionStart != value)
        {
          this._SelectionStart = value;

          RaisePropertyChanged(_SelectionStartChangedArgs);
        }
      }
    }

    /// <summary>
    /// Destination path selection length property
    /// </summary>
    public int SelectionLength
    {
      get { return this._SelectionLength; }
      // Passed to the insert helpers along with SelectionStart.
      set
      {
        if (this._SelectionLength != value)
        {
          this._SelectionLength = value;

          RaisePropertyChanged(_SelectionLengthChangedArgs);
        }
      }
    }

    #endregion ------------------------ Properties ------------------------

  }
}
