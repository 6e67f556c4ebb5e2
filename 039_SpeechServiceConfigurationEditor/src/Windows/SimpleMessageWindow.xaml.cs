/*
 * Builds a dialog that shows an icon picked by GetImageForMode for the mode, the message text and
 * a title that falls back to a resource string when none is given. Both constructors route into
 * one initializer, which loads the XAML and then shows either the single OK panel or the
 * positive/negative pair. Only the positive button reports confirmation; OK and negative are
 * cancel buttons.
 */
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for SimpleMessageWindow.xaml
    /// </summary>
    public partial class SimpleMessageWindow : MessageWindowBase
    {
        public SimpleMessageWindow(MessageWindowMode mode, string message)
        {
            // The empty captions do no harm here because the OK-only layout collapses the panel
            // holding the captioned buttons.
            InitializeSimpleMessageWindow(mode, message, SimpleMessageWindowButtons.OnlyOkButton, "", "");
        }

        public SimpleMessageWindow(MessageWindowMode mode, string message, SimpleMessageWindowButtons buttons, string positiveButtonCaption, string negativeButtonCaption, string title = null)
        {
            InitializeSimpleMessageWindow(mode, message, buttons, positiveButtonCaption, negativeButtonCaption, title);
        }

        private void InitializeSimpleMessageWindow(MessageWindowMode mode, string message, 
            SimpleMessageWindowButtons buttons = SimpleMessageWindowButtons.OnlyOkButton, 
            string positiveButtonCaption = "", string negativeButtonCaption = "", string title = null)
        {
            // Must run first, since the named elements used below stay null until the XAML is
            // loaded.
            InitializeComponent();

            if (title == null)
            {
                Title = Properties.Resources.lbSpeechLiveServiceConfiguration;
            }
            else
            {
                Title = title;
            }

            imgSimpleMessageImage.Source = GetImageForMode(mode);
            lbSimpleMessageText.Text = message;

            // A value matching neither case changes no visibility, so both panels keep their XAML
            // default and stay visible.
            switch (buttons)
            {
                case SimpleMessageWindowButtons.OnlyOkButton:
                    stpOkButton.Visibility = Visibility.Visible;
                    stpPositiveNegativeButtons.Visibility = Visibility.Collapsed;
                    break;
                case SimpleMessageWindowButtons.PositiveAndNegativeButtons:
                    stpOkButton.Visibility = Visibility.Collapsed;
                    stpPositiveNegativeButtons.Visibility = Visibility.Visible;
                    break;
            }

            btnPositive.Content = positiveButtonCaption;
            btnNegative.Content = negativeButtonCaption;
        }

        private void btnPositive_Click(object sender, RoutedEventArgs e)
        {
            // A true DialogResult is what ShowDialog returns to the caller; leaving through a
            // cancel button gives false instead.
            DialogResult = true;
            Close();
        }
    }
}
