using SpeechExec.Recognition.UI.Common.Attributes;
using SpeechExec.Recognition.Common.Enums;

namespace SpeechExec.Recognition.UI.Common.Enums
{
    #region public enum Command
    /// <summary>
    /// The set of all supported commands in Dictation UI.
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// No commands - the lack of a command.
        /// Can be used for Enum.Parse(typeof(Command), "None") 
        /// </summary>
        None = 0,
        
        /// <summary>
        /// _MENU_CorrectResult
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        SendToCorrection = 1,

        /// <summary>
        /// _TBITEM_RecSession_Finish, _Menu_EndRecognition
        /// </summary>        
        [OnlyAvailableFor(EditorType.Recorder)]
        [OnlyAvailableFor(EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        [RelatedCommand(FinishButtonContainer)]
        Finish = 2,

        /// <summary>
        /// _TBITEM_RecSession_Suspend , _MENU_EndRecognitionSuspend
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        Suspend = 3,

        /// <summary>
        /// _TBITEM_RecSession_Cancel, _MENU_RecSession_Cancel 
        /// </summary>        
        Cancel = 4,

        /// <summary>
        /// _TBITEM_AudioFile_Record, _MENU_AudioFile_Record. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        Record = 5,

        /// <summary>
        /// _TBITEM_AudioFile_Play, _MENU_AudioFile_Play . 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        Play_Pause = 6,

        /// <summary>
        /// _TBITEM_AudioFile_Stop, _MENU_AudioFile_Stop. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        Stop = 7,

        /// <summary>
        /// _TBITEM_AudioFile_Home, _MENU_AudioFile_Home. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        Home = 8,

        /// <summary>
        /// _TBITEM_AudioFile_Forward, _MENU_AudioFile_Forward. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        FWD = 9,

        /// <summary>
        /// _TBITEM_AudioFile_Back, _MENU_AudioFile_Back. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        RWD = 10,

        /// <summary>
        /// _TBITEM_AudioFile_End, _MENU_AudioFile_End 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        End = 11,

        /// <summary>
        /// _TBITEM_AudioFile_Volume
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        Volume = 12,

        /// <summary>
        /// _TBITEM_AudioFile_Speed
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Speed = 13,

        /// <summary>
        /// _TBITEM_AudioFile_Tone
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        Tone = 14,

        /// <summary>
        /// _TBITEM_Recognition_DictationProperties 
        /// </summary>
        [OnlyAvailableFor(EditorType.Recorder)]
        [OnlyAvailableFor(EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        DictationProperties = 15,

        /// <summary>
        /// _MENU_Help_Content
        /// </summary>        
        Help = 16,

        /// <summary>
        /// _MENU_CorrectionDlg
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        CorrectionDialog = 17,

        /// <summary>
        /// _MENU_NewWord
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        NewWord = 18,

        /// <summary>
        /// _MENU_TrainDlg
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        TrainWord = 19,

        /// <summary>
        /// _MENU_SpellDlg
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        SpellDialog = 20,

        /// <summary>
        /// _TBITEM_Dictation_MarkPreviousWord.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        MarkPreviousWord = 21,

        /// <summary>
        /// _TBITEM_Dictation_MarkNextWord
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        MarkNextWord = 22,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        VolumeIncrease = 23,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        VolumeDecrease = 24,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        SpeedIncrease = 25,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        SpeedDecrease = 26,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        ToneIncrease = 27,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.CorrectionWindow)]
        [OnlyAvailableFor(EditorType.TranscriptionEditor)]
        ToneDecrease = 28,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        QuickSend = 29,

        /// <summary>
        /// ECommandIDs.CommandID_MarkContinousWord_DictationPad. 
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        MarkPreviousWordContinously = 30,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        FWDStop = 31,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        RWDStop = 32,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        Play = 33,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        DirectPlay = 34,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        DirectRecord = 35,

        /// <summary>
        /// Guid.Empty
        /// </summary>
        DirectStop = 36,

        /// <summary>
        /// _TBITEM_AudioFile_Save,  _MENU_AudioFile_Save. 
        /// </summary>      
        Save = 37,

        /// <summary>
        /// _MENU_AudioSetup
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        AudioSetup = 38,

        /// <summary>
        /// _MENU_PrintOnlineRecorder
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        PrintOnlineRecorder = 39,

        /// <summary>
        /// ECommandIDs.CommandID_Settings_ToggleVolume
        /// </summary>        
        VolumeMeter = 40,

        /// <summary>
        /// _MENU_VocabularyEditor
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        VocabularyEditorDialog = 41,

        /// <summary>
        /// _TBITEM_Template_RecognitionMarker
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.TemplateEditor)]
        InsertRecognitionMarker = 42,

        /// <summary>
        /// _TBITEM_Template_PropertyPlaceholder
        /// </summary>
        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.TemplateEditor)]
        InsertPropertyPlaceholder = 43,

        /// <summary>
        /// UltraToolbar item executing no action, it is only is used to create right alignment in other toolbars.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        SpacerForFinishButton = 44,
        
        /// <summary>
        /// See constant in ToolbarHelper class. UltraToolbar item implementing logic for finish button, it is only is used to create right alignment in other toolbars.
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        FinishButtonContainer = 45,

        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        SpeechAccuracyTrainer = 46,

        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        PreviousField = 47,

        [OnlyAvailableFor(RecognizerType.ScribeOnline)]
        NextField = 48,

        [OnlyAvailableFor(RecognizerType.ScribeOnline,EditorType.AutotextEditor)]
        InsertJumppoint = 49,

     
        /// <summary>
        /// _TBITEM_ScribeAudioTranscription_SwitchToRecordingMode,_MENU_ScribeAudioTranscription_SwitchToRecordingMode
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        SwitchUIMode = 52,

        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        CommandMode = 53,

        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        CommandModeStop = 54,
        
        [OnlyAvailableFor(RecognizerType.ScribeOnline, EditorType.Recorder)]
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        SaveAs = 55,

        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        AddNewDragonCommand = 56,

        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        DragonCommandBrowser = 57,

        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        PrintPreviewOnlineRecorder = 58,

        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription)]
        RecognitionStatus = 59,

        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        ApplyTemplate = 60,

        [OnlyAvailableFor(EditorType.Recorder)]
        SaveFontSettings = 61,

        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        AudioSlider = 62,

        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        SyncAudioWithText = 63,

        IncreaseFontSize = 64,

        DecreaseFontSize = 65,

        /// <summary>
        /// The SpeechMagic editor's own move to the next field: the session's move, then one character on (no tool).
        /// </summary>
        NativeNextSpeechmagicField = 66,

        /// <summary>
        /// The SpeechKit recorder's bookmark at the recording's position (no tool).
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.Recorder)]
        SpeechKitInsertBookmark = 67,

        /// <summary>
        /// The SpeechKit editor's macros, which its toolbar handler hands to the view model (no tool).
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription)]
        Macros = 68,

        /// <summary>
        /// Left alone where the SpeechKit correction editor enables its tools by the audio state (no tool).
        /// </summary>
        [OnlyAvailableFor(RecognizerType.ScribeAudioTranscription, EditorType.CorrectionWindow)]
        ShowNoInputField = 69,

        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        DebugCopyIdxFile = 100,

        [OnlyAvailableFor(RecognizerType.Dragon, EditorType.Recorder)]
        DebugInsertBookmark = 101
    } 
    #endregion public enum Command
}
