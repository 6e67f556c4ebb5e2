/*
 * Checks a shared root folder's structure and, only if that check passes, creates an
 * identification file inside it. All of this runs inside a Task that the caller must start. The
 * outcome travels through a Progress<Exception>: null runs the success callback and a caught
 * exception runs the failure callback. Each step is written to the trace log.
 */
using SEEConfigServiceForIIS.Enums;
using SEEConfigServiceForIIS.Exceptions;
using SEEConfigServiceForIIS.Helpers;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using System;
using System.Threading.Tasks;
using System.IO;

namespace SpeechServiceConfigurationEditor.Impl.Helpers
{
    public class SEERootValidationHelper
    {
        #region Async finish/error handling methods
        public Task CreateClientSideSEERootValidationTask(SEERootSettings seeRootSettings, Action SuccessCallback, Action<Exception> FailueCallback)
        {
            #region SEERootValidationResult evaluation

            // Progress<T> captures the SynchronizationContext current when it is constructed, so
            // both callbacks are posted to that context, such as the WPF UI thread, and not run on
            // the task's thread.
            Progress<Exception> seeRootValidationResult = new Progress<Exception>((Exception ex) =>
            {
                if (ex == null)
                    SuccessCallback();
                else
                    FailueCallback(ex);
            }
            );

            #endregion

            // The task is created but not started, so nothing runs until the caller calls Start.
            return new Task(() =>
                {
                    String SEERootIdentificationFilePath = Path.Combine(seeRootSettings.SEERootPath, seeRootSettings.IdentificationFileName);
                    SEERootDirHelper seeRootDirHelper = new SEERootDirHelper();
                    try
                    {
                        Zentevik.GALNENIA.SpeechExec.Trace.Log("SEERootFolder structural validation started");
                        seeRootDirHelper.ValidateSEERootDirectoryElement(seeRootSettings.SEERootPath, SEERootDirElementEnum.None, 3u);
                        Zentevik.GALNENIA.SpeechExec.Trace.Log("SEERootFolder structural validation successful!");

                        Zentevik.GALNENIA.SpeechExec.Trace.Log("Creating SEERoot identification file: " + SEERootIdentificationFilePath);
                        // This line is reached only if structural validation returned without
                        // throwing. File.Create replaces an existing file with an empty one.
                        FileStream fs = File.Create(SEERootIdentificationFilePath);
                        fs.Flush();
                        fs.Close();
                        Zentevik.GALNENIA.SpeechExec.Trace.Log("Createad");

                        ((IProgress<Exception>)seeRootValidationResult).Report(null);
                    }
                    catch (Exception ex)
                    {
                        Zentevik.GALNENIA.SpeechExec.Trace.LogError(ex);
                        ((IProgress<Exception>)seeRootValidationResult).Report(ex);
                    }

                    return;
                });
        }
        #endregion
    }

}
