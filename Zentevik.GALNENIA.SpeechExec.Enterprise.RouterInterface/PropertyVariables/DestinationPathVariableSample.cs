namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables
{
    /// <summary>
    /// A variable of a resolved path with the value it was resolved to.
    /// </summary>
    public class DestinationPathVariableSample
    {
        public DestinationPathVariableSample(DestinationPathVariable variable, string sample)
        {
            Variable = variable;
            Sample = sample;
        }

        public DestinationPathVariable Variable { get; private set; }

        public string Sample { get; private set; }
    }
}
