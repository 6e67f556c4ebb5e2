/*
 * Gives message windows a WPF image for their mode. It takes the matching standard Windows icon
 * from System.Drawing and converts it through GDI interop into an ImageSource.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows.Models
{
    /// <summary>
    /// Base class for message window
    /// </summary>
    public abstract class MessageWindowBase : SpExec.Core.UI.Wpf.Windows.WndBase
    {
        #region private methods
        /// <summary>
        /// Returns the icon source for the given message mode
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        internal System.Windows.Media.ImageSource GetImageForMode(MessageWindowMode mode)
        {
            // Only Error, Info and Warning have icons. Any other MessageWindowMode value throws
            // NotSupportedException, so adding a mode requires a case here.
            switch (mode)
            {
                case MessageWindowMode.Error:
                    return GetImageSourceFromSystemIcon(System.Drawing.SystemIcons.Error);
                case MessageWindowMode.Info:
                    return GetImageSourceFromSystemIcon(System.Drawing.SystemIcons.Information);
                case MessageWindowMode.Warning:
                    return GetImageSourceFromSystemIcon(System.Drawing.SystemIcons.Warning);
                default:
                    throw new NotSupportedException("Not supported message box mode!");
            }
        }

        /// <summary>
        /// Returns an ImageSource for the given SystemIcon
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        internal System.Windows.Media.ImageSource GetImageSourceFromSystemIcon(System.Drawing.Icon icon)
        {
            // The icon is drawn into a System.Drawing bitmap, exported as a GDI bitmap handle and
            // copied into a WPF BitmapSource. IntPtr.Zero means no palette, Int32Rect.Empty takes
            // the whole bitmap, and empty size options keep the bitmap's own size.
            using (var bitmap = icon.ToBitmap())
            {
                IntPtr hBitmap = bitmap.GetHbitmap();
                try
                {
                    return System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                                    hBitmap,
                                    IntPtr.Zero,
                                    System.Windows.Int32Rect.Empty,
                                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    DeleteObject(hBitmap);
                }
            }
        }

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);

        #endregion private methods
    }
}
