/*
 * Provides the current time through an overridable property; this implementation returns one fixed
 * date.
 */
namespace SpeechExec.WorkflowManager.Client.UI.Helpers
{
    using System;

    public class DateTimeHelper
    {
        public virtual DateTime DateTimeNow { get { return new DateTime(2009, 1, 2, 3, 4, 5); } }
    }
}
