namespace Zentevik.GALNENIA.SpeechExec.Shared.Exceptions
{
    /// <summary>
    /// A location (path or URI) that is empty.
    /// </summary>
    public class ExURIEmpty : ExURIBaseException
    {
        public ExURIEmpty(string message)
            : base(message)
        {
        }
    }
}
