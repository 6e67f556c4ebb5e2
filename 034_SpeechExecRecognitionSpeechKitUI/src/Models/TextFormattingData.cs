using Infragistics.Win;
using SpeechExec.Recognition.UI.Common.ViewModel;

namespace SpeechExec.Recognition.SpeechKit.UI.Models
{
    /// <summary>
    /// What the default text formatting window is opened with: the fonts to choose from and the font of the
    /// editor's selection.
    /// </summary>
    public class TextFormattingData
    {
        public ValueListItem[] FontFamilies { get; set; }

        public FontDataJson FontData { get; set; }
    }
}
