/*
 * Carries one int position as event data, set in the constructor and read back through Position.
 */
using System;

namespace FendaVik
{
    public class PositionEventArgs : EventArgs
    {
        private int position;

        public PositionEventArgs(int position)
        {
            this.position = position;
        }

        public int Position
        {
            get
            {
                return position;
            }
        }
    }
}
