namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// A jump point to insert into an autotext; a named one can be reached by voice.
    /// </summary>
    public class JumpPoint
    {
        public string Name { get; set; }

        public bool IsNamed
        {
            get { return !string.IsNullOrEmpty(Name); }
        }
    }
}
