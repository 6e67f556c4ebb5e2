/*
 * Backs the toolbar customizing view, where the user moves tools between a visible list and a
 * hidden list. Selecting in one list clears the selection in the other. Each selection change
 * raises PropertyChanged, which makes both move commands ask again whether they can run. Adding,
 * removing and resetting all work by setting IsVisible on the tools in Groups, then clear both
 * selections and fire SettingChanged. Groups must be assigned before ResetToStandard runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.AudioManager.Enums;
using Zentevik.GALNENIA.SpeechExec.Core.Interfaces;
using Log = Zentevik.GALNENIA.SpeechExec.Trace;
using SpExec.Common.Environment;
using SpExec.Common.Tools;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Functionality.Main;

namespace SpExec.Controls.Wpf.Toolbar.ViewModels
{
    public class ToolbarCustomizingVM:ObservableObject, ISettingModifier
    {
        private static readonly PropertyChangedEventArgs _ToolbarItemsChangedArgs = CreateArgs<ToolbarCustomizingVM>(o => o.Groups);
        private static readonly PropertyChangedEventArgs _SelectedVisibleItem = CreateArgs<ToolbarCustomizingVM>(o => o.SelectedVisibleItem);
        private static readonly PropertyChangedEventArgs _SelectedNotVisibleItem = CreateArgs<ToolbarCustomizingVM>(o => o.SelectedNotVisibleItem);

        private IEnumerable<ToolbarToolGroup> _groups;
        private ToolbarTool _selectedVisibleItem;
        private ToolbarTool _selectedNotVisibleItem;
        private Dictionary<MainFunctionality, bool> _defaultVisibilities;

        public event EventHandler SettingChanged;

        public ToolbarCustomizingVM(Dictionary<MainFunctionality, bool> defaultVisibilities)
        {
            Log.LogEnter();
            _defaultVisibilities = defaultVisibilities;

            AddToVisibleCommand = new RelayCommand(AddToVisible, () => SelectedNotVisibleItem != null);
            // Always-visible tools cannot be moved to the hidden list, since their IsVisible
            // setter would ignore the change anyway.
            RemoveFromVisibleCommand = new RelayCommand(RemoveFromVisible, () => SelectedVisibleItem != null && !SelectedVisibleItem.IsAlwaysVisible);
            ResetToStandardCommand = new RelayCommand(ResetToStandard);
            // the commands' conditions read the selections: have the buttons ask them again
            PropertyChanged += (s, e) => { AddToVisibleCommand.RaiseCanExecuteChanged(); RemoveFromVisibleCommand.RaiseCanExecuteChanged(); };
        }

        public RelayCommand AddToVisibleCommand { get; private set; }
        public RelayCommand RemoveFromVisibleCommand { get; private set; }
        public RelayCommand ResetToStandardCommand { get; private set; }

        private void AddToVisible()
        {
            Log.LogEnter();
            // The button is enabled only while SelectedNotVisibleItem is not null, so the
            // dereference holds when the call comes through the command.
            SelectedNotVisibleItem.IsVisible = true;
            SelectedVisibleItem = null;
            // Clearing both selections raises PropertyChanged, which disables both move buttons
            // until a new item is selected.
            SelectedNotVisibleItem = null;

            if (SettingChanged != null)
            {
                SettingChanged(this, EventArgs.Empty);
            }
        }

        private void RemoveFromVisible()
        {
            Log.LogEnter();
            SelectedVisibleItem.IsVisible = false;
            SelectedVisibleItem = null;
            SelectedNotVisibleItem = null;

            if (SettingChanged != null)
            {
                SettingChanged(this, EventArgs.Empty);
            }
        }

        private void ResetToStandard()
        {
            Log.LogEnter();

            // Throws NullReferenceException if Groups was never assigned.
            foreach (var group in _groups)
            {
                foreach (var item in group.Tools)
                {
                    switch ((MainFunctionality) item.ID)
                    {
                        case MainFunctionality.ShowHideDpmDevicePanel:
                        case MainFunctionality.ShowHideSkypeOutPanel:
                            // The same role and level rule MainToolbarVM applies, plus two further
                            // conditions: the view must not be in admin mode and at least one DPM
                            // device must be counted.
                            item.IsVisible = ((ApplicationInfo.I.Level != ApplicationLevel.Pro)
                                           || (ApplicationInfo.I.Role == Role.Author)) && 
                                             (!IsInAdminMode) && 
                                             (SpeechMikeManager.I.GetNumberOfDpmDevices(false) > 0);
                            break;

                        case MainFunctionality.ShowHideFootControlPanel:
                            item.IsVisible = ((ApplicationInfo.I.Level != ApplicationLevel.Pro) || 
                                              (ApplicationInfo.I.Role == Role.Transcriptionist)) && 
                                             (!IsInAdminMode) && 
                                             (SpeechMikeManager.I.GetNumberOfDevices(SpeechMikeDeviceType.Footswitch) > 0);
                            break;

                        case MainFunctionality.ShowHideSpeechMikePanel:
                            // Requires both non-Pro level and the author role, and at least one
                            // device of any type.
                            item.IsVisible = ((ApplicationInfo.I.Level != ApplicationLevel.Pro)
                                          && (ApplicationInfo.I.Role == Role.Author))
                                          && (!IsInAdminMode) && 
                                             (SpeechMikeManager.I.GetNumberOfDevices(SpeechMikeDeviceType.All) > 0);                            
                            break;

                        case MainFunctionality.SaveAndDownload:
                            // Mirrors MainToolbarVM, which hides this button outside Pro; here it
                            // is also hidden in admin mode.
                            item.IsVisible = (ApplicationInfo.I.Level == ApplicationLevel.Pro) && 
                                             !IsInAdminMode;
                            break;
                            
                        case MainFunctionality.ShowHideSpeechOnePanel:
                            item.IsVisible = ((ApplicationInfo.I.Level != ApplicationLevel.Pro)
                                              && (ApplicationInfo.I.Role == Role.Author))
                                              && (!IsInAdminMode) && 
                                             (SpeechMikeManager.I.GetNumberOfDevices(SpeechMikeDeviceType.SpeechOne) > 0);                            
                            break;

                        default:
                            // Every other tool, including LogInOut, returns to its default-XML
                            // visibility; an id missing from that map throws KeyNotFoundException.
                            item.IsVisible = _defaultVisibilities[(MainFunctionality)item.ID];
                            break;
                    }
                }
            }

            SelectedVisibleItem = null;
            SelectedNotVisibleItem = null;

            if (SettingChanged != null)
            {
                SettingChanged(this, EventArgs.Empty);
            }
        }

        public IEnumerable<ToolbarToolGroup> Groups
        {
            get { return _groups; }
            set
            {
                if (_groups != value)
                {
                    _groups = value;
                    RaisePropertyChanged(_ToolbarItemsChangedArgs);
                }
            }
        }

        public ToolbarTool SelectedVisibleItem
        {
            get { return _selectedVisibleItem; }
            set
            {
                if (_selectedVisibleItem != value)
                {
                    _selectedVisibleItem = value;
                    // The other selection's field is cleared directly instead of through its
                    // setter, so the two stay mutually exclusive without the setters calling each
                    // other; both changes are then raised.
                    _selectedNotVisibleItem = null;
                    RaisePropertyChanged(_SelectedVisibleItem);
                    RaisePropertyChanged(_SelectedNotVisibleItem);
                }
            }
        }

        public ToolbarTool SelectedNotVisibleItem
        {
            get { return _selectedNotVisibleItem; }
            set
            {
                if (_selectedNotVisibleItem != value)
                {
                    _selectedNotVisibleItem = value;
                    _selectedVisibleItem = null;
                    RaisePropertyChanged(_SelectedNotVisibleItem);
                    RaisePropertyChanged(_SelectedVisibleItem);
                }
            }

        }

        /// <summary>
        /// Plain auto-property with no change notification; only ResetToStandard reads it.
        /// </summary>
        public bool IsInAdminMode { get; set; }
    }
}
