using System.Reflection;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface defines the methods which has to be implemented by a MEF based SpeechExec extension
    /// to handle the transfer of metadata between a extension and a SpeechExec dictation job.
    /// </summary>
    public interface ISpeechExecDictationMetadataExchange : ISpeechExecDictationExtension
    {
        /// <summary>
        /// SpeechExec passes the current culture.
        /// </summary>
        /// <param name="culture">The current culture. Will never be null.</param>
        void SetCulture(string culture);

        /// <summary>
        /// SpeechExec requests the text for the button which will be shown in the import user interface.
        /// </summary>
        /// <returns> The localized text to be shown in the button of import user interface. Return null to disable the button.</returns>
        string GetButtonText();

        /// <summary>
        /// SpeechExec requests a readonly list of enabled/required metadata.
        /// </summary>
        /// <returns> Returns the Zentevik.GALNENIA.SpeechExec.Job.ResourceManager.TargetPropertyNames which are required by this add-on.</returns>
        string[] GetTargetPropertyIds();

        /// <summary>
        /// SpeechExec requests a read only list which contains the metadata which shall be displayed in the import/export user interface. 
        /// </summary>
        /// <returns>The list of all metadata which shall be displayed in the import/export user interface.</returns>
        string[] GetDisplayedPropertyIds();

        /// <summary>
        /// SpeechExec runs this method to start the import process. 
        /// </summary>
        /// <param name="cancellationToken"> The token to cancel the operation can be accessed via the <see cref="ITokenSource.Token"/> property. </param>
        /// <returns>The result of the method call: On success the returned object will contain Result.Success for <see cref="IImportResult.Result"/>-property.</returns>
        /// <remarks>
        /// On failure the expected message for LocalizedErrorMessage is the name of the error message ID,
        /// the message itself should be:
        /// [{Company Name uppercase}@{Application Name uppercase}@{assembly version}]  {addon error message}.
        /// </remarks>
        IImportResult Import(ITokenSource cancellationToken);

        /// <summary>
        /// SpeechExec runs this method to start the export process. 
        /// </summary>
        /// <param name="cancellationToken"> The token to cancel the operation can be accessed via the <see cref="ITokenSource.Token"/> property. </param>
        /// <param name="exportInput">The object which contains all necessary input for the export to be realized.</param>
        /// <returns>The result of the method call: On success the returned object will contain Result.Success for <see cref="IExportResult.Result"/>-property.</returns>
        /// <remarks>
        /// On failure the expected message for LocalizedErrorMessage is the name of the error message ID,
        /// the message itself should be:
        /// [{Company Name uppercase}@{Application Name uppercase}@{assembly version}]  {addon error message}.
        /// </remarks>
        IExportResult Export(ITokenSource cancellationToken, IExportInput exportInput);

        /// <summary>
        /// SpeechExec requests the text for the button which will be shown in the export user interface.
        /// </summary>
        /// <returns> The localized text to be shown in the button of export user interface. Return null to disable the button.</returns>
        string GetExportButtonText();

        /// <summary>
        /// SpeechExec requests the version of the main assembly of the extension.
        /// </summary>
        /// <returns>
        /// Use <see cref="Assembly.GetExecutingAssembly"/>-method to get the information. Alternatively SpeechExec can evaluate it via Reflection, so no return value is required.
        /// </returns>
        string GetAssemblyVersion();
    }
}
