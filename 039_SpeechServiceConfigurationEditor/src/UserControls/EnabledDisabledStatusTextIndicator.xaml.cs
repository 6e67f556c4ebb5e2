/*
 * Shows one of two text and color pairs in a single TextBlock. The style first sets the negative
 * text and brush. A data trigger on StatusBoolValue being true then swaps in the positive text and
 * brush. All five values are read through FindAncestor bindings to the enclosing UserControl, so
 * callers only set these properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{
    /// <summary>
    /// Interaction logic for EnabledDisabledStatusTextIndicator.xaml
    /// </summary>
    public partial class EnabledDisabledStatusTextIndicator
    {
        #region Dependency Properties

        /// <summary>
        /// This is the only value that picks between the two pairs; false, the default, shows the
        /// negative text and color.
        /// </summary>
        public static readonly DependencyProperty StatusBoolValueProperty =
            DependencyProperty.Register("StatusBoolValue", typeof (bool), typeof (EnabledDisabledStatusTextIndicator),
                                        new PropertyMetadata(false));

        /// <summary>
        /// Both texts default to empty strings, so an indicator with no text set shows nothing in
        /// either state.
        /// </summary>
        public static readonly DependencyProperty PositiveBoolValueTextProperty =
            DependencyProperty.Register("PositiveBoolValueText", typeof (string), typeof (EnabledDisabledStatusTextIndicator),
                                        new PropertyMetadata(""));

        public static readonly DependencyProperty NegativeBoolValueTextProperty =
            DependencyProperty.Register("NegativeBoolValueText", typeof (string), typeof (EnabledDisabledStatusTextIndicator),
                                        new PropertyMetadata(""));

        /// <summary>
        /// Each default brush is a SolidColorBrush with no color set, created once at registration
        /// and shared as the default by every instance.
        /// </summary>
        public static readonly DependencyProperty PositiveBoolValueTextColorProperty =
            DependencyProperty.Register("PositiveBoolValueTextColor", typeof (SolidColorBrush), typeof (EnabledDisabledStatusTextIndicator),
                                        new PropertyMetadata(new SolidColorBrush()));

        public static readonly DependencyProperty NegativeBoolValueTextColorProperty =
            DependencyProperty.Register("NegativeBoolValueTextColor", typeof (SolidColorBrush), typeof (EnabledDisabledStatusTextIndicator),
                                        new PropertyMetadata(new SolidColorBrush()));
        #endregion

        /// <summary>
        /// Changing this, for example through a binding, lets the data trigger switch the shown
        /// text and foreground with no code here.
        /// </summary>
        public bool StatusBoolValue
        {
            get { return (bool) GetValue(StatusBoolValueProperty); }
            set { SetValue(StatusBoolValueProperty, value); }
        }

        public string PositiveBoolValueText
        {
            get { return (string) GetValue(PositiveBoolValueTextProperty); }
            set { SetValue(PositiveBoolValueTextProperty, value); }
        }

        public string NegativeBoolValueText
        {
            get { return (string) GetValue(NegativeBoolValueTextProperty); }
            set { SetValue(NegativeBoolValueTextProperty, value); }
        }

        /// <summary>
        /// Typed as SolidColorBrush rather than Brush, so only solid brushes can be assigned.
        /// </summary>
        public SolidColorBrush PositiveBoolValueTextColor
        {
            get { return (SolidColorBrush) GetValue(PositiveBoolValueTextColorProperty); }
            set { SetValue(PositiveBoolValueTextColorProperty, value); }
        }

        public SolidColorBrush NegativeBoolValueTextColor
        {
            get { return (SolidColorBrush) GetValue(NegativeBoolValueTextColorProperty); }
            set { SetValue(NegativeBoolValueTextColorProperty, value); }
        }

        public EnabledDisabledStatusTextIndicator()
        {
            InitializeComponent();
        }
    }
}
