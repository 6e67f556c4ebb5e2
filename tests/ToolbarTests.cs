/*
 * Tests the main toolbar's view model and its customizing view model. CreateToolbar gives each
 * MainFunctionality a binding that records executions in _executed and writes the display texts to
 * a .resources file in a new temporary folder. It then builds the toolbar from a user XML laid
 * over a default XML, with a ResourceManager reading that folder. The tests check groups and
 * texts, visibility, enabled and checked states, visibility that depends on the connected devices,
 * the application's role and level, and the login setting, the customizing commands, and log4net
 * tracing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using SpExec.Common.Environment;
using SpExec.Controls.Wpf.Toolbar.ViewModels;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Functionality.Main;
using Zentevik.GALNENIA.SpeechExec.AudioManager;
using Zentevik.GALNENIA.SpeechExec.AudioManager.Enums;
using Xunit;

namespace ClientApps.Tests
{
    // One class: the tests share the program's ApplicationInfo and SpeechMikeManager, so they run one after another.
    public class ToolbarTests
    {
        /// <summary>
        /// Three groups with 2, 2 and 5 tools. LogInOut is always visible, and
        /// CorrectSpeechRecognition is hidden by default.
        /// </summary>
        private const string DefaultXml =
            "<Toolbar>" +
            "<Group Name='Account'><Tool Functionality='LogInOut' AlwaysVisible='true' /><Tool Functionality='SaveAndDownload' /></Group>" +
            "<Group Name='Recognition'><Tool Functionality='SendToSpeechRecognition' /><Tool Functionality='CorrectSpeechRecognition' Visible='false' /></Group>" +
            "<Group Name='Devices'><Tool Functionality='ShowHideDpmDevicePanel' /><Tool Functionality='ShowHideSkypeOutPanel' />" +
            "<Tool Functionality='ShowHideSpeechMikePanel' /><Tool Functionality='ShowHideFootControlPanel' /><Tool Functionality='ShowHideSpeechOnePanel' /></Group>" +
            "</Toolbar>";

        /// <summary>
        /// Only SendToSpeechRecognition is overridden here (hidden). The tests show every other
        /// tool keeping its default visibility.
        /// </summary>
        private const string UserXml =
            "<Toolbar><Group Name='Recognition'><Tool Functionality='SendToSpeechRecognition' Visible='false' /></Group></Toolbar>";

        /// <summary>
        /// Every binding's action appends its functionality here, so the list shows which commands
        /// ran. xUnit's new instance for each test starts it empty.
        /// </summary>
        private readonly List<MainFunctionality> _executed = new List<MainFunctionality>();

        private MainToolbarVM CreateToolbar(string defaultXml = DefaultXml)
        {
            // Resource texts keyed by name. The login text uses "&" as its access key marker and
            // has a description for the tooltip.
            var texts = new Dictionary<string, string>
            {
                { "TOOLBAR_GROUP_ACCOUNT", "Account" }, { "TOOLBAR_GROUP_RECOGNITION", "Recognition" }, { "TOOLBAR_GROUP_DEVICES", "Devices" },
                { "LOG_IN_OUT", "&Log in/out" }, { "LOG_IN_OUT_DESCRIPTION", "Logs you in or out" },
            };
            var bindings = new Dictionary<MainFunctionality, FunctionalityBinding>();
            foreach (MainFunctionality functionality in Enum.GetValues(typeof(MainFunctionality)))
            {
                // Every other value uses its upper-cased name. For example SaveAndDownload gets
                // the key "SAVEANDDOWNLOAD" with the text "SaveAndDownload". The ContainsKey check
                // keeps Add from throwing on keys already in the list.
                string name = functionality == MainFunctionality.LogInOut ? "LOG_IN_OUT" : functionality.ToString().ToUpperInvariant();
                if (!texts.ContainsKey(name))
                {
                    texts.Add(name, functionality.ToString());
                }
                // Since C# 5 a foreach variable is fresh in each iteration, so each lambda records
                // its own functionality.
                bindings.Add(functionality, new FunctionalityBinding(name, () => _executed.Add(functionality)));
            }

            // A new folder for each call, so toolbars built in one test never read resources
            // written for another.
            string folder = Path.Combine(Path.GetTempPath(), "ToolbarTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Disposing the writer is what writes the file, so the block must close before the
            // ResourceManager is created.
            using (var writer = new ResourceWriter(Path.Combine(folder, "Toolbar.resources")))
            {
                texts.ToList().ForEach(text => writer.AddResource(text.Key, text.Value));
            }
            // The file-based manager looks for Toolbar.resources in the folder, matching the name
            // the writer used.
            return new MainToolbarVM(bindings, UserXml, defaultXml, ResourceManager.CreateFileBasedResourceManager("Toolbar", folder, null));
        }

        [Fact]
        public void MainToolbarVM_BuildsItsGroupsFromTheXml_AndShowsEnablingCheckingAndHidingOnTheTools()
        {
            MainToolbarVM toolbar = CreateToolbar();

            Assert.Equal(new[] { "Account", "Recognition", "Devices" }, toolbar.Groups.Select(group => group.Text));
            Assert.Equal(new[] { 2, 2, 5 }, toolbar.Groups.Select(group => group.Tools.Count));
            ToolbarTool logInOut = toolbar[MainFunctionality.LogInOut];
            // The "&" of the resource text comes out as "_", the access key marker of WPF.
            Assert.Equal("_Log in/out", logInOut.Text);
            Assert.Equal("_Log in/out" + Environment.NewLine + "Logs you in or out", logInOut.ToolTipText);
            Assert.Same(toolbar.Groups[0], logInOut.Group);
            Assert.False(toolbar[MainFunctionality.SendToSpeechRecognition].IsVisible); // the user's XML hides it
            Assert.False(toolbar[MainFunctionality.CorrectSpeechRecognition].IsVisible); // the default XML does
            Assert.True(toolbar[MainFunctionality.SaveAndDownload].IsVisible);

            var command = (RelayCommand)logInOut.CommandTool.Command;
            int canExecuteChanges = 0;
            command.CanExecuteChanged += (s, e) => canExecuteChanges++;
            // A tool starts disabled. Enabling it raises CanExecuteChanged exactly once, and after
            // that Execute runs the binding's action.
            Assert.False(command.CanExecute(null));
            toolbar.SetFunctionalityEnabled(MainFunctionality.LogInOut, true);
            Assert.Equal(1, canExecuteChanges);
            Assert.True(command.CanExecute(null));
            Assert.True(toolbar.GetFunctionalityEnabled(MainFunctionality.LogInOut));
            command.Execute(null);
            Assert.Equal(MainFunctionality.LogInOut, Assert.Single(_executed));

            toolbar.SetFunctionalityChecked(MainFunctionality.LogInOut, true);
            // Checking a functionality shows on its tool as IsGoingOn.
            Assert.True(logInOut.CommandTool.IsGoingOn);

            toolbar.SetFunctionalityVisibility(MainFunctionality.SaveAndDownload, false);
            Assert.False(toolbar.GetFunctionalityVisibility(MainFunctionality.SaveAndDownload));
            toolbar.SetFunctionalityVisibility(MainFunctionality.LogInOut, false);
            Assert.True(logInOut.IsVisible); // always visible

            // The Recognition group's other tool is hidden by the default XML, so temporarily
            // hiding this one leaves the group with nothing to show, and the group hides. Showing
            // it again brings the group back.
            var recognition = (TemporaryHideableTool)toolbar[MainFunctionality.SendToSpeechRecognition];
            recognition.IsVisible = true;
            toolbar.SetFunctionalityVisibilityTemporary(MainFunctionality.SendToSpeechRecognition, false);
            Assert.False(recognition.IsReallyVisible);
            Assert.False(toolbar.Groups[1].IsVisible);
            toolbar.SetFunctionalityVisibilityTemporary(MainFunctionality.SendToSpeechRecognition, true);
            Assert.True(toolbar.Groups[1].IsVisible);

            toolbar.IsToolbarButtonTextVisible = true;
            Assert.True(logInOut.IsTextVisible);
        }

        [Fact]
        public void MainToolbarVM_DevicePanelsFollowTheConnectedDevices_ByLevelAndRole_AndLogInOutFollowsTheLoginSetting()
        {
            // An author at the Standard level. With the flags true, false, true, false, the DPM,
            // SkypeOut and foot control panels show while the SpeechMike and SpeechOne panels
            // hide. Save and Download hides at this level, and the SpeechMike panel cannot be
            // customized.
            ApplicationInfo.I.Initialize(Role.Author, AppId.Dictate, ApplicationLevel.Standard, false);
            MainToolbarVM toolbar = CreateToolbar();
            toolbar.InitializeDeviceDependentItemsVisibility(true, false, true, false);

            Assert.True(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
            Assert.True(toolbar[MainFunctionality.ShowHideSkypeOutPanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideSpeechMikePanel].IsVisible);
            Assert.True(toolbar[MainFunctionality.ShowHideFootControlPanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideSpeechOnePanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.SaveAndDownload].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideSpeechMikePanel].IsCustomizable);

            // a transcriptionist of the Pro level: only the foot control follows its device; the rest stays as set
            ApplicationInfo.I.Initialize(Role.Transcriptionist, AppId.Transcribe, ApplicationLevel.Pro, false);
            toolbar = CreateToolbar();
            // With every flag false, the DPM panel stays visible and customizable, Save and
            // Download shows at Pro, and only the foot control panel hides.
            toolbar.InitializeDeviceDependentItemsVisibility(false, false, false, false);

            Assert.True(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
            Assert.True(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsCustomizable);
            Assert.True(toolbar[MainFunctionality.SaveAndDownload].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideFootControlPanel].IsVisible);

            // The login setting decides only whether LogInOut can be customized. True allows it
            // and false forbids it.
            toolbar.InitializeLoginSettingsDependentItemsVisibility(true);
            Assert.True(toolbar[MainFunctionality.LogInOut].IsCustomizable);
            toolbar.InitializeLoginSettingsDependentItemsVisibility(false);
            Assert.False(toolbar[MainFunctionality.LogInOut].IsCustomizable);
        }

        [Fact]
        public void MainToolbarVM_CurrentVisibilities_TakesAToolInTwoGroups_AndLeavesTheDevicePanelsToTheirRules()
        {
            // A second Account group repeats SaveAndDownload, so one tool sits in two groups. The
            // dictionary still holds one entry for each functionality.
            MainToolbarVM toolbar = CreateToolbar(DefaultXml.Replace("</Toolbar>",
                "<Group Name='Account'><Tool Functionality='SaveAndDownload' /></Group></Toolbar>"));

            Dictionary<MainFunctionality, bool> visibilities = toolbar.CurrentVisibilities;
            Assert.Equal(Enum.GetValues(typeof(MainFunctionality)).Length - 1, visibilities.Count); // all but SendToTranscriptionService
            Assert.False(visibilities[MainFunctionality.SendToSpeechRecognition]);

            visibilities[MainFunctionality.SendToSpeechRecognition] = true;
            // The setter applies SendToSpeechRecognition but leaves the DPM panel visible, as
            // device panels follow their own rules.
            visibilities[MainFunctionality.ShowHideDpmDevicePanel] = false;
            toolbar.CurrentVisibilities = visibilities;
            Assert.True(toolbar[MainFunctionality.SendToSpeechRecognition].IsVisible);
            Assert.True(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
        }

        [Fact]
        public void ToolbarCustomizingVM_AddsAndRemovesATool_AndResetsToTheStandardSet()
        {
            // Role, level and device counts are set before the toolbar is built. The reset below
            // shows DPM and SpeechMike panels because one device of each is counted, and hides
            // foot control and SpeechOne panels because none are.
            ApplicationInfo.I.Initialize(Role.Author, AppId.Dictate, ApplicationLevel.Standard, false);
            SpeechMikeManager.I.SetNumberOfDpmDevices(1);
            SpeechMikeManager.I.SetNumberOfDevices(SpeechMikeDeviceType.SpeechMike, 1);
            SpeechMikeManager.I.SetNumberOfDevices(SpeechMikeDeviceType.Footswitch, 0);
            SpeechMikeManager.I.SetNumberOfDevices(SpeechMikeDeviceType.SpeechOne, 0);
            MainToolbarVM toolbar = CreateToolbar();
            // The customizing model works on the toolbar's own groups, so its commands change the
            // toolbar's tools directly.
            var customizing = new ToolbarCustomizingVM(toolbar.DefaultVisibilities) { Groups = toolbar.Groups };
            int settingChanges = 0;
            customizing.SettingChanged += (s, e) => settingChanges++;

            // With nothing selected, adding is disabled. Selecting a hidden tool raises
            // CanExecuteChanged and enables it.
            Assert.False(customizing.AddToVisibleCommand.CanExecute(null));
            int canExecuteChanges = 0;
            customizing.AddToVisibleCommand.CanExecuteChanged += (s, e) => canExecuteChanges++;
            customizing.SelectedNotVisibleItem = toolbar[MainFunctionality.CorrectSpeechRecognition];
            Assert.NotEqual(0, canExecuteChanges); // a bound button asks again
            Assert.True(customizing.AddToVisibleCommand.CanExecute(null));
            customizing.AddToVisibleCommand.Execute(null);
            Assert.True(toolbar[MainFunctionality.CorrectSpeechRecognition].IsVisible);
            // Adding shows the tool and clears the selection.
            Assert.Null(customizing.SelectedNotVisibleItem);

            customizing.SelectedVisibleItem = toolbar[MainFunctionality.LogInOut];
            Assert.False(customizing.RemoveFromVisibleCommand.CanExecute(null)); // always visible
            customizing.SelectedVisibleItem = toolbar[MainFunctionality.SaveAndDownload];
            customizing.RemoveFromVisibleCommand.Execute(null);
            Assert.False(toolbar[MainFunctionality.SaveAndDownload].IsVisible);
            // One SettingChanged for the add and one for the remove.
            Assert.Equal(2, settingChanges);

            // The reset returns to the default XML, dropping the user XML's hiding of
            // SendToSpeechRecognition, and raises SettingChanged once more.
            customizing.ResetToStandardCommand.Execute(null);
            Assert.False(toolbar[MainFunctionality.CorrectSpeechRecognition].IsVisible); // back to the default XML
            Assert.True(toolbar[MainFunctionality.SendToSpeechRecognition].IsVisible);
            Assert.False(toolbar[MainFunctionality.SaveAndDownload].IsVisible); // below Pro, as the toolbar's setup has it
            Assert.True(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
            Assert.True(toolbar[MainFunctionality.ShowHideSpeechMikePanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideFootControlPanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideSpeechOnePanel].IsVisible);
            Assert.Equal(3, settingChanges);

            // in admin mode, or at the Pro level for a transcriptionist, no device panel is standard; Save & Download is at Pro
            customizing.IsInAdminMode = true;
            customizing.ResetToStandardCommand.Execute(null);
            Assert.False(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.SaveAndDownload].IsVisible);
            customizing.IsInAdminMode = false;
            // The role and level change without rebuilding the toolbar. The next reset follows the
            // new setting, so it reads ApplicationInfo when it runs.
            ApplicationInfo.I.Initialize(Role.Transcriptionist, AppId.Transcribe, ApplicationLevel.Pro, false);
            customizing.ResetToStandardCommand.Execute(null);
            Assert.False(toolbar[MainFunctionality.ShowHideDpmDevicePanel].IsVisible);
            Assert.False(toolbar[MainFunctionality.ShowHideSpeechMikePanel].IsVisible);
            Assert.True(toolbar[MainFunctionality.SaveAndDownload].IsVisible);
        }

        [Fact]
        public void Trace_WritesTheToolbarsCallsThroughLog4net_WithTheProcessBannerOnce()
        {
            // The memory appender collects every event of the repository that belongs to the
            // toolbar's assembly, so the test can inspect the rendered messages.
            var memory = new MemoryAppender();
            var repository = log4net.LogManager.GetRepository(typeof(MainToolbarVM).Assembly);
            BasicConfigurator.Configure(repository, memory);
            try
            {
                MainToolbarVM toolbar = CreateToolbar();
                toolbar.SetFunctionalityEnabled(MainFunctionality.LogInOut, true);
                toolbar.SetFunctionalityChecked(MainFunctionality.LogInOut, false);

                LoggingEvent[] events = memory.GetEvents();
                // Calls are logged at Debug under the logger "ClientApps" as the class, the method
                // and the rendered arguments, for example
                // "MainToolbarVM.SetFunctionalityEnabled(LogInOut, True)".
                Assert.Contains(events, e => e.Level == Level.Debug && e.LoggerName == "ClientApps"
                    && e.RenderedMessage == "MainToolbarVM.SetFunctionalityEnabled(LogInOut, True)");
                Assert.Contains(events, e => e.RenderedMessage == "MainToolbarVM.SetFunctionalityChecked(LogInOut, False)");
                Assert.Single(events, e => e.Level == Level.Fatal); // the process banner, once
            }
            finally
            {
                // The repository is shared by the whole assembly, so its configuration is reset
                // even when an assertion fails. Otherwise later tests would keep logging into this
                // appender.
                repository.ResetConfiguration();
            }
        }
    }
}
