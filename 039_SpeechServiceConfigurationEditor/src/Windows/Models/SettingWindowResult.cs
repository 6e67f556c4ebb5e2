/*
 * Carries the outcome of a setting window: a success flag and the resulting setting object, both
 * fixed at construction.
 */
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows.Models
{
    /// <summary>
    /// Result of a setting window.
    /// </summary>
    public class SettingWindowResult<T>
    {
        /// <summary>
        /// Describes that the communication with the SpeechService was successful or not. 
        /// </summary>
        public bool CommunicationSuccessful { get; private set; }

        /// <summary>
        /// In case of the communication was succesfull this is the modified or added new object. Otherwise it is null.
        /// </summary>
        public T NewOrModifiedSettingObject { get; private set; }

        /// <summary>
        /// Constructs a new SettingWindowResult instance.
        /// </summary>
        /// <param name="isSuccessful">True if the communication with the SpeechService was successful.</param>
        /// <param name="newOrModifiedSettingObject">The new, modified or unchanged object (could be null of the updated list).</param>
        public SettingWindowResult(bool isSuccessful, T newOrModifiedSettingObject)
        {
            // Both values are set only here and the setters are private, so a result cannot be
            // altered after it is created. A different outcome needs a new instance.
            this.CommunicationSuccessful = isSuccessful;
            this.NewOrModifiedSettingObject = newOrModifiedSettingObject;
        }
    }

}
