using System.Windows.Controls;

namespace SpExec.Controls.Wpf.Common.Controls
{
    /// <summary>
    /// Shows the dictation properties of a DictationPropertiesVM (its DataContext) for editing.
    /// </summary>
    public partial class DictationPropertiesPanelControl : UserControl
    {
        public DictationPropertiesPanelControl()
        {
            InitializeComponent();
        }
    }
}
