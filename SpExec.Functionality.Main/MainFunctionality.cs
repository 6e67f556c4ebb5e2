namespace SpExec.Functionality.Main
{
    /// <summary>
    /// The functionalities of the main window that its toolbar offers.
    /// </summary>
    public enum MainFunctionality
    {
        LogInOut,
        SaveAndDownload,
        SendToSpeechRecognition,
        SendToTranscriptionService,
        CorrectSpeechRecognition,
        ShowHideDpmDevicePanel,
        ShowHideSkypeOutPanel,
        ShowHideSpeechMikePanel,
        ShowHideFootControlPanel,
        ShowHideSpeechOnePanel,
    }
}
