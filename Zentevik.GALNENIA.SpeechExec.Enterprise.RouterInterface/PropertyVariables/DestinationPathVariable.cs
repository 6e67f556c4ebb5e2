using Zentevik.GALNENIA.SpeechExec.Shared;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables
{
    /// <summary>
    /// A variable that a destination path may hold in place of a dictation property, e.g. %AUTHOR% for the author.
    /// </summary>
    public class DestinationPathVariable
    {
        /// <param name="variableName">The variable as it stands in a path, tags included (e.g. %AUTHOR%).</param>
        /// <param name="basePropertyIdentifier">The identifier of the dictation property that gives its value.</param>
        /// <param name="type">The type of that property's value.</param>
        /// <param name="localizedDescription">The property's name as the user reads it.</param>
        public DestinationPathVariable(string variableName, string basePropertyIdentifier, enBasicTypes type, string localizedDescription)
        {
            VariableName = variableName;
            BasePropertyIdentifier = basePropertyIdentifier;
            Type = type;
            LocalizedDescription = localizedDescription;
        }

        public string VariableName { get; private set; }

        public string BasePropertyIdentifier { get; private set; }

        public enBasicTypes Type { get; private set; }

        public string LocalizedDescription { get; private set; }
    }
}
