using System;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.UI.Common.Attributes
{
    /// <summary>
    /// Marks a dictation command or a group of commands.
    /// Used for configuring the available commands in a user interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public sealed class OnlyAvailableForAttribute : Attribute
    {
        private RecognizerType? supportedRecognizerType = null;
        private EditorType? supportedEditorType = null;

        public OnlyAvailableForAttribute(
            RecognizerType recognizerType)
        {
            this.supportedRecognizerType = recognizerType;
        }

        public OnlyAvailableForAttribute(
            EditorType editorType)
        {
            this.supportedEditorType = editorType;
        }

        public OnlyAvailableForAttribute(
            RecognizerType recognizerType, EditorType editorType)
        {
            this.supportedRecognizerType = recognizerType;
            this.supportedEditorType = editorType;
        }

        /// <summary>
        /// Determines if the marked feature is supported by the specified editor or recognizer type.
        /// </summary>
        public bool IsSupportedBy(
            RecognizerType recognizerType,
            EditorType editorType)
        {
            return IsRecognizerTypeSupported(recognizerType) &&
                   IsEditorTypeSupported(editorType);
        }

        /// <summary>
        /// Determines if the marked feature is supported by the specified recognizer type.
        /// </summary>
        public bool IsRecognizerTypeSupported(
            RecognizerType recognizerType)
        {
            if (recognizerType == RecognizerType.None) return false;

            if (!supportedRecognizerType.HasValue)
            {
                return true;
            }

            return supportedRecognizerType.Value == recognizerType;
        }

        /// <summary>
        /// Determines if the marked feature is supported by the specified editor type.
        /// </summary>
        public bool IsEditorTypeSupported(EditorType editorType)
        {
            if (!supportedEditorType.HasValue)
            {
                return true;
            }

            return supportedEditorType.Value == editorType;
        }
    }
}
