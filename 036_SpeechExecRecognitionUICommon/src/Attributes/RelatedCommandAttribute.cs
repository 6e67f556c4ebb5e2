using System;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.UI.Common.Attributes
{
    /// <summary>
    /// Marks a dictation command or a group of commands.
    /// Used for configuring the available commands in a user interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true, Inherited = false)]
    public sealed class RelatedCommandAttribute : Attribute
    {
        public RelatedCommandAttribute(Command relatedToolbarItem)
        {
            RelatedToolbarItem = relatedToolbarItem;
        }

        /// <summary>
        /// Descrives what toolbar item is marked by this attribute.
        /// </summary>
        public Command RelatedToolbarItem { get; private set; }
    }
}
