/*
 * Decides from OnlyAvailableForAttribute markers whether a type or an enum value applies to a
 * recognizer and editor pair. It also lists the commands linked to a Command through
 * RelatedCommandAttribute. Both IsSupportedBy overloads apply the same rule and differ only in
 * where they read the markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

using RecognitionCommon = SpeechExec.Recognition.Common;
using RecognitionUiCommon = SpeechExec.Recognition.UI.Common;

namespace SpeechExec.Recognition.UI.Common.Extensions
{
    public static class ExtensionMethods
    {
        public static bool IsSupportedBy(this Type type, RecognitionCommon.Enums.RecognizerType recognizerType, RecognitionUiCommon.Enums.EditorType editorType)
        {
            // Passing true includes markers inherited from base classes of the type.
            RecognitionUiCommon.Attributes.OnlyAvailableForAttribute[] attributes = type.GetCustomAttributes(
                typeof(RecognitionUiCommon.Attributes.OnlyAvailableForAttribute), true) as RecognitionUiCommon.Attributes.OnlyAvailableForAttribute[];

            // RecognizerType.All always yields false. Otherwise, an item with no markers is
            // available everywhere, and one with markers needs just one to accept the pair. A type
            // with two markers, only one of which matches, is supported.
            return recognizerType != RecognitionCommon.Enums.RecognizerType.All &&
                (
                    attributes.Length == 0 ||
                    attributes.Any(x => x.IsSupportedBy(recognizerType, editorType))
                );
        }

        public static bool IsSupportedBy(this Enum enumValue, RecognitionCommon.Enums.RecognizerType recognizerType, RecognitionUiCommon.Enums.EditorType editorType)
        {
            RecognitionUiCommon.Attributes.OnlyAvailableForAttribute[] attributes = enumValue.GetAttributes<RecognitionUiCommon.Attributes.OnlyAvailableForAttribute>();

            // Same rule as the Type overload, applied to the markers on the enum value.
            return recognizerType != RecognitionCommon.Enums.RecognizerType.All &&
                (
                    attributes.Length == 0 ||
                    attributes.Any(x => x.IsSupportedBy(recognizerType, editorType))
                );
        }

        public static IEnumerable<RecognitionUiCommon.Enums.Command> GetRelatedCommands(this RecognitionUiCommon.Enums.Command enumValue)
        {
            // Each RelatedCommandAttribute contributes its RelatedToolbarItem in attribute order;
            // Select is deferred, so the sequence is produced on enumeration.
            return enumValue.GetAttributes<RecognitionUiCommon.Attributes.RelatedCommandAttribute>().Select(x => x.RelatedToolbarItem);
        }
    }
}
