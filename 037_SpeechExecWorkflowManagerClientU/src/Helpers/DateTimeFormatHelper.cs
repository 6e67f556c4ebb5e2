/*
 * Validates user-entered date and time format patterns, checking that they use only a fixed set of
 * format letters and separators. A static constructor merges each letter set with the shared
 * separator list once. Both public validators then run the same checks in order: empty, foreign
 * characters, separators only. The first check that fails decides the result.
 */
namespace SpeechExec.WorkflowManager.Client.UI.Helpers
{
    using System;
    using System.Collections.Generic;

    using SpeechExec.WorkflowManager.Client.UI.Enums;

    public static class DateTimeFormatHelper
	{
		#region Constants

		/// <summary>
		/// Letters allowed in a date pattern; matching is case-sensitive, so "m" or "D" is rejected
		/// for dates.
		/// </summary>
		private static string[] ValidCharactersForDate = new string[] { "y", "d", "M" };
        /// <summary>
        /// Shared by the date and time checks; each entry is one character, which
        /// IsFormatContainsOnlySeparators relies on when it concatenates them.
        /// </summary>
        public static readonly string[] ValidSeparators = new string[] { ".", "_", "-", " " };
		private static string[] ValidCharactersWithSeparatorsForDate;

		private static string[] ValidCharactersForTime = new string[] { "H", "m", "s" };
		
		private static string[] ValidCharactersWithSeparatorsForTime;

		#endregion Constants

		#region Constructors

		/// <summary>
		/// Static field initializers run before this body, so the letter and separator arrays are
		/// already filled when the combined arrays are built here.
		/// </summary>
		static DateTimeFormatHelper()
		{
			List<string> dateFormatValidValues = new List<string>();
			dateFormatValidValues.AddRange(ValidCharactersForDate);
			dateFormatValidValues.AddRange(ValidSeparators);
			ValidCharactersWithSeparatorsForDate = dateFormatValidValues.ToArray();
			
			List<string> timeFormatValidValues = new List<string>();
			timeFormatValidValues.AddRange(ValidCharactersForTime);
			timeFormatValidValues.AddRange(ValidSeparators);			
			ValidCharactersWithSeparatorsForTime = timeFormatValidValues.ToArray();
		}

		#endregion Constructors

		#region Methods

        public static FormatValidationResult ValidateDateFormat(string dateFormat)
		{
            return ValidateFormat(dateFormat, ValidCharactersWithSeparatorsForDate, ValidSeparators);
		}		
		
        public static FormatValidationResult ValidateTimeFormat(string timeFormat)
		{
            return ValidateFormat(timeFormat, ValidCharactersWithSeparatorsForTime, ValidSeparators);
		}

        private static FormatValidationResult ValidateFormat(string format, string[] validCharactersWithSeparators, string[] validSeparators)
		{
            if (string.IsNullOrEmpty(format))
            {
                return FormatValidationResult.Empty;
            }

            // Splitting on every allowed token with empty entries removed leaves nothing when only
            // allowed tokens are used: "dd.MM.yyyy" yields no pieces, while "dd/MM" leaves "/" and
            // so is invalid.
            if (format.Split(validCharactersWithSeparators, StringSplitOptions.RemoveEmptyEntries).Length > 0)
            {
                return FormatValidationResult.InvalidCharacters;
            }

            // Reached only when all characters are allowed, so "._-" ends here as OnlySeparators.
            if (IsFormatContainsOnlySeparators(format, validSeparators))
            {
                return FormatValidationResult.OnlySeparators;
            }

            return FormatValidationResult.Success;
		}

        public static bool IsFormatContainsOnlySeparators(string format, string[] separators)
        {
            // Empty input is not counted as separators-only; a null format would throw at
            // ToCharArray, which ValidateFormat prevents by returning Empty for null first.
            if (format == string.Empty)
            {
                return false;
            }
            string separatorString = string.Join(string.Empty, separators);
            foreach (char character in format.ToCharArray())
            {
                if (separatorString.IndexOf(character) == -1)
                {
                    return false;
                }
            }
            return true;
		}

		#endregion Methods
	}
}
