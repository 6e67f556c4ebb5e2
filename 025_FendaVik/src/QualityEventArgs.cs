/*
 * Carries a Quality value as event data; it is fixed at construction and read through
 * CurrentQuality, not through a property named Quality.
 */
using System;

namespace FendaVik
{
    public class QualityEventArgs : EventArgs
    {
        private Quality quality;

        public QualityEventArgs(Quality quality)
        {
            this.quality = quality;
        }

        public Quality CurrentQuality
        {
            get
            {
                return quality;
            }
        }
    }
}
