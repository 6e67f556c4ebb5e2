/*
 * Defines shared colour values and style key strings for the editor UI, plus an abstract toolbar
 * item state whose equality and hash rest only on its command Id. The WPF media colours are built
 * from the Windows Forms colours when the type initializes, so both UI stacks use the same values.
 */
namespace SpeechExec.Recognition.UI.Common.Styling
{
    public class RecognitionUIStyleConstants
    {
        public const string CORRED_MENUBKGRPANEL = "CORRED_MENUBKGRPANEL";
        public const string ULTRATOOLBARMAN_CORRED_TRANSPARENT_MENU = "ULTRATOOLBARMAN_CORRED_TRANSPARENT_MENU";
        public const string CORRED_ULTRASTATUSBAR = "CORRED_ULTRASTATUSBAR";

        public static readonly System.Drawing.Color DefaultBackgroundColor = System.Drawing.Color.White;
        public static readonly System.Drawing.Color DefaultRecordingColor = System.Drawing.Color.Red;
        public static readonly System.Drawing.Color DefaultCommandModeColor = System.Drawing.Color.DarkOrange;
        /// <summary>
        /// Static readonly fields initialize in textual order, so DefaultRecordingColor is already
        /// set when this conversion runs; moving this line above it would convert the default Color
        /// value.
        /// </summary>
        public static readonly System.Windows.Media.Color DefaultRecordingMediaColor = ToMediaColor(DefaultRecordingColor);
        public static readonly System.Windows.Media.Color DefaultCommandModeMediaColor = ToMediaColor(DefaultCommandModeColor);
        public static readonly System.Drawing.Color CorrEdWindowBackgroundColor = System.Drawing.Color.FromArgb(245, 243, 244);

        /// <summary>
        /// Copies alpha and each channel unchanged, e.g. Red (A 255, R 255, G 0, B 0) gives a media
        /// colour with the same four bytes.
        /// </summary>
        private static System.Windows.Media.Color ToMediaColor(System.Drawing.Color color)
        {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}

namespace SpeechExec.Recognition.UI.Common.ViewModel
{
    public abstract class ToolbarItemState : SpExec.Core.UI.Wpf.Mvvm.Foundation.ObservableObject
    {
        public abstract SpeechExec.Recognition.UI.Common.Enums.Command Id { get; }
        public abstract bool IsEnabled { get; }
        public abstract bool IsPressed { get; }

        protected ToolbarItemState()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("ToolbarItemState", "ToolbarItemState");
        }

        public static bool operator ==(ToolbarItemState left, ToolbarItemState right)
        {
            // object.Equals returns false when only one argument is null, without calling the
            // Equals override, so these checks do not loop back into this operator.
            if (Equals(left, null) && Equals(right, null))
            {
                return true;
            }
            // States with the same Id are equal even if IsEnabled or IsPressed differ.
            return !Equals(left, null) && !Equals(right, null) && left.Id == right.Id;
        }

        public static bool operator !=(ToolbarItemState left, ToolbarItemState right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            // An object that is not a ToolbarItemState becomes null here and so compares unequal
            // to this instance.
            return this == obj as ToolbarItemState;
        }

        public override int GetHashCode()
        {
            // Hashes only Id, so states that operator == treats as equal get the same hash.
            return Id.GetHashCode();
        }
    }
}
