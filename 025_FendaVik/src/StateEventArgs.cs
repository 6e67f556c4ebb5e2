/*
 * Carries a State value as event data, fixed at construction and read back through CurrentState.
 */
using System;

namespace FendaVik
{
    public class StateEventArgs : EventArgs
    {
        private State state;

        public StateEventArgs(State state)
        {
            this.state = state;
        }

        public State CurrentState
        {
            get
            {
                return state;
            }
        }
    }
}
