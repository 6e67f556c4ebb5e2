/*
 * Carries one long error value as event data, fixed by the constructor and read through Error.
 */
using System;

namespace FendaVik
{
    public class ErrorEventArgs : EventArgs
    {
        private long error;

        public ErrorEventArgs(long error)
        {
            this.error = error;
        }

        public long Error
        {
            get
            {
                return error;
            }
        }
    }
}
