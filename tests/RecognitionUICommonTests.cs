/*
 * Drives the recognition WinForms controls on a real message loop: the toolbar with its tools,
 * menus, enabling and hotkeys, the zoom control, and the print helpers. Each test hosts a control
 * in a shown form and pumps messages with Application.DoEvents, so handles and layout exist before
 * any assertion. Tools are found by walking the control tree and matching each item's Name against
 * the command's ToString, so those names must stay equal to the enum member names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Controls;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.Helpers;
using SpeechExec.Recognition.UI.Common.Tern;
using SpeechExec.Recognition.UI.Common.ViewModel;
using Zentevik.GALNENIA.SpeechExec.Common;
using Zentevik.GALNENIA.SpeechExec.Common.Constants;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems;
using Xunit;

// Mono's WinForms hangs now and then when test classes drive controls on two threads at once (these tests and the
// RichTextBox ones): the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientApps.Tests
{
    // One class: the WinForms tests run one after another on the X display.
    public class RecognitionUICommonTests
    {
        /// <summary>
        /// The control fills a 1200×400 form. The form is shown and messages are pumped so the
        /// control has a handle and a layout, and the caller disposes the form with using.
        /// </summary>
        private static Form Show(Control control)
        {
            var form = new Form { Width = 1200, Height = 400 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Depth-first: each item comes before the items of its drop-down, at any depth.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var dropDownItem = item as ToolStripDropDownItem;
                if (dropDownItem != null)
                {
                    foreach (ToolStripItem child in Items(dropDownItem.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// A pre-order walk over every descendant of type T, including nested ones. The parent
        /// itself is not included.
        /// </summary>
        private static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T descendant in Controls<T>(child))
                {
                    yield return descendant;
                }
            }
        }

        // the item that shows the tool on a toolbar (not in a menu)
        private static ToolStripItem ToolbarItem(Control toolbar, object tool)
        {
            // First throws when no item on a non-menu strip is named after the tool, so a missing
            // tool fails the test here.
            return Controls<ToolStrip>(toolbar).Where(strip => !(strip is MenuStrip))
                .SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(item => item.Name == tool.ToString());
        }

        [Fact]
        public void ToolbarShowsTheRecognizersToolsRaisesTheirCommandsAndDisablesThem()
        {
            var toolbar = new RecognitionToolbar();
            using (Form form = Show(toolbar))
            {
                // The recognizer and editor type decide which tools and strips exist.
                toolbar.InitializeUI(RecognizerType.SpeechMagic, EditorType.Recorder);
                Application.DoEvents();

                // the SpeechMagic recorder's tools are shown, the other recognizers' and editors' are not
                Assert.True(toolbar.GetVisible(Command.CommandMode.ToString()));
                // Both the toolbar's own visibility state and the item's Available flag must
                // agree.
                Assert.True(ToolbarItem(toolbar, Command.CommandMode).Available);
                Assert.False(toolbar.GetVisible(Command.ApplyTemplate.ToString()));
                Assert.False(ToolbarItem(toolbar, Command.ApplyTemplate).Available);
                Assert.False(toolbar.GetVisible(Command.Speed.ToString()));
                // The recorder setup has the main menu but no settings toolbar.
                Assert.DoesNotContain(Controls<ToolStrip>(toolbar), strip => strip.Name == ToolbarType.Toolbar_Settings.ToString());
                Assert.Contains(Controls<MenuStrip>(toolbar), strip => strip.Name == ToolbarType.Toolbar_MainMenu.ToString());

                var commands = new List<Command>();
                var rtfCommands = new List<Tuple<RtfCommand, bool>>();
                toolbar.NonRtfToolClick += commands.Add;
                toolbar.RtfToolClick += (command, state) => rtfCommands.Add(Tuple.Create(command, state));
                ToolbarItem(toolbar, Command.Record).PerformClick();
                // Bold reaches RtfToolClick, not NonRtfToolClick, and carries the state true.
                ToolbarItem(toolbar, RtfCommand.Bold).PerformClick();
                Assert.Equal(Command.Record, Assert.Single(commands));
                Assert.Equal(Tuple.Create(RtfCommand.Bold, true), Assert.Single(rtfCommands));

                // while the dictation is transmitted, stop is not allowed
                toolbar.SetEnable(Command.Stop, ToolbarHelper.IsItemEnabled(false, RecognitionState.TransmitDictation, Command.Stop, false));
                // The disabled state must show both on the item and in the toolbar's GetEnabled.
                Assert.False(ToolbarItem(toolbar, Command.Stop).Enabled);
                Assert.False(toolbar.GetEnabled(Command.Stop));
            }
        }

        [Fact]
        public void ToolbarTakesTheHotkeysOfItsEditorOnly()
        {
            var toolbar = new RecognitionToolbar();
            using (Form form = Show(toolbar))
            {
                toolbar.InitializeUI(RecognizerType.SpeechMagic, EditorType.Recorder);
                // ScanCode holds a Keys value. Only the recorder tab's Ctrl+F4 for stop applies to
                // a recorder toolbar, while F5 belongs to the correction tab.
                toolbar.ApplyHotkeys(new[]
                {
                    new HotkeyItem { HotkeyTab = EnHotkeyTab.hktRecorder, Function = new HotkeyableFunction { FuncID = (int)enHotkeyableFunctionIDs.hkFMStop }, ScanCode = (int)Keys.F4, Ctrl = true },
                    new HotkeyItem { HotkeyTab = EnHotkeyTab.htkCorrection, Function = new HotkeyableFunction { FuncID = (int)enHotkeyableFunctionIDs.hkFMPlay }, ScanCode = (int)Keys.F5 },
                });
                Application.DoEvents();

                // Items also walks the drop-downs, so nested menu items are included.
                var menuItems = Controls<MenuStrip>(toolbar).SelectMany(strip => Items(strip.Items)).OfType<ToolStripMenuItem>().ToList();
                Assert.Equal(Keys.Control | Keys.F4, menuItems.First(item => item.Name == Command.Stop.ToString()).ShortcutKeys);
                // Play keeps no shortcut, since its hotkey was defined for the correction editor.
                Assert.Equal(Keys.None, menuItems.First(item => item.Name == Command.Play_Pause.ToString()).ShortcutKeys);
            }
        }

        [Fact]
        public void ZoomFollowsTheTrackAndResetsToTheDefault()
        {
            var zoom = new ZoomControl();
            using (Form form = Show(zoom))
            {
                var changes = 0;
                zoom.ZoomFactorChanged += (sender, e) => changes++;
                UltraTrackBar track = zoom.Controls.OfType<UltraTrackBar>().Single();

                // Above the middle value of 250 the factor is 1 + (value − 250) / 50, so 400 gives
                // 1 + 150/50 = 4.0. Below it the factor is value / 250, so 125 gives 0.5.
                track.Value = 400;
                Assert.Equal(4.0, zoom.ZoomFactor, 6);
                track.Value = 125;
                Assert.Equal(0.5, zoom.ZoomFactor, 6);
                // Each of the two track changes raises ZoomFactorChanged once.
                Assert.Equal(2, changes);

                // The control's single button resets the track to 250, which is factor 1.0.
                zoom.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal(250, track.Value);
                Assert.Equal(1.0, zoom.ZoomFactor, 6);

                zoom.ZoomFactor = 2.0;
                // Setting the factor moves the track back by the same rule: 2.0 gives 250 + (2.0 −
                // 1) × 50 = 300.
                Assert.Equal(300, track.Value);
            }
        }

        [Fact]
        public void ZoomStepsByQuartersBelowAndByFiveAboveTheMiddle()
        {
            var zoom = new ZoomControl();
            using (Form form = Show(zoom))
            {
                UltraTrackBar track = zoom.Controls.OfType<UltraTrackBar>().Single();
                track.Value = 130;
                // Below the middle the track snaps to the next multiple of 25: up from 130 gives
                // 150, and down from 150 gives 125.
                zoom.IncrementZoom(true);
                Assert.Equal(150, track.Value);
                zoom.IncrementZoom(false);
                Assert.Equal(125, track.Value);

                track.Value = 250;
                zoom.IncrementZoom(true);
                // Above the middle the step is 5, and 255 is factor 1 + 5/50 = 1.1.
                Assert.Equal(255, track.Value);
                Assert.Equal(1.1, zoom.ZoomFactor, 6);
                zoom.IncrementZoom(false);
                // 255 steps down to 250, and from the middle the next step down is the lower step
                // of 25, giving 225.
                zoom.IncrementZoom(false);
                Assert.Equal(225, track.Value);
            }
        }

        [Fact]
        public void TernIsCreatedPrintedAndPreviewed()
        {
            // The factory returns the editor with its window handle already created.
            SubSystems.TE.Tern tern = TernFactory.CreateTernObject();
            Assert.True(tern.IsHandleCreated);
            tern.Text = "Dictation text";

            var printer = new TernPrinter();
            // no printer is installed here: the print job ends without printing
            printer.ShowPrintDialog(tern);

            using (var parent = new Form())
            {
                parent.Show();
                Form preview = null;
                var closed = false;
                // The preview form is handed out through the callback, and the second delegate
                // reports when it closes.
                printer.ShowPrintPreviewDialog(tern, parent, form => preview = form, (sender, e) => closed = true);

                Assert.Equal("TernPrintPreviewDialog", preview.Name);
                Assert.True(preview.Visible);
                // The parent stays disabled while the preview is open.
                Assert.False(parent.Enabled);
                // Closing the preview runs the closed handler before Close returns.
                preview.Close();
                Assert.True(closed);
            }
        }
    }
}
