/*
 * Decides which toolbar and editor commands are enabled for a given recognition or audio state,
 * combined with read-only, protection, selection, clipboard or undo flags. It also builds and
 * configures Infragistics toolbar tools. The enablement methods keep no state apart from a trace
 * entry: each switches first on the state and then on the command, so callers must ask again
 * whenever any of those inputs changes. The creation methods turn an enum value into a tool key
 * and all funnel into the three-argument ApplyCommonToolSettingsForInfraToolbar overload, which
 * loads images from ToolbarImages and a caption from ToolbarStrings using names derived from that
 * key. CustomToolbarInitialize prepares an UltraToolbarsManager with fixed, non-customisable,
 * DPI-scaled settings, and SetToolbarPositions lines toolbars up side by side in one docked row.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Internal;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.Common.Enums.SpeechKit;
using SpExec.Recorder.Types.Audio;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.Resources;
using System;
using System.Drawing;

namespace SpeechExec.Recognition.UI.Common.Helpers
{
    /// <summary>
    /// Has no fields. Nearly every member is static, but the SpeechMagic and SpeechKit Rtf
    /// enablement checks are virtual instance methods, so those two need an instance and a derived
    /// class can replace their rules.
    /// </summary>
    public class ToolbarHelper
    {
        #region New Toolbar methods

        /// <summary>
        /// Gets the IsItemEnabled attribute of the ToolbarHelper object
        /// </summary>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        /// <param name="state">The state.</param>
        /// <param name="toolbarItem">The toolbar item.</param>
        /// <param name="isSpeechMikeEvent">if set to <c>true</c> [is speech mike event].</param>
        /// <returns>
        /// The IsItemEnabled value
        /// </returns>
        public static bool IsItemEnabled(bool isReadOnly, RecognitionState state, Command toolbarItem, bool isSpeechMikeEvent)
        {
            // Decides by recognition state first and by command second. Any state not listed
            // below, such as Paused, Stopped or the recorder states, falls through to the final
            // default and disables every command. The trace entry records only the two flags, not
            // the state or the command.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsItemEnabled), "{0}, {1}", isReadOnly, isSpeechMikeEvent);

            switch (state)
            {
                // Idle: a writable document enables the fixed list below, and a read-only one
                // enables nothing at all. AudioSetup is not in this list, so it stays disabled
                // while idle even though it is enabled while dictating.
                case RecognitionState.Idle:
                    {
                        if (!isReadOnly)
                        {
                            switch (toolbarItem)
                            {
                                case Command.SendToCorrection:
                                case Command.Finish:
                                case Command.Suspend:
                                case Command.Cancel:
                                case Command.Record:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.Home:
                                case Command.FWD:
                                case Command.RWD:
                                case Command.End:
                                case Command.Volume:
                                case Command.DictationProperties:
                                case Command.Help:
                                case Command.CorrectionDialog:
                                case Command.NewWord:
                                case Command.TrainWord:
                                case Command.SpellDialog:
                                case Command.MarkPreviousWord:
                                case Command.MarkNextWord:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.QuickSend:
                                case Command.MarkPreviousWordContinously:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectRecord:
                                case Command.DirectStop:
                                case Command.Save:
                                case Command.PrintOnlineRecorder:
                                case Command.VocabularyEditorDialog:
                                case Command.AddNewDragonCommand:
                                case Command.DragonCommandBrowser:
                                case Command.PrintPreviewOnlineRecorder:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                            return false;
                    }

                // Dictating and Searching share one rule set. AudioSetup is checked before the
                // read-only test, so it is enabled even for a read-only document; every other
                // command depends on the branch below.
                case RecognitionState.Dictating:
                case RecognitionState.Searching:
                    {
                        if (toolbarItem == Command.AudioSetup)
                            return true;

                        if (!isReadOnly)
                        {
                            // Writable document: exactly the same command list as the Idle case,
                            // so a change to one of the two lists usually needs the same change in
                            // the other.
                            switch (toolbarItem)
                            {
                                case Command.SendToCorrection:
                                case Command.Finish:
                                case Command.Suspend:
                                case Command.Cancel:
                                case Command.Record:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.Home:
                                case Command.FWD:
                                case Command.RWD:
                                case Command.End:
                                case Command.Volume:
                                case Command.DictationProperties:
                                case Command.Help:
                                case Command.CorrectionDialog:
                                case Command.NewWord:
                                case Command.TrainWord:
                                case Command.SpellDialog:
                                case Command.MarkPreviousWord:
                                case Command.MarkNextWord:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.QuickSend:
                                case Command.MarkPreviousWordContinously:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectRecord:
                                case Command.DirectStop:
                                case Command.Save:
                                case Command.PrintOnlineRecorder:
                                case Command.VocabularyEditorDialog:
                                case Command.AddNewDragonCommand:
                                case Command.DragonCommandBrowser:
                                case Command.PrintPreviewOnlineRecorder:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                        {
                            // Read-only document: compared with the writable list,
                            // SendToCorrection, Finish, Suspend, Record, DirectRecord, Save and
                            // the correction, new word, train word, spell, vocabulary and command
                            // dialog entries are dropped; playback, navigation, volume, help and
                            // print entries stay.
                            switch (toolbarItem)
                            {
                                case Command.Cancel:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.Home:
                                case Command.FWD:
                                case Command.RWD:
                                case Command.End:
                                case Command.Volume:
                                case Command.DictationProperties:
                                case Command.Help:
                                case Command.MarkPreviousWord:
                                case Command.MarkNextWord:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.QuickSend:
                                case Command.MarkPreviousWordContinously:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectStop:
                                case Command.PrintOnlineRecorder:
                                case Command.PrintPreviewOnlineRecorder:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                    }
                // The three sleep states share one rule set. MarkPreviousWord and MarkNextWord
                // return isSpeechMikeEvent in both branches. For example, SleepDictating with
                // MarkNextWord gives false when isSpeechMikeEvent is false and true when it is
                // true, whatever the read-only flag.
                case RecognitionState.SleepButListening:
                case RecognitionState.SleepDictating:
                case RecognitionState.SleepVoiceCommand:
                    {
                        if (!isReadOnly)
                        {
                            // Writable sleep list: like the Dictating list but without
                            // DictationProperties, MarkPreviousWordContinously and the correction,
                            // word, spelling, vocabulary and command dialog entries.
                            switch (toolbarItem)
                            {
                                case Command.MarkPreviousWord:
                                case Command.MarkNextWord:
                                    return isSpeechMikeEvent;
                                case Command.SendToCorrection:
                                case Command.Finish:
                                case Command.Suspend:
                                case Command.Cancel:
                                case Command.Record:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.Home:
                                case Command.FWD:
                                case Command.RWD:
                                case Command.End:
                                case Command.Volume:
                                case Command.Help:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.QuickSend:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectRecord:
                                case Command.DirectStop:
                                case Command.Save:
                                case Command.PrintOnlineRecorder:
                                case Command.PrintPreviewOnlineRecorder:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                        {
                            // Read-only sleep list: the writable sleep list minus
                            // SendToCorrection, Finish, Suspend, Record, DirectRecord and Save.
                            switch (toolbarItem)
                            {
                                case Command.MarkPreviousWord:
                                case Command.MarkNextWord:
                                    {
                                        return isSpeechMikeEvent;
                                    }
                                case Command.Cancel:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.Home:
                                case Command.FWD:
                                case Command.RWD:
                                case Command.End:
                                case Command.Volume:
                                case Command.Help:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.QuickSend:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectStop:
                                case Command.PrintOnlineRecorder:
                                case Command.PrintPreviewOnlineRecorder:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                    }
                // TransmitDictation uses the narrowest rules. For a writable document, Record,
                // Play_Pause, Stop and DirectStop follow isSpeechMikeEvent. Volume, help, play,
                // the stop-after-wind entries, DirectRecord and SaveFontSettings are always
                // enabled, and everything else is disabled.
                case RecognitionState.TransmitDictation:
                    {
                        if (!isReadOnly)
                        {
                            switch (toolbarItem)
                            {
                                case Command.Record:
                                case Command.Play_Pause:
                                case Command.Stop:
                                case Command.DirectStop:
                                    return isSpeechMikeEvent;
                                case Command.Volume:
                                case Command.Help:
                                case Command.VolumeIncrease:
                                case Command.VolumeDecrease:
                                case Command.FWDStop:
                                case Command.RWDStop:
                                case Command.Play:
                                case Command.DirectPlay:
                                case Command.DirectRecord:
                                case Command.SaveFontSettings:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                        {
                            // Unlike the dictating and sleep states, a read-only document here
                            // keeps no commands at all, not even playback or help.
                            return false;
                        }
                    }

                // Any state not handled above disables every command.
                default:
                    return false;
            }
        }

        #endregion

        #region Words Online Toolbar methods

        /// <summary>
        /// Gets the IsOnlineToolbarItemEnabled attribute of the ToolbarHelper object
        /// </summary>
        /// <param name="isReadOnly">if set to <c>true</c> [is read only].</param>
        /// <param name="state">The state.</param>
        /// <param name="toolbarItem">The toolbar item.</param>
        /// <returns>
        /// The IsOnlineToolbarItemEnabled value
        /// </returns>
        public static bool IsOnlineToolbarItemEnabled(bool isReadOnly, RecognitionState state, RtfCommand toolbarItem)
        {
            // Same state-then-command shape as IsItemEnabled, but over RtfCommand formatting and
            // editing items and without an event flag. States outside the ones listed, and any
            // command missing from a list, return false.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsOnlineToolbarItemEnabled), "{0}", isReadOnly);

            switch (state)
            {
                case RecognitionState.Idle:
                    {
                        // Idle with a writable document enables the formatting, font, alignment,
                        // clipboard, find, print and undo/redo items. AllowRedo is not among them;
                        // it is enabled only while dictating or searching.
                        if (!isReadOnly)
                        {
                            switch (toolbarItem)
                            {
                                case RtfCommand.DecreaseFontSize:
                                case RtfCommand.IncreaseFontSize:
                                case RtfCommand.PrintPreview:
                                case RtfCommand.Print:
                                case RtfCommand.Bullet:
                                case RtfCommand.Underline:
                                case RtfCommand.Italic:
                                case RtfCommand.Bold:
                                case RtfCommand.AlignRight:
                                case RtfCommand.AlignCenter:
                                case RtfCommand.Justified:
                                case RtfCommand.AlignLeft:
                                case RtfCommand.Font:
                                case RtfCommand.FontSize:
                                case RtfCommand.Cut:
                                case RtfCommand.Copy:
                                case RtfCommand.SelectAll:
                                case RtfCommand.Paste:
                                case RtfCommand.Merge:
                                case RtfCommand.Find:
                                case RtfCommand.Redo:
                                case RtfCommand.Undo:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                            return false;
                    }

                case RecognitionState.Dictating:
                case RecognitionState.Searching:
                    {
                        // Writable document while dictating or searching: the Idle list plus
                        // AllowRedo.
                        if (!isReadOnly)
                        {
                            switch (toolbarItem)
                            {
                                case RtfCommand.DecreaseFontSize:
                                case RtfCommand.IncreaseFontSize:
                                case RtfCommand.PrintPreview:
                                case RtfCommand.Print:
                                case RtfCommand.Bullet:
                                case RtfCommand.Underline:
                                case RtfCommand.Italic:
                                case RtfCommand.Bold:
                                case RtfCommand.AlignRight:
                                case RtfCommand.AlignCenter:
                                case RtfCommand.Justified:
                                case RtfCommand.AlignLeft:
                                case RtfCommand.Font:
                                case RtfCommand.FontSize:
                                case RtfCommand.Cut:
                                case RtfCommand.Copy:
                                case RtfCommand.SelectAll:
                                case RtfCommand.Paste:
                                case RtfCommand.Merge:
                                case RtfCommand.Find:
                                case RtfCommand.Redo:
                                case RtfCommand.AllowRedo:
                                case RtfCommand.Undo:
                                    return true;
                                default:
                                    return false;
                            }
                        }
                        else
                        {
                            // Read-only while dictating or searching: only Print, PrintPreview and
                            // Copy remain enabled.
                            if (toolbarItem == RtfCommand.Print ||
                                toolbarItem == RtfCommand.PrintPreview ||
                                toolbarItem == RtfCommand.Copy)
                                return true;
                            else
                                return false;
                        }
                    }
                case RecognitionState.SleepButListening:
                case RecognitionState.SleepDictating:
                case RecognitionState.SleepVoiceCommand:
                    {
                        // Both branches give the same answer, so in the sleep states the read-only
                        // flag has no effect: Print, PrintPreview and Copy are enabled and every
                        // other item is not.
                        if (!isReadOnly)
                        {
                            if (toolbarItem == RtfCommand.Print ||
                                toolbarItem == RtfCommand.PrintPreview ||
                                toolbarItem == RtfCommand.Copy)
                            {
                                return true;
                            }
                            return false;
                        }
                        else
                        {
                            if (toolbarItem == RtfCommand.Print ||
                                toolbarItem == RtfCommand.PrintPreview ||
                                toolbarItem == RtfCommand.Copy)
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                case RecognitionState.TransmitDictation:
                    {
                        // Transmitting disables every item, whatever the read-only flag.
                        return false;
                    }

                default:
                    return false;
            }
        }

        #endregion

        #region SpeechKit Methods

        /// <summary>
        /// Is copy of all text enabled
        /// </summary>
        /// <param name="isReadOnly">if it is read only</param>
        /// <param name="state">The state.</param>
        /// <returns>Is copy of all text enabled</returns>
        public static bool IsCopyAllEnabled(bool isReadOnly, RecognitionState state)
        {
            // Idle and TransmitDictation always return false. Every other state returns the
            // inverse of isReadOnly, including states this file otherwise treats as disabled, such
            // as Paused. For example, Dictating with isReadOnly false gives true, and the same
            // state with isReadOnly true gives false.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsCopyAllEnabled), "{0}, {1}", isReadOnly, state);

            if (state == RecognitionState.TransmitDictation || state == RecognitionState.Idle)
            { return false; }
            else
                return !isReadOnly;
        }

        /// <summary>
        /// Is Cut, Paste, Copy and Merge Enabled
        /// </summary>
        /// <param name="isReadOnly">The is read only.</param>
        /// <param name="state">The state.</param>
        /// <param name="toolbarItem">The toolbar item.</param>
        /// <param name="hasSelection">if set to <c>true</c> [has selection].</param>
        /// <param name="clipboardHasData">if set to <c>true</c> [clipboard has data].</param>
        /// <returns> Is action performed </returns>
        public static bool IsCutCopyPasteMergeEnabled(bool isReadOnly, RecognitionState state, RtfCommand toolbarItem, bool hasSelection, bool clipboardHasData)
        {
            // Only Cut, Copy, Paste or Merge may be passed. In the listed states any other command
            // throws ArgumentException. In unlisted states the default returns false before the
            // command is looked at, so an unexpected command there returns false instead of
            // throwing.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsCutCopyPasteMergeEnabled), "{0}, {1}, {2}, {3}", isReadOnly, state, hasSelection, clipboardHasData);

            switch (state)
            {
                case RecognitionState.Idle:
                case RecognitionState.Dictating:
                case RecognitionState.Searching:
                    // Active states: Copy depends only on hasSelection, so it works on a read-only
                    // document. Cut and Merge also need a writable document, and Paste needs a
                    // writable document plus clipboard data. Example: isReadOnly true and
                    // hasSelection true give Copy true and Cut false.
                    switch (toolbarItem)
                    {
                        case RtfCommand.Cut:
                            return !isReadOnly && hasSelection;
                        case RtfCommand.Copy:
                            return hasSelection;
                        case RtfCommand.Paste:
                            return !isReadOnly && clipboardHasData;
                        case RtfCommand.Merge:
                            return !isReadOnly && hasSelection;
                        default:
                            throw new ArgumentException($"{toolbarItem} toolbarItem is not valid for this method. Use only with Cut, Copy, Paste, Merge items");
                    }
                case RecognitionState.SleepDictating:
                case RecognitionState.SleepVoiceCommand:
                case RecognitionState.TransmitDictation:
                case RecognitionState.SleepButListening:
                    // Sleep and transmit states: only Copy can be enabled, and only with a
                    // selection; the read-only flag and the clipboard flag are not consulted.
                    switch (toolbarItem)
                    {
                        case RtfCommand.Cut:
                        case RtfCommand.Paste:
                        case RtfCommand.Merge:
                            return false;
                        case RtfCommand.Copy:
                            return hasSelection;
                        default:
                            throw new ArgumentException($"{toolbarItem} toolbarItem is not valid for this method. Use only with Cut, Copy, Paste, Merge items");
                    }

                // Other states, such as Paused, disable all four items.
                default: return false;
            }
        }

        /// <summary>
        /// Is Undo and Redo buttons enabled
        /// </summary>
        /// <param name="isReadOnly">The is read only.</param>
        /// <param name="state">The state.</param>
        /// <param name="toolbarItem">The toolbar item.</param>
        /// <param name="undoBufferHasData">if set to <c>true</c> [undo buffer has state].</param>
        /// <param name="redoBufferHasData">if set to <c>true</c> [redo buffer has state].</param>
        /// <returns> Is the action performed </returns>
        /// <exception cref="System.ArgumentException">toolbarItem is not valid for this method. Use only with Undo, Redo items</exception>
        public static bool IsUndoRedoEnabled(bool isReadOnly, RecognitionState state, RtfCommand toolbarItem, bool undoBufferHasData, bool redoBufferHasData)
        {
            // Follows the same pattern as IsCutCopyPasteMergeEnabled: only Undo and Redo are
            // accepted, other commands throw in the listed states, and unlisted states return
            // false without checking the command.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsUndoRedoEnabled), "{0}, {1}, {2}", isReadOnly, undoBufferHasData, redoBufferHasData);

            switch (state)
            {
                case RecognitionState.Idle:
                case RecognitionState.Dictating:
                case RecognitionState.Searching:
                    // Undo needs a writable document and a non-empty undo buffer, and Redo needs
                    // the same with the redo buffer. The two buffer flags are independent: undo
                    // true and redo false on a writable document enables Undo only.
                    switch (toolbarItem)
                    {
                        case RtfCommand.Undo:
                            return !isReadOnly && undoBufferHasData;
                        case RtfCommand.Redo:
                            return !isReadOnly && redoBufferHasData;
                        default:
                            throw new ArgumentException($"{toolbarItem} toolbarItem is not valid for this method. Use only with Undo, Redo items");
                    }
                case RecognitionState.SleepDictating:
                case RecognitionState.SleepVoiceCommand:
                case RecognitionState.TransmitDictation:
                case RecognitionState.SleepButListening:
                    // In sleep and transmit states both items are disabled, whatever the buffers
                    // hold.
                    switch (toolbarItem)
                    {
                        case RtfCommand.Undo:
                        case RtfCommand.Redo:
                            return false;
                        default:
                            throw new ArgumentException($"{toolbarItem} toolbarItem is not valid for this method. Use only with Undo, Redo items");
                    }

                default: return false;
            }
        }

        /// <summary>
        /// Is correctoin methods enable
        /// </summary>
        /// <param name="isReadOnly">The is read only.</param>
        /// <param name="state">The state.</param>
        /// <param name="toolbarItem">The toolbar item.</param>
        /// <returns> Is the action performed </returns>
        public static bool IsCorrectionToolbarItemEnabled(bool isReadOnly, AudioState state,
            Command toolbarItem)
        {
            // Works on the audio player state instead of the recognition state. isReadOnly only
            // gates Finish, Suspend and Save; every other listed item ignores it, and unlisted
            // items or states give false.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsCorrectionToolbarItemEnabled), "{0}, {1}", isReadOnly, state);

            switch (state)
            {
                case AudioState.Idle:
                    {
                        // Idle audio: Finish, Suspend and Save need a writable document, and
                        // DictationProperties plus the playback, navigation, volume, speed, tone,
                        // status and font size items are always enabled.
                        switch (toolbarItem)
                        {
                            case Command.Finish:
                            case Command.Suspend:
                            case Command.Save:
                                return !isReadOnly;
                            case Command.DictationProperties:
                            case Command.Cancel:
                            case Command.Play_Pause:
                            case Command.Stop:
                            case Command.Home:
                            case Command.FWD:
                            case Command.RWD:
                            case Command.End:
                            case Command.Volume:
                            case Command.Speed:
                            case Command.Tone:
                            case Command.Help:
                            case Command.VolumeIncrease:
                            case Command.VolumeDecrease:
                            case Command.SpeedIncrease:
                            case Command.SpeedDecrease:
                            case Command.ToneIncrease:
                            case Command.ToneDecrease:
                            case Command.RecognitionStatus:
                            case Command.IncreaseFontSize:
                            case Command.DecreaseFontSize:
                                return true;
                            default:
                                return false;
                        }
                    }
                // Playing, recording and paused use the Idle rules except that DictationProperties
                // is turned off. For example, DictationProperties is true when Idle and false when
                // Paused; Save is true in both for a writable document.
                case AudioState.Playing:
                case AudioState.Recording:
                case AudioState.Paused:
                    {
                        switch (toolbarItem)
                        {
                            case Command.Finish:
                            case Command.Suspend:
                            case Command.Save:
                                return !isReadOnly;
                            case Command.DictationProperties:
                                return false;
                            case Command.Cancel:
                            case Command.Play_Pause:
                            case Command.Stop:
                            case Command.Home:
                            case Command.FWD:
                            case Command.RWD:
                            case Command.End:
                            case Command.Volume:
                            case Command.Speed:
                            case Command.Tone:
                            case Command.Help:
                            case Command.VolumeIncrease:
                            case Command.VolumeDecrease:
                            case Command.SpeedIncrease:
                            case Command.SpeedDecrease:
                            case Command.ToneIncrease:
                            case Command.ToneDecrease:
                            case Command.RecognitionStatus:
                            case Command.IncreaseFontSize:
                            case Command.DecreaseFontSize:
                                return true;
                            default:
                                return false;
                        }
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Is print, printpreview, find methods enabled
        /// </summary>
        /// <param name="state">The state.</param>
        /// <param name="rtfItem">The rtf item.</param>
        /// <returns> Is the action performed </returns>
        /// <exception cref="ArgumentException">Thrown when the arguemnt to teh rtfItem is invalid</exception>
        public static bool IsPrintPrintPreviewFindEnabled(AudioState state, RtfCommand rtfItem)
        {
            // Accepts only Print, PrintPreview and Find. They are enabled while the audio is idle
            // and disabled while playing, recording or paused, and any other item throws
            // ArgumentException in those four states. Other states return false without validating
            // the item.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsPrintPrintPreviewFindEnabled), "{0}", state);

            switch (state)
            {
                case AudioState.Idle:
                    switch (rtfItem)
                    {
                        case RtfCommand.Print:
                        case RtfCommand.PrintPreview:
                        case RtfCommand.Find:
                            return true;
                        default:
                            throw new ArgumentException($"{rtfItem} toolbarItem is not valid for this method. Use only with Print, PrintPreview, Find items");
                    }
                case AudioState.Playing:
                case AudioState.Recording:
                case AudioState.Paused:
                    switch (rtfItem)
                    {
                        case RtfCommand.Print:
                        case RtfCommand.PrintPreview:
                        case RtfCommand.Find:
                            return false;
                        default:
                            throw new ArgumentException($"{rtfItem} toolbarItem is not valid for this method. Use only with Print, PrintPreview, Find items");
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine whether a Toolbar item is enabled.
        /// </summary>
        /// <param name="isDocumentProtected">The document is protected.</param>
        /// <param name="state">The recognition state of the document editing field.</param>
        /// <param name="toolbarItem">One of the Command.* toolbar items.</param>
        /// <returns>The new <b>IdmToolbarItem.State</b>.</returns>
        public virtual bool IsSpeechMagicRtfToolbarItemEnabled(bool isDocumentProtected, RecognitionState state, RtfCommand toolbarItem)
        {
            // Virtual, so a derived toolbar can replace the rule. Here the state decides almost
            // everything: the active dictation and recorder states allow any item on an
            // unprotected document but only Copy on a protected one.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsSpeechMagicRtfToolbarItemEnabled), "{0}, {1}", state, toolbarItem);

            switch (state)
            {
                case RecognitionState.Idle:
                case RecognitionState.SleepDictating:
                case RecognitionState.SleepVoiceCommand:
                case RecognitionState.TransmitDictation:
                case RecognitionState.SleepButListening:
                    return false; // always disables all Rtf Toolbar items
                case RecognitionState.Dictating:
                case RecognitionState.Paused:
                case RecognitionState.Searching:
                // the states of the SpeechMagic recorder
                case RecognitionState.Stopped:
                case RecognitionState.Inserted:
                case RecognitionState.Recording:
                case RecognitionState.RecordStandby:
                case RecognitionState.CommandStandby:
                case RecognitionState.Play:
                case RecognitionState.FastForward:
                case RecognitionState.FastRewind:
                    // Example: a protected document in Play gives true for Copy and false for
                    // Bold, and an unprotected one gives true for both.
                    return (!isDocumentProtected || toolbarItem == RtfCommand.Copy);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine whether a Toolbar item is enabled.
        /// </summary>
        /// <param name="isDocumentProtected">The document is protected.</param>
        /// <param name="state">The recognition state of the document editing field.</param>
        /// <param name="toolbarItem">One of the Command.* toolbar items.</param>
        /// <returns>The new <b>IdmToolbarItem.State</b>.</returns>
        public virtual bool IsSpeechKitRtfToolbarItemEnabled(bool isDocumentProtected, SpeechKitRecognitionState state, RtfCommand toolbarItem)
        {
            // Uses the separate SpeechKit state enum. Unlike the SpeechMagic variant, it allows
            // editing while idle and restricts it while dictating.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(IsSpeechMagicRtfToolbarItemEnabled), "{0}, {1}", state, toolbarItem);

            switch (state)
            {
                case SpeechKitRecognitionState.Idle:
                    // Idle: any item on an unprotected document, and only Copy on a protected one.
                    return (!isDocumentProtected || toolbarItem == RtfCommand.Copy);
                case SpeechKitRecognitionState.Dictating:
                case SpeechKitRecognitionState.Searching:
                    // While dictating or searching only Undo is enabled. The protection flag is
                    // not consulted here, so Undo is enabled even on a protected document and Copy
                    // is not.
                    return (toolbarItem == RtfCommand.Undo);
                default:
                    return false;
            }
        }

        #endregion

        /// <summary>
        /// Method for Creating ButtonTool For Infra Toolbar
        /// </summary>
        /// <param name="toolIdentifier">tool identifier</param>
        /// <returns>Button for Infra Toolbar</returns>
        public static ButtonTool CreateButtonToolForInfraToolbar(System.Enum toolIdentifier)
        {
            // Passes the same enum value as the image identifier, so the key, the image names and
            // the caption resource all come from one name.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CreateButtonToolForInfraToolbar), "{0}", toolIdentifier);

            return CreateButtonToolForInfraToolbar(toolIdentifier, toolIdentifier);
        }

        /// <summary>
        /// Method for Creating ButtonTool For Infra Toolbar
        /// </summary>
        /// <param name="toolIdentifier">The tool identifier.</param>
        /// <param name="specialImageIdentifier">The special image identifier.</param>
        /// <returns>ButtonTool for Infra Toolbar</returns>
        public static ButtonTool CreateButtonToolForInfraToolbar(System.Enum toolIdentifier, System.Enum specialImageIdentifier)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CreateButtonToolForInfraToolbar), "{0}, {1}", toolIdentifier, specialImageIdentifier);

            // The enum value's name becomes the tool key, and the default caption resource name is
            // later built from that key. The images come from specialImageIdentifier, so two tools
            // with different keys can share one picture set.
            ButtonTool buttonTool =
                new ButtonTool(toolIdentifier.ToString());
            ApplyCommonToolSettingsForInfraToolbar(buttonTool, specialImageIdentifier.ToString());

            return buttonTool;
        }

        /// <summary>
        /// Method for Creating ButtonTool For Infra Toolbar
        /// </summary>
        /// <param name="toolIdentifier">The tool identifier.</param>
        /// <param name="specialImageIdentifier">The special image identifier.</param>
        /// <param name="captionResourceID">The caption resource ID.</param>
        /// <returns>ButtonTool for Infra Toolbar</returns>
        public static ButtonTool CreateButtonToolForInfraToolbar(System.Enum toolIdentifier, System.Enum specialImageIdentifier, string captionResourceID)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CreateButtonToolForInfraToolbar), "{0}, {1}, {2}", toolIdentifier, specialImageIdentifier, captionResourceID);

            ButtonTool buttonTool =
                new ButtonTool(toolIdentifier.ToString());
            // The caption comes from the given resource ID instead of the TOOL_CAPTION_ name
            // derived from the key; images still come from specialImageIdentifier.
            ApplyCommonToolSettingsForInfraToolbar(buttonTool, specialImageIdentifier.ToString(), captionResourceID);

            return buttonTool;
        }

        /// <summary>
        /// Method for Creating StateButtonTool For Infra Toolbar
        /// </summary>
        /// <param name="toolIdentifier">The tool identifier.</param>
        /// <returns>StateButtonTool for Infra Toolbar</returns>
        public static StateButtonTool CreateStateButtonToolForInfraToolbar(System.Enum toolIdentifier)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CreateStateButtonToolForInfraToolbar), "{0}", toolIdentifier);

            // A state button takes both its images and its caption name from its key, through the
            // one-argument settings overload.
            StateButtonTool stateButtonTool = new StateButtonTool(toolIdentifier.ToString());
            ApplyCommonToolSettingsForInfraToolbar(stateButtonTool);

            return stateButtonTool;
        }

        /// <summary>
        /// Defining ToolbarManager
        /// </summary>
        /// <param name="tool">tool value</param>
        public static void ApplyCommonToolSettingsForInfraToolbar(ToolBase tool)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(ApplyCommonToolSettingsForInfraToolbar));

            // The tool's key doubles as its image identifier.
            ApplyCommonToolSettingsForInfraToolbar(tool, tool.Key);
        }

        /// <summary>
        /// Defining ToolbarManager
        /// </summary>
        /// <param name="tool">tool value</param>
        /// <param name="imageIdentifier">image identifier</param>
        public static void ApplyCommonToolSettingsForInfraToolbar(ToolBase tool, string imageIdentifier)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(ApplyCommonToolSettingsForInfraToolbar), "{0}", imageIdentifier);

            // Builds the default caption resource name from the key: for example, key Record
            // becomes TOOL_CAPTION_RECORD.
            ApplyCommonToolSettingsForInfraToolbar(tool, imageIdentifier, "TOOL_CAPTION_" + tool.Key.ToUpper());
        }

        /// <summary>
        /// Method for Sets the common settings for tool
        /// </summary>
        /// <param name="tool">tool value</param>
        /// <param name="imageIdentifier">image identifier</param>
        /// <param name="captionResourceID">caption resource ID</param>
        public static void ApplyCommonToolSettingsForInfraToolbar(ToolBase tool, string imageIdentifier, string captionResourceID)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(ApplyCommonToolSettingsForInfraToolbar), "{0}, {1}", imageIdentifier, captionResourceID);

            // Kept for the missing-caption fallback below.
            string keyName = tool.Key;

            // Both the small and the large toolbar appearances get the image loaded with the _l
            // suffix; only the menu appearance uses the _s image. For image identifier Save, that
            // means the resources Save_l and Save_s.
            tool.SharedProps.AppearancesSmall.Appearance.Image = GetLargeToolImage(imageIdentifier);
            tool.SharedProps.AppearancesSmall.AppearanceOnMenu.Image = GetSmallToolImage(imageIdentifier);
            tool.SharedProps.AppearancesLarge.Appearance.Image = GetLargeToolImage(imageIdentifier);
            // ResourceManager.GetString returns null when no resource has that name, which is what
            // the next line tests for.
            tool.SharedProps.Caption = ToolbarStrings.ResourceManager.GetString(captionResourceID);

            // A missing caption becomes a visible marker followed by the key, for example "!!!
            // MISSING: Record", instead of an empty caption.
            if (null == tool.SharedProps.Caption) tool.SharedProps.Caption = "!!! MISSING: " + keyName;
        }

        /// <summary>
        /// Obtaining Image for SmallTool based on imageResourceID
        /// </summary>
        /// <param name="imageResourceID">imageResourceID</param>
        /// <returns>Image</returns>
        private static Image GetSmallToolImage(string imageResourceID)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(GetSmallToolImage), "{0}", imageResourceID);

            // Appends the _s suffix; the result is used only for the menu appearance.
            return GetToolImage(imageResourceID + "_s");
        }

        /// <summary>
        /// Obtaining Image for LargeTool based on imageResourceID
        /// </summary>
        /// <param name="imageResourceID">imageResourceID</param>
        /// <returns>Image</returns>
        private static Image GetLargeToolImage(string imageResourceID)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(GetLargeToolImage), "{0}", imageResourceID);

            // Appends the _l suffix; ApplyCommonToolSettingsForInfraToolbar uses the result for
            // both the small and the large toolbar appearance.
            return GetToolImage(imageResourceID + "_l");
        }

        /// <summary>
        /// Obtaining Image for Tool based on imageResourceID
        /// </summary>
        /// <param name="imageResourceID">image resource ID</param>
        /// <returns>image</returns>
        private static Image GetToolImage(string imageResourceID)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(GetToolImage), "{0}", imageResourceID);

            // GetObject returns null for an unknown name, and the as cast gives null for a
            // resource that is not an Image. The appearance image is then set to null instead of
            // an exception being raised.
            return ToolbarImages.ResourceManager.GetObject(imageResourceID) as Image;
        }

        /// <summary>
        /// Method for setting toolbar positions
        /// </summary>
        /// <param name="toolbars">list of UltraToolbars</param>
        public static void SetToolbarPositions(params UltraToolbar[] toolbars)
        {
            Trace.LogEnter(nameof(ToolbarHelper), nameof(SetToolbarPositions));

            // i is the next column index, so toolbars are placed left to right in the order they
            // are passed.
            int i = 0;
            //This setting set in xml appears to have no effect when used on Windows 7
            foreach (UltraToolbar ultraToolbar in toolbars)
            {
                // Every toolbar goes into docked row 2. For example, three toolbars get columns 0,
                // 1 and 2, and an empty argument list changes nothing.
                ultraToolbar.DockedRow = 2;
                ultraToolbar.DockedColumn = i;
                i++;
            }
        }

        /// <summary>
        /// Method for Customizing Toolbar
        /// </summary>
        /// <param name="tm">value for UltraToolbarsManager</param>
        public static void CustomToolbarInitialize(UltraToolbarsManager tm)
        {
            // Each call subscribes the two cancel handlers below again, so calling it twice on the
            // same manager attaches them twice.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CustomToolbarInitialize));

            //Set common global settings
            tm.ToolbarSettings.AllowFloating = DefaultableBoolean.False;
            // Turning off both floating and customizing stops the user from detaching or
            // customizing toolbars. The handlers below additionally cancel the customize dialog
            // and the toolbar list dropdown.
            tm.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;

            //Apply custom style
            tm.UseAppStyling = true;
            // The style library and style set names come from StyleConstants and apply through app
            // styling, which the line above switches on.
            tm.StyleLibraryName = StyleConstants.NEWSTYLESET;
            tm.StyleSetName = StyleConstants.ULTRATOOLBARMAN_TRANSPARENT_MENU;

            // The large and small image sizes below are multiplied by this display scale factor.
            float currentScaleFactor = DpiHelper.GetScaleFactor(true);
            //Set large and small image sizes
            int scaledImageLargeSize = (int)(32f * currentScaleFactor);
            tm.ImageSizeLarge = new Size(scaledImageLargeSize, scaledImageLargeSize);
            int scaledImageSmallSize = (int)(24f * currentScaleFactor);
            tm.ImageSizeSmall = new Size(scaledImageSmallSize, scaledImageSmallSize);

            tm.ToolbarSettings.ToolSpacing = 1;

            // Setting e.Cancel in both events stops the customize dialog and the toolbar list
            // dropdown from opening.
            tm.BeforeDisplayCustomizeDialog += (s, e) => e.Cancel = true;
            tm.BeforeToolbarListDropdown += (s, e) => e.Cancel = true;

            CustomizeToolbarManagerResources(tm);
        }

        /// <summary>
        /// Customise Tool bar resources
        /// </summary>
        /// <param name="tm">tm value</param>
        private static void CustomizeToolbarManagerResources(UltraToolbarsManager tm)
        {
            // The tm parameter is not used here. The string is changed through the library's
            // static Resources.Customizer, so the change is not tied to this manager and reaches
            // any toolbar manager in the process that reads it.
            Trace.LogEnter(nameof(ToolbarHelper), nameof(CustomizeToolbarManagerResources));

            // Replaces the QuickCustomizeToolTipXP string with an empty string, leaving that
            // quick-customize tooltip without text.
            Infragistics.Win.UltraWinToolbars.Resources.Customizer.SetCustomizedString("QuickCustomizeToolTipXP", string.Empty);
        }
    }
}
