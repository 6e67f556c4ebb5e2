using System.Windows.Controls;
using Zentevik.GALNENIA.SpeechExec.Dictation.Controls;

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

        /// <summary>
        /// The host's control for exchanging the dictation's metadata, shown below the properties.
        /// </summary>
        public MetadataExchangeControl MetadataExchangeControl
        {
            get { return (MetadataExchangeControl)metadataExchangeHost.Child; }
            set { metadataExchangeHost.Child = value; }
        }
    }
}
