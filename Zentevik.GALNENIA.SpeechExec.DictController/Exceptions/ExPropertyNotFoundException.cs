using System;

namespace Zentevik.GALNENIA.SpeechExec.DictController.Exceptions
{
    /// <summary>
    /// A dictation holds no property with the identifier asked for.
    /// </summary>
    public class ExPropertyNotFoundException : Exception
    {
        public ExPropertyNotFoundException(string sIdentifier)
            : base(string.Format("The dictation has no property '{0}'.", sIdentifier))
        {
        }
    }
}
