namespace Zentevik.GALNENIA.SpeechExec.DictController
{
    /// <summary>
    /// Reads and writes a dictation's properties by their identifier.
    /// </summary>
    public interface IDictationPropertyCustomGetSet
    {
        int PropertyCount { get; }

        /// <exception cref="Exceptions.ExPropertyNotFoundException">No property has this identifier.</exception>
        void GetCustomProperty(string sIdentifier, ref object roValue);

        /// <exception cref="Exceptions.ExPropertyNotFoundException">No property has this identifier.</exception>
        object GetCustomProperty(string sIdentifier);

        void SetCustomProperty(string sIdentifier, object oValue);
    }
}
