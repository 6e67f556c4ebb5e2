/*
 * Runs a caller's action behind a modal progress dialog and turns service responses into closing
 * settings windows or showing errors. The handlers close the progress window before touching the
 * settings window.
 */
using SpeechService.Common.Communication.Responses;
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using System;
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Helpers
{
    public class CommunicationHelper
    {
        public void DoActionWithProgress(Action<ProgressWindow> action, Window parent)
        {
            var pwnd = new ProgressWindow(null);

            // ContentRendered fires once the dialog is drawn, so the action runs while the modal
            // dialog is visible and can close it.
            pwnd.ContentRendered += (a, b) => 
            {
                try
                {
                    action.Invoke(pwnd);
                }
                catch(Exception e)
                {
                    Zentevik.GALNENIA.SpeechExec.Trace.LogError(e);
                    pwnd?.Close();
                    // The exception is logged and the dialog closed before the rethrow.
                    throw;
                }
            };
            pwnd.ShowDialog(parent);
        }

        public void HandleSuccessResponseOnSettingWindow<T>(Window windowToClose, T newOrUpdatedSettingObject, ref SettingWindowResult<T> windowResultRef, ProgressWindow pwndToClose = null)
        {
            try
            {
                windowResultRef = new SettingWindowResult<T>(true, newOrUpdatedSettingObject);
            }
            catch (Exception e)
            {
                Zentevik.GALNENIA.SpeechExec.Trace.LogError(e);
            }
            finally
            {
                pwndToClose?.Close();
                // Runs even if building the result failed, so both windows close while
                // windowResultRef may keep its old value.
                windowToClose.Close();
            }
        }

        public void HandleSpeechServiceErrorResponseOnSettingWindow(Window windowToCloseIfAuthenticationError, SpeechServiceErrorResponse errorResponse, ProgressWindow pwndToClose = null)
        {
            pwndToClose?.Close();

            // A 401 closes the settings window without any message; other codes show an error
            // owned by that window.
            if (errorResponse.ErrorCode == 401)
            {
                windowToCloseIfAuthenticationError.Close();
            }
            else
            {
                var messageHelper = new MessageHelper();
                messageHelper.ShowRelevantErrorMessageFromSpeechServiceErrorResponse(errorResponse, windowToCloseIfAuthenticationError);
            }
        }
    }
}
