/*
 * Code-behind for the folder toolbar user control; its constructor logs entry through Trace and
 * then builds the control from its XAML markup.
 */
namespace SpExec.Controls.Wpf.Toolbar.FolderToolbar
{
    using Zentevik.GALNENIA.SpeechExec;
    using System.Windows.Controls;

    public partial class FolderToolbar : UserControl
    {
        #region construction
        public FolderToolbar()
        {
            Trace.LogEnter("FolderToolbar", "FolderToolbar");
            // InitializeComponent must run in the constructor so the elements declared in the XAML
            // exist before the control is used.
            InitializeComponent();
        }
        #endregion construction
    }
}
