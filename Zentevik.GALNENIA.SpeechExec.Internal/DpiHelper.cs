using System;
using System.Drawing;

namespace Zentevik.GALNENIA.SpeechExec.Internal
{
    /// <summary>
    /// The screen's DPI scaling as a factor of the standard 96 DPI (1.25 at 120 DPI).
    /// </summary>
    public static class DpiHelper
    {
        private const float StandardDpi = 96f;

        private static float? _scaleFactor;

        /// <param name="refresh">Reads the screen's DPI again instead of the value read before.</param>
        public static float GetScaleFactor(bool refresh)
        {
            if (refresh || !_scaleFactor.HasValue)
            {
                using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
                {
                    _scaleFactor = screen.DpiX / StandardDpi;
                }
            }
            return _scaleFactor.Value;
        }
    }
}
