/*
 * Code-behind for the database connection editor (server, database, authentication, user name,
 * password). It adds no behaviour beyond giving its password box to the base class.
 */
using SpeechServiceConfigurationEditor.Impl.UserControls.UserControlBases;
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{
    /// <summary>
    /// Interaction logic for DatabaseConnectionSettings.xaml
    /// </summary>
    public partial class DatabaseConnectionSettings : UserControlWithPasswordFieldAndEnabledDisabledEditMode
    {
        /// <summary>
        /// Creates a new instance of the <see cref="DatabaseConnectionSettings"/> class.
        /// </summary>
        public DatabaseConnectionSettings()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, once tbPassword has been created from the XAML.
            pwBox = this.tbPassword;
        }
    }
}
