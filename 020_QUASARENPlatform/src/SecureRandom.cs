/*
 * Uses the cryptographic RNGCryptoServiceProvider to draw random UInt32 values, UInt32 values
 * scaled into a range, and doubles in [0, 1).
 */
using System;
using System.Security.Cryptography;

namespace QUASAREN.Platform
{
    public sealed class SecureRandom
    {
        private RNGCryptoServiceProvider _provider = new RNGCryptoServiceProvider();

        public SecureRandom()
        {
            this._provider = new RNGCryptoServiceProvider();
        }
        /// <summary>
        /// Reads four random bytes as one UInt32, covering 0 to 4294967295.
        /// </summary>
        public UInt32 Next()
        {
            byte[] bytes = new byte[4];
            this._provider.GetBytes(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }

        public UInt32 Next(UInt32 max)
        {
            return Next((UInt32)0, max);
        }

        /// <summary>
        /// Equal min and max are allowed, and in that case the method returns min.
        /// </summary>
        public UInt32 Next(UInt32 min, UInt32 max)
        {
            if (min > max)
            {
                throw new ArgumentException("max must be greater than or equal to min.");
            }
            UInt32 res = UInt32.MaxValue;

            // Draws again while the value is UInt32.MaxValue, so res / 4294967295.0 stays below 1.
            // For example, min 10, max 20 and res 2147483648 give 10 + 10 × 0.5000000001, which
            // truncates to 15.
            while (res == UInt32.MaxValue)
            {
                byte[] bytes = new byte[4];
                this._provider.GetBytes(bytes);
                res = BitConverter.ToUInt32(bytes, 0);
            }
            return (UInt32)(min + (max - min) * (res / 4294967295.0));
        }

        public double NextDouble()
        {
            byte[] bytes = new byte[8];
            this._provider.GetBytes(bytes);
            // Keeps the top 53 of the 64 bits and divides by 2^53, giving one of 2^53 evenly
            // spaced values from 0 up to just under 1.
            return (BitConverter.ToUInt64(bytes, 0) >> 11) / (double)(1UL << 53);
        }
    }
}
