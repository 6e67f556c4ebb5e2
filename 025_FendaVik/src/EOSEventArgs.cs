/*
 * Event data that adds no fields or members beyond an empty constructor.
 */
using System;

namespace FendaVik
{
    public class EOSEventArgs : EventArgs
    {
        public EOSEventArgs()
        {
        }
    }
}
