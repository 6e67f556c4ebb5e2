/*
 * Carries one long identifier as event data, set by the constructor and only read back through Id.
 */
using System;

namespace FendaVik
{
    public class BlockPlayedEventArgs : EventArgs
    {
        private long id;

        public BlockPlayedEventArgs(long id)
        {
            this.id = id;
        }

        public long Id
        {
            get
            {
                return id;
            }
        }
    }
}
