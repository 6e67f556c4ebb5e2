/*
 * Code-behind for the cloud dictation account editor, which has account ID, login and password
 * fields. It exposes the add/edit mode as a bindable property and hands its password box to the
 * shared base class.
 */
using SpeechServiceConfigurationEditor.Impl.UserControls.UserControlBases;
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{
    /// <summary>
    /// Interaction logic for AddOrEditSpeechLiveAccount.xaml
    /// </summary>
    public partial class AddOrEditSpeechLiveAccount : UserControlWithPasswordFieldAndEnabledDisabledEditMode
    {
        /// <summary>
        /// Indicates whether it is the Add or Edit mode.
        /// </summary>
        public bool ChangeExistingMode
        {
            // The mode is stored in a dependency property so it can be bound from XAML. When no
            // value is set it reads true, which is edit mode.
            get { return (bool)GetValue(ChangeExistingModeProperty); }
            set { SetValue(ChangeExistingModeProperty, value); }
        }

        //Define the DependencyProperty
        public static readonly DependencyProperty ChangeExistingModeProperty = DependencyProperty.Register
        (
            "ChangeExistingMode", typeof(bool), typeof(AddOrEditSpeechLiveAccount), new PropertyMetadata(true)
        );

        /// <summary>
        /// Creates a new instance of the <see cref="AddOrEditSpeechLiveAccount"/> class.
        /// </summary>
        public AddOrEditSpeechLiveAccount()
        {
            InitializeComponent();
            // tbPassword exists only after InitializeComponent has loaded the XAML, so pwBox must
            // be assigned after that call. The base class works with the password box through
            // pwBox.
            pwBox = this.tbPassword;
        }
    }
}
