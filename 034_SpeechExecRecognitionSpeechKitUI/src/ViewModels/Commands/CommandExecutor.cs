using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.Extensions;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// The commands of a SpeechKit editor's view model: one of each command class (CommandBase) that the recognizer
    /// and the editor type support, by its command. A command runs when it is enabled.
    /// </summary>
    internal class CommandExecutor
    {
        private readonly Dictionary<Command, CommandBase> _commands = new Dictionary<Command, CommandBase>();

        public CommandExecutor(SpeechKitEditorVMBase viewModel)
        {
            Trace.LogEnter(nameof(CommandExecutor), nameof(CommandExecutor));
            foreach (Type type in CommandTypes())
            {
                if (type.IsSupportedBy(viewModel.RecognizerType, viewModel.EditorType))
                {
                    CommandBase command = (CommandBase)Activator.CreateInstance(type, viewModel);
                    if (command.Id.IsSupportedBy(viewModel.RecognizerType, viewModel.EditorType))
                    {
                        _commands.Add(command.Id, command);
                    }
                }
            }
        }

        public void TryExecuteCommand(Command commandId)
        {
            Trace.LogEnter(nameof(CommandExecutor), nameof(TryExecuteCommand), "commandId = {0}", commandId);
            CommandBase command;
            if (_commands.TryGetValue(commandId, out command))
            {
                command.Execute();
            }
        }

        /// <summary>
        /// The command classes: those beside CommandBase, in its namespace. The assembly's types that can't be loaded
        /// (WPF ones where WPF is not installed) are none of them.
        /// </summary>
        private static IEnumerable<Type> CommandTypes()
        {
            Type[] types;
            try
            {
                types = typeof(CommandBase).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException exception)
            {
                types = exception.Types;
            }
            return types.Where(type => type != null && type.Namespace == typeof(CommandBase).Namespace
                && type.IsClass && !type.IsAbstract && typeof(CommandBase).IsAssignableFrom(type));
        }
    }
}
