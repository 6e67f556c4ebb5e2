/*
 * Carries one long level value as event data, set once in the constructor and exposed through
 * Level.
 */
using System;

namespace FendaVik
{
    public class LevelEventArgs : EventArgs
    {
        private long level;

        public LevelEventArgs(long level)
        {
            this.level = level;
        }

        public long Level
        {
            get
            {
                return level;
            }
        }
    }
}
