/*
 * Shows a message with an image chosen by mode, plus a details text box that stays hidden until
 * the user clicks the show-details link. The message text's maximum width follows the grid's width
 * on load and on every resize. The window's minimum size is fixed to its first laid-out size and
 * grows when the details are revealed.
 */
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpeechServiceConfigurationEditor.Impl.Windows.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for DetailedMessageWindow.xaml
    /// </summary>
    public partial class DetailedMessageWindow : MessageWindowBase
    {
        public DetailedMessageWindow(MessageWindowMode mode, string message, string details)
        {
            DataContext = new DetailedMessageWindowVM();

            InitializeComponent();

            imgDetailedMessageImage.Source = GetImageForMode(mode);
            lbDetailedMessageText.Text = message;
            tbDetails.Text = details;

            Loaded += DetailedMessageWindow_Loaded;
            griDetailedMessageMain.SizeChanged += GriDetailedMessageMain_SizeChanged;
        }

        private void GriDetailedMessageMain_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SetDetailedMessageMainMaxWidth();
        }


        private void DetailedMessageWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing the handler here makes it run only once, for the first load.
            Loaded -= DetailedMessageWindow_Loaded;

            SetDetailedMessageMainMaxWidth();

            // Fixes the first laid-out size as the minimum, so the window cannot be shrunk below
            // it.
            MinHeight = Height;
            MinWidth = Width;
        }


        private void SetDetailedMessageMainMaxWidth()
        {
            // For example, a 400-wide grid, a 32-wide image and margins of 10 on each side give
            // 400 - 32 - 10 - 10 - 10 = 338.
            lbDetailedMessageText.MaxWidth = griDetailedMessageMain.ActualWidth - imgDetailedMessageImage.ActualWidth - stpDetailedMessageMain.Margin.Left - stpDetailedMessageMain.Margin.Right - 10; // -10 - so the message does not touch the button
        }


        private void lnkShowDetails_Click(object sender, RoutedEventArgs e)
        {
            // Collapsing lbShowDetails fires the XAML DataTrigger that makes tbDetails visible,
            // and once the link is hidden it cannot be clicked again. The minimum height grows by
            // the box's minimum height and vertical margins, e.g. 200 + 100 + 5 + 5 = 310.
            MinHeight = MinHeight + tbDetails.MinHeight + tbDetails.Margin.Top + tbDetails.Margin.Bottom;

            lbShowDetails.Visibility = Visibility.Collapsed;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Only SizeChanged needs removing here, because the Loaded handler already removed
                // itself.
                griDetailedMessageMain.SizeChanged -= GriDetailedMessageMain_SizeChanged;
            }
            catch { }

            base.OnClosing(e);
        }
    }
}
