namespace SpExec.Controls.Wpf.Common.ViewModels
{
    /// <summary>
    /// The audio channel whose level a volume view model shows.
    /// </summary>
    public enum VolumeChannel
    {
        Mono
    }
}
