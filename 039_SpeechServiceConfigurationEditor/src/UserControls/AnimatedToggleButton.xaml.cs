/*
 * Exposes a bool IsChecked property that the inner ToggleButton binds two-way through a
 * FindAncestor lookup, so checking it turns the track green and slides the knob 22 units right.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{
    /// <summary>
    /// Interaction logic for AnimatedToggleButton.xaml
    /// </summary>
    public partial class AnimatedToggleButton
    {
        #region Dependency Properties

        /// <summary>
        /// Defaults to false, so the knob starts at the left.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof (bool), typeof (AnimatedToggleButton),
                new PropertyMetadata(false));
        #endregion

        public bool IsChecked
        {
            get { return (bool) GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public AnimatedToggleButton()
        {
            InitializeComponent();
        }
    }
}
