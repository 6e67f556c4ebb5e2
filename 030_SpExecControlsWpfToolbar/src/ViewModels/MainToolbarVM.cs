/*
 * Builds the main toolbar's view model from toolbar XML and keeps each tool's enabled, checked and
 * visible state up to date. Initialize parses the default XML into groups and tools, takes each
 * tool's starting visibility from the user XML where it names the tool, and falls back to the
 * default XML otherwise. Every tool is stored both in its group and in _toolContainer, so the
 * Set/Get methods can find it by id. Enabled state lives in a dictionary that each tool's command
 * reads whenever WPF asks whether the command can execute. The device and login methods must run
 * after construction, because they index the container directly.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
using Log = Zentevik.GALNENIA.SpeechExec.Trace;
using SpExec.Common.Environment;
using SpExec.Common.Tools;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Functionality.Main;
using SpExec.Functionality.Main.ToolbarXml;

namespace SpExec.Controls.Wpf.Toolbar.ViewModels
{
    public class MainToolbarVM : ObservableObject
    {
        /// <summary>
        /// Number of trailing characters cut from a FunctionalityID to get its resource key.
        /// </summary>
        public const int GUIDSuffixLength = 33;
        private const string GroupResourcePrefix = "TOOLBAR_GROUP_";
        private const string ToolTipDescriptionPostFix = "_DESCRIPTION";

        private ToolContainer<ToolbarTool> _toolContainer;
        /// <summary>
        /// Read by every tool's command predicate; an id with no entry counts as disabled, so all
        /// tools start disabled until SetFunctionalityEnabled is called.
        /// </summary>
        private Dictionary<Enum, bool> _enabledStateForFunctionalities = new Dictionary<Enum, bool>();
        private ResourceManager _resourceManager;
        private bool _isTextVisible = false;

        public MainToolbarVM(
            Dictionary<MainFunctionality, FunctionalityBinding> funtionalityBindings, 
            String userGroupXml,
            String defaultGroupXml,
            ResourceManager resourceManager)
        {
            Log.LogEnter("{0}, {1}", userGroupXml, defaultGroupXml);
            _resourceManager = resourceManager;

            Initialize(funtionalityBindings, userGroupXml, defaultGroupXml);
        }

        #region FunctionalityEvents

        public void SetFunctionalityEnabled(Enum toolId, bool isEnabled)
        {
            Log.LogEnter("{0}, {1}", toolId, isEnabled);
            if (_toolContainer.ContainsKey(toolId))
            {
                // The state is stored before RaiseCanExecuteChanged so that the command, when it
                // asks again, reads the new value; the cast holds for tools built in Initialize,
                // which all use RelayCommand.
                _enabledStateForFunctionalities[toolId] = isEnabled;
                ((RelayCommand)_toolContainer[toolId].CommandTool.Command).RaiseCanExecuteChanged();
            }
        }

        public bool GetFunctionalityEnabled(Enum toolId)
        {
            // False both for an id that is not on the toolbar and for a tool whose enabled state
            // was never set.
            return _toolContainer.ContainsKey(toolId) ? (_enabledStateForFunctionalities.ContainsKey(toolId) && _enabledStateForFunctionalities[toolId]) : false;
        }

        public void SetFunctionalityChecked(Enum toolId, bool isChecked)
        {
            Log.LogEnter("{0}, {1}", toolId, isChecked);
            if (_toolContainer.ContainsKey(toolId))
            {
                _toolContainer[toolId].CommandTool.IsGoingOn = isChecked;
            }           
        }

        public bool GetFunctionalityVisibility(Enum toolId)
        {
            // Ids that are not on the toolbar report false rather than throwing.
            return _toolContainer.ContainsKey(toolId) ? _toolContainer[toolId].IsVisible : false;
        }

        public void SetFunctionalityVisibility(Enum toolId, bool isVisible)
        {
            Log.LogEnter("{0}, {1}", toolId, isVisible);
            if (_toolContainer.ContainsKey(toolId))
            {
                _toolContainer[toolId].IsVisible = isVisible;
            }
        }

        public void SetFunctionalityVisibilityTemporary(Enum toolId, bool temporaryVisiblity)
        {
            Log.LogEnter("{0}, {1}", toolId, temporaryVisiblity);
            if (_toolContainer.ContainsKey(toolId))
            {
                // Only the three speech tools are created as TemporaryHideableTool; for any other
                // id the call does nothing.
                TemporaryHideableTool temporaryHideableFuntionality = _toolContainer[toolId] as TemporaryHideableTool;
                if (temporaryHideableFuntionality != null)
                {
                    // Inverted, because the tool stores a hidden flag: passing false hides the
                    // tool temporarily.
                    temporaryHideableFuntionality.IsHiddenTemporary = !temporaryVisiblity;
                }
            }
        }

        #endregion

        #region Initialize

        void Initialize(
            Dictionary<MainFunctionality, FunctionalityBinding> functionalityBindings,
            String userGroupXml,
            String defaultGroupXml)
        {
            Log.LogEnter("{0}, {1}", userGroupXml, defaultGroupXml);
            // All state is rebuilt here, so nothing from an earlier parse survives.
            _toolContainer = new ToolContainer<ToolbarTool>();
            _enabledStateForFunctionalities = new Dictionary<Enum, bool>();
            Groups = new ObservableCollection<ToolbarToolGroup>();

            Log.LogDebug("Parsing user group xml...");
            // The user XML only supplies visibilities; which groups and tools exist, and in what
            // order, comes solely from the default XML below.
            var userSetVisibilities = GetVisibilities(userGroupXml);
            Log.LogDebug("Parsing default group xml...");
            DefaultVisibilities = GetVisibilities(defaultGroupXml);

            ObjectFactory.GetInstance<ToolbarXml>().Parse(defaultGroupXml).ForEach(groupDefinition =>
            {
                // The group caption is looked up as the prefix plus the upper-cased key, e.g.
                // group key "Edit" reads resource "TOOLBAR_GROUP_EDIT".
                ToolbarToolGroup group = new ToolbarToolGroup(groupDefinition.Key) { Text = _resourceManager.GetString(GroupResourcePrefix + groupDefinition.Key.ToUpper()) };

                groupDefinition.Value.ForEach(descriptor =>
                {
                    MainFunctionality actFunctionality = descriptor.Functionality;
                    // Throws KeyNotFoundException if the XML names a functionality that has no
                    // entry in the bindings passed in.
                    FunctionalityBinding functionality = functionalityBindings[actFunctionality].Clone();

                    // Drops the last GUIDSuffixLength characters: a 40-character ID yields its
                    // first 7 characters as the key; an ID shorter than 33 characters makes Remove
                    // throw ArgumentOutOfRangeException.
                    String untranslatedText = functionality.FunctionalityID.Remove(functionality.FunctionalityID.Length - GUIDSuffixLength);
                    // GetString returns null for a missing resource, which makes Replace throw;
                    // the ampersand becomes an underscore, the character WPF uses to mark an
                    // access key.
                    String text = _resourceManager.GetString(untranslatedText).Replace("&","_");
                    
                    // May be null when no description resource exists; the check further down
                    // skips it in that case.
                    String toolTipDescription = _resourceManager.GetString(untranslatedText + ToolTipDescriptionPostFix);

                    // The predicate reads the shared dictionary at query time instead of capturing
                    // a value, so later SetFunctionalityEnabled calls take effect.
                    RelayCommand command = new RelayCommand(functionality.Execute, () =>
                        _enabledStateForFunctionalities.ContainsKey(actFunctionality) ? _enabledStateForFunctionalities[actFunctionality] : false);

                    CommandTool commandTool = new CommandTool(actFunctionality, text, command);
                    ToolbarTool button = null;

                    // The three speech functionalities get a TemporaryHideableTool so that
                    // SetFunctionalityVisibilityTemporary can hide them; every other tool is a
                    // plain ToolbarTool.
                    switch (actFunctionality)
                    {
                        case MainFunctionality.SendToSpeechRecognition:
                        case MainFunctionality.SendToTranscriptionService:
                        case MainFunctionality.CorrectSpeechRecognition:
                            button = new TemporaryHideableTool(commandTool, text, descriptor.IsAlwaysVisible)
                            {
                                IsVisible = userSetVisibilities.ContainsKey(actFunctionality) ? userSetVisibilities[actFunctionality] : descriptor.IsVisible
                            };
                            break;
                        default:
                            button = new ToolbarTool(commandTool, text, descriptor.IsAlwaysVisible)
                            {
                                IsVisible = userSetVisibilities.ContainsKey(actFunctionality) ? userSetVisibilities[actFunctionality] : descriptor.IsVisible
                            };
                            break;
                    }

                    if (!String.IsNullOrEmpty(toolTipDescription))
                    {
                        // The description is appended on a new line below the existing tooltip
                        // text.
                        button.ToolTipText += (Environment.NewLine + toolTipDescription);
                    }

                    _toolContainer.Add(button);
                    group.AddTool(button);
                });

                Groups.Add(group);
            });

            // The setter has no equality check, so this pushes false to every tool just built, and
            // it needs Groups to be filled first.
            IsToolbarButtonTextVisible = false;  
        }

        /// <summary>
        /// Initializes SpeechExec device dependent toolbar button visibilities.
        /// </summary>
        /// <param name="isDpmConnected">If set to <c>true</c> device portable microphone is connected to the SpeechExec.</param>
        /// <param name="isSpeechMikeConnected">If set to <c>true</c> device speechmike is connected to the SpeechExec.</param>
        /// <param name="isFootControlConnected">If set to <c>true</c> device footcontrol is connected to the SpeechExec.</param>
        /// <param name="isSpeechOneConnected">If set to <c>true</c> device speech-one is connected to the SpeechExec.</param>
        public void InitializeDeviceDependentItemsVisibility(bool isDpmConnected, bool isSpeechMikeConnected, bool isFootControlConnected, bool isSpeechOneConnected)
        {
            Log.LogEnter("{0}, {1}, {2}", isDpmConnected, isSpeechMikeConnected, isFootControlConnected);
            //DPM
            //ShowHideDpmDevicePanel
            if (ApplicationInfo.I.Level != ApplicationLevel.Pro || ApplicationInfo.I.Role == Role.Author)
            {
                SetFunctionalityVisibility(MainFunctionality.ShowHideDpmDevicePanel, isDpmConnected);
                SetFunctionalityVisibility(MainFunctionality.ShowHideSkypeOutPanel, isDpmConnected);

                // Unlike SetFunctionalityVisibility, these lines do not check ContainsKey, so the
                // default XML must define each of these tools.
                _toolContainer[MainFunctionality.ShowHideDpmDevicePanel].IsCustomizable = false;
                _toolContainer[MainFunctionality.ShowHideSkypeOutPanel].IsCustomizable = false;
            }

            //Speech Mike
            if (ApplicationInfo.I.Level != ApplicationLevel.Pro && ApplicationInfo.I.Role == Role.Author)
            {
                SetFunctionalityVisibility(MainFunctionality.ShowHideSpeechMikePanel, isSpeechMikeConnected);

                _toolContainer[MainFunctionality.ShowHideSpeechMikePanel].IsCustomizable = false;
            }

            //Foot Control
            //ShowHideFootControlPanel
            if (ApplicationInfo.I.Level != ApplicationLevel.Pro || ApplicationInfo.I.Role == Role.Transcriptionist)
            {
                SetFunctionalityVisibility(MainFunctionality.ShowHideFootControlPanel, isFootControlConnected);

                _toolContainer[MainFunctionality.ShowHideFootControlPanel].IsCustomizable = false;
            }

            //Save & Download
            if (ApplicationInfo.I.Level != ApplicationLevel.Pro)
            {
                // Outside Pro, Save & Download is always hidden. In Pro this method leaves its
                // visibility as the XML set it.
                SetFunctionalityVisibility(MainFunctionality.SaveAndDownload, false);
                _toolContainer[MainFunctionality.SaveAndDownload].IsCustomizable = false;
            }

            // Speech One
            if (ApplicationInfo.I.Level != ApplicationLevel.Pro && ApplicationInfo.I.Role == Role.Author)
            {
                SetFunctionalityVisibility(MainFunctionality.ShowHideSpeechOnePanel, isSpeechOneConnected);

                _toolContainer[MainFunctionality.ShowHideSpeechOnePanel].IsCustomizable = false;
            }
        }

        /// <summary>
        /// Initializes login settings dependent item visibilities.
        /// </summary>
        /// <param name="isLoginEnabled">If set to <c>true</c> login is enabled.</param>
        public void InitializeLoginSettingsDependentItemsVisibility(bool isLoginEnabled)
        {
            Log.LogEnter("{0}", isLoginEnabled);
            // Customizing is allowed only while login is enabled, so a user cannot show the button
            // when login is off.
            SetFunctionalityVisibility(MainFunctionality.LogInOut, isLoginEnabled);
            _toolContainer[MainFunctionality.LogInOut].IsCustomizable = isLoginEnabled;
        }
        

        private static Dictionary<MainFunctionality, bool> GetVisibilities(string toolbarXml)
        {
            Log.LogEnter("{0}", toolbarXml);
            var userSetVisibilities = new Dictionary<MainFunctionality, bool>();

            // Groups are flattened into one map; if a functionality appears twice, the later
            // entry's visibility overwrites the earlier one.
            ObjectFactory.GetInstance<ToolbarXml>().Parse(toolbarXml).ForEach(kvp =>
            {
                kvp.Value.ForEach(descriptor =>
                {
                    Log.LogDebug("MainToolbarVM GetVisibilities: " + kvp.Key.ToString() + " " + descriptor.IsVisible.ToString());
                    userSetVisibilities[descriptor.Functionality] = descriptor.IsVisible;
                });
                
            });
            return userSetVisibilities;
        } 
        #endregion

        #region Properties

        public ToolbarTool this[MainFunctionality id]
        {
            get { return _toolContainer[id]; }
        }

        public ObservableCollection<ToolbarToolGroup> Groups { get; private set; }

        public virtual bool IsToolbarButtonTextVisible
        { 
            get
            {
                return _isTextVisible;
            }
            set
            {
                _isTextVisible = value;
                // Every tool is cast to ToolbarTool, which holds for the tools Initialize adds to
                // these groups.
                Groups.ForEach(x =>
                {
                    x.Tools.ForEach(y =>
                        {
                            ((ToolbarTool)y).IsTextVisible = value;
                        });
                });
            }
        }

        /// <summary>
        /// Visibilities parsed from the default XML, in the same shape that ToolbarCustomizingVM's
        /// constructor takes.
        /// </summary>
        public Dictionary<MainFunctionality, bool> DefaultVisibilities { get; private set; }

        public Dictionary<MainFunctionality, bool> CurrentVisibilities 
        { 
            get
            {
                // A new snapshot is built on each read, so changing the returned dictionary does
                // not touch the tools.
                var userSetVisibilities = new Dictionary<MainFunctionality, bool>();                
                Groups.ForEach(x =>
                    {
                        x.Tools.ForEach(y =>
                            {   
                                userSetVisibilities[(MainFunctionality)y.ID] = y.IsVisible;
                            });
                    });
                
                return userSetVisibilities;
            }
            set
            {
                Groups.ForEach(x =>
                {
                    x.Tools.ForEach(y =>
                    {
                        var functionality = (MainFunctionality)y.ID;
                        // Device-driven tools keep the visibility the device logic gave them, and
                        // ids missing from the value are left as they are. For example, a value of
                        // {Print: false, ShowHideDpmDevicePanel: true} hides Print and ignores the
                        // DPM entry.
                        if (!DynamicallyVisibleFunctionalities.Contains(functionality))
                        {
                            if (value.ContainsKey(functionality))
                            {
                                y.IsVisible = value[functionality];
                            }
                        }
                    });
                });
            }
        }

        // these functionalities have special visibility rules, and they are not based on user settings
        public List<MainFunctionality> DynamicallyVisibleFunctionalities
        {
            get
            {
                // A new list is returned on every read; LogInOut is not on it, so stored settings
                // can still change its visibility.
                return new List<MainFunctionality>()
                {
                    MainFunctionality.ShowHideSpeechMikePanel,
                    MainFunctionality.ShowHideDpmDevicePanel,
                    MainFunctionality.ShowHideSkypeOutPanel,
                    MainFunctionality.ShowHideFootControlPanel,
                    MainFunctionality.SaveAndDownload,
                    MainFunctionality.ShowHideSpeechOnePanel,
                };
            }
        }
        
        #endregion
    }
}
