/*
 * Builds and holds one command instance per command id for a given editor view model, found by
 * reflection over the assembly that defines CommandBase. A concrete CommandBase subclass is kept
 * only if the view model's recognizer and editor type support both its command id and its type.
 * Each kept type is built with the view model as its only constructor argument. Callers look
 * commands up by id and expected type, run them by id, or enumerate them all to build the toolbar.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpeechExec.Recognition.UI.Common.Extensions;
    using SpeechExec.Recognition.UI.Common.ViewModel;

    
    internal class CommandExecutor : IEnumerable<ToolbarItemState>
    {
        /// <summary>
        /// Keyed by the id from each type's ImplementCommand attribute, so each id holds at most
        /// one instance.
        /// </summary>
        private Dictionary<Command, CommandBase> _commandMappings;

        
        public CommandExecutor(SpeechMagicEditorVMBase viewModel)
        {
            Trace.LogEnter(nameof(CommandExecutor), nameof(CommandExecutor));
            this._commandMappings = new Dictionary<Command, CommandBase>();
            this.Initialize(viewModel);
        }

        
        protected virtual void Initialize(SpeechMagicEditorVMBase viewModel)
        {
            Trace.LogEnter(nameof(CommandExecutor), nameof(Initialize));

            // Only the assembly that declares CommandBase is scanned, so command classes in other
            // assemblies are never found.
            Type[] commandTypes = Assembly.GetAssembly(typeof(CommandBase)).GetTypes();
            foreach (Type type in commandTypes)
            {
                // Abstract bases such as RecorderCommandBase are skipped, and only concrete types
                // are built.
                if (type.IsClass && !type.IsAbstract && typeof(CommandBase).IsAssignableFrom(type))
                {
                    Command commandId = type.GetImplementedCommand();
                    // Both the id and the type must pass. For example, SaveDocument passes only
                    // where its Save id and its recorder-only type both suit this view model.
                    if (commandId.IsSupportedBy(viewModel.RecognizerType, viewModel.EditorType) && type.IsSupportedBy(viewModel.RecognizerType, viewModel.EditorType))
                    {
                        // Activator needs a public constructor that accepts this view model's
                        // runtime type, and throws if none exists.
                        CommandBase command = Activator.CreateInstance(type, viewModel) as CommandBase;
                        // Add throws on a duplicate key. SaveAutotext and SaveDocument both carry
                        // Command.Save, so the filter above must never let both through for one
                        // view model.
                        this._commandMappings.Add(commandId, command);
                    }
                }
            }
        }

        
        public virtual bool TryGetCommand<T>(Command commandId, out T command)
            where T : CommandBase
        {
            Trace.LogEnter(nameof(CommandExecutor), "GetCommand", "commandId = {0}", commandId);
            CommandBase baseCommand;
            if (this._commandMappings.TryGetValue(commandId, out baseCommand))
            {
                // When the stored command is not a T, the method returns false even though the id
                // exists.
                command = baseCommand as T;                
                return command != null;
            }

            command = null;
            return false;
        }

        
        public virtual void TryExecuteCommand(Command commandId)
        {
            Trace.LogEnter(nameof(CommandExecutor), "ExecuteCommand", "commandId = {0}", commandId);
            CommandBase command;
            if (this.TryGetCommand(commandId, out command))
            {
                command.Execute();
            }
        }

        /// <summary>
        /// Yields the built commands in the dictionary's own enumeration order.
        /// </summary>
        public IEnumerator<ToolbarItemState> GetEnumerator()
        {
            return this._commandMappings.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._commandMappings.Values.GetEnumerator();
        }
    }
}
