using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Zentevik.GALNENIA.SpeechExec.DictController;
using Zentevik.GALNENIA.SpeechExec.DictController.Exceptions;
using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.Exceptions.PropertyVariables;
using Zentevik.GALNENIA.SpeechExec.Shared;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables
{
    /// <summary>
    /// Resolves a destination folder path that holds variables (each between two tags, e.g. C:\Dictations\%AUTHOR%)
    /// against a dictation's properties: each variable is replaced by the value of its property. Dates and times
    /// are written path-safe (2009-01-02, 03-04-05), other values as text.
    /// </summary>
    public class DictationDestinationPathResolver
    {
        public const char VariableTag = '%';
        public const int MinimumPathLength = 3;
        /// <summary>The longest folder path Windows accepts.</summary>
        public const int MaximumPathLength = 248;

        private const string DateFormat = "yyyy-MM-dd";
        private const string TimeFormat = "HH-mm-ss";
        private static readonly char[] InvalidPathCharacters = GetInvalidPathCharacters();

        private readonly DestinationPathVariable[] _variables;

        public DictationDestinationPathResolver(DestinationPathVariable[] variables)
        {
            _variables = variables ?? new DestinationPathVariable[0];
        }

        /// <exception cref="PathToResolveIsEmptyException">The path is empty or blank.</exception>
        /// <exception cref="PathTooShortException">The path has fewer than 3 characters.</exception>
        /// <exception cref="PathTooLongException">The path is longer than the longest folder path.</exception>
        /// <exception cref="VariableTagCountMismatchException">A variable tag is not closed.</exception>
        /// <exception cref="PropertyVariableNotRecognizedException">A variable is not one of the resolver's.</exception>
        /// <exception cref="PathCannotBeResolvedException">A variable's property has no value.</exception>
        /// <exception cref="PathContiainsInvalidCharacterException">The resolved path holds a character a path cannot.</exception>
        /// <exception cref="PathFormatInvalidException">The resolved path starts with no drive (C:\) or share (\\server).</exception>
        public PathResolveResult ResolvePath(string path, IDictationPropertyCustomGetSet properties)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new PathToResolveIsEmptyException("The destination path is empty.");
            }
            if (path.Length < MinimumPathLength)
            {
                throw new PathTooShortException(string.Format("The destination path '{0}' has fewer than {1} characters.", path, MinimumPathLength));
            }
            if (path.Length > MaximumPathLength)
            {
                throw new PathTooLongException(string.Format("The destination path has more than {0} characters.", MaximumPathLength));
            }

            // text and variables alternate: the odd parts stand between two tags
            string[] parts = path.Split(VariableTag);
            if (parts.Length % 2 == 0)
            {
                throw new VariableTagCountMismatchException(string.Format("The destination path '{0}' holds an odd number of '{1}'.", path, VariableTag));
            }

            StringBuilder resolvedPath = new StringBuilder();
            List<DestinationPathVariableSample> samples = new List<DestinationPathVariableSample>();
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == 0)
                {
                    resolvedPath.Append(parts[i]);
                    continue;
                }

                DestinationPathVariable variable = FindVariable(VariableTag + parts[i] + VariableTag);
                string value = GetValue(variable, properties, path);
                resolvedPath.Append(value);
                if (!samples.Exists(sample => sample.Variable == variable))
                {
                    samples.Add(new DestinationPathVariableSample(variable, value));
                }
            }

            string resolved = resolvedPath.ToString();
            // a colon stands only after the drive letter
            if (resolved.IndexOfAny(InvalidPathCharacters) >= 0 || resolved.LastIndexOf(':') > 1)
            {
                throw new PathContiainsInvalidCharacterException(string.Format("The destination path '{0}' holds a character that a path cannot hold.", resolved));
            }
            if (!IsRootedFolderPath(resolved))
            {
                throw new PathFormatInvalidException(string.Format("The destination path '{0}' starts with no drive (C:\\) or share (\\\\server).", resolved));
            }

            return new PathResolveResult(resolved, samples);
        }

        private DestinationPathVariable FindVariable(string variableName)
        {
            foreach (DestinationPathVariable variable in _variables)
            {
                if (string.Equals(variable.VariableName, variableName, StringComparison.OrdinalIgnoreCase))
                {
                    return variable;
                }
            }
            throw new PropertyVariableNotRecognizedException(string.Format("The destination path variable {0} is unknown.", variableName));
        }

        private static string GetValue(DestinationPathVariable variable, IDictationPropertyCustomGetSet properties, string path)
        {
            object value;
            try
            {
                value = properties.GetCustomProperty(variable.BasePropertyIdentifier);
            }
            catch (ExPropertyNotFoundException e)
            {
                throw new PathCannotBeResolvedException(string.Format("The destination path '{0}' cannot be resolved: {1}", path, e.Message));
            }

            string text;
            if (value is DateTime)
            {
                text = ((DateTime)value).ToString(variable.Type == enBasicTypes.TIME ? TimeFormat : DateFormat, CultureInfo.CurrentCulture);
            }
            else
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }

            if (string.IsNullOrEmpty(text))
            {
                throw new PathCannotBeResolvedException(string.Format("The destination path '{0}' cannot be resolved: {1} has no value.", path, variable.VariableName));
            }
            return text;
        }

        private static bool IsRootedFolderPath(string path)
        {
            bool isDrive = path.Length >= 3 && char.IsLetter(path[0]) && path[1] == ':' && path[2] == '\\';
            bool isShare = path.Length >= 3 && path.StartsWith("\\\\") && path[2] != '\\';
            return isDrive || isShare;
        }

        // the characters Windows refuses in a path (a path is checked here whatever machine resolves it)
        private static char[] GetInvalidPathCharacters()
        {
            List<char> characters = new List<char>("<>\"|?*");
            for (char c = '\0'; c < ' '; c++)
            {
                characters.Add(c);
            }
            return characters.ToArray();
        }
    }
}
