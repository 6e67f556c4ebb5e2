/*
 * Pairs a byte array with an integer SizeMs value as event data; the array reference is stored as
 * passed, so later changes to the array show through Data.
 */
using System;

namespace FendaVik
{
    public class DataEventArgs : EventArgs
    {
        private int sizeMs;
        private byte[] data;

        public DataEventArgs(byte[] data, int sizeMs)
        {
            this.sizeMs = sizeMs;
            this.data = data;
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
        }

        public int SizeMs
        {
            get
            {
                return sizeMs;
            }
        }
    }
}
