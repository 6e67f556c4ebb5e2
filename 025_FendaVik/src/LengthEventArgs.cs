/*
 * Carries one long length value as event data; the constructor sets it and Length only reads it.
 */
using System;

namespace FendaVik
{
    public class LengthEventArgs : EventArgs
    {
        private long length;

        public LengthEventArgs(long length)
        {
            this.length = length;
        }

        public long Length
        {
            get
            {
                return length;
            }
        }
    }
}
