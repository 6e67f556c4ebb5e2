namespace SpeechService.Common.Settings
{
    /// <summary>
    /// The shared enterprise root folder that the service reads, and the name of the file that the editor writes into
    /// it, by which the service knows that it sees the folder that the editor checked.
    /// </summary>
    public class SEERootSettings
    {
        public string SEERootPath { get; set; }

        public string IdentificationFileName { get; set; }
    }
}
