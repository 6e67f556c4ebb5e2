/*
 * Attribute that ties a command class to its Command id, plus the extension method that reads the
 * id back from a type.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands
{
    using System;
    using System.Collections;
    using System.Linq;
    using SpeechExec.Recognition.UI.Common.Enums;

    
    /// <summary>
    /// Inherited is true, so a subclass without its own attribute takes its parent's id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    internal sealed class ImplementCommandAttribute : Attribute
    {
        public ImplementCommandAttribute(Command commmandId)
        {
            this.CommmandId = commmandId;
        }

        
        public Command CommmandId { get; private set; }
    }

    
    internal static class ImplementCommandExtension
    {
        public static Command GetImplementedCommand(this Type type)
        {
            // Single throws when neither the type nor its bases carry the attribute. With
            // AllowMultiple false, a derived declaration replaces an inherited one, so at most one
            // is found.
            return ((IEnumerable)type.GetCustomAttributes(typeof(ImplementCommandAttribute), true)).Cast<ImplementCommandAttribute>().Single().CommmandId;
        }
    }
}
