/*
 * Code-behind for the database connection page that only loads the XAML, which hosts the
 * connection settings control and a change button.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.Views
{
    /// <summary>
    /// Interaction logic for DatabaseConnectionPage.xaml
    /// </summary>
    public partial class DatabaseConnectionPage : UserControl
    {
        public DatabaseConnectionPage()
        {
            InitializeComponent();
        }
    }
}
