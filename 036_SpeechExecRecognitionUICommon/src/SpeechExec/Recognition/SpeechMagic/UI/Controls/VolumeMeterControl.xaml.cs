/*
 * Code-behind for a WPF user control that logs its construction and then loads its XAML-defined
 * content.
 */
using Zentevik.GALNENIA.SpeechExec;
using System.Windows;
using System.Windows.Controls;

namespace SpeechExec.Recognition.SpeechMagic.UI.Controls
{
    public partial class VolumeMeterControl : UserControl
    {
        public VolumeMeterControl()
        {
            Trace.LogEnter(nameof(VolumeMeterControl), nameof(VolumeMeterControl));
            InitializeComponent();
        }
    }
}
