/*
 * View model of the autotext editor. It wires its commands, properties and toolbar, then opens the
 * autotext in the window's rich text editor. Initialize runs from the constructor and connects
 * InsertJumppoint's event to this view model's own event. It also builds the toolbar from the
 * executor's commands and ties Save's enabled state to property validity. The toolbar is refreshed
 * whenever the context's IsUpdatingContext property changes. Save stores the properties first,
 * then the editor content, and then raises SaveRequested.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Zentevik.GALNENIA.SpeechExec;
    using Zentevik.GALNENIA.SpeechExec.Core;
    using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
    using SpeechExec.Recognition.Common.Data.SpeechMagic;
    using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
    using SpeechExec.Recognition.SpeechMagic.UI.Helpers;
    using SpeechExec.Recognition.SpeechMagic.UI.Interfaces;
    using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties;
    using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands;
    using SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Autotext;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpeechExec.Recognition.UI.Common.Helpers;
    using SpeechExec.Recognition.UI.Common.ViewModel;
    using SpExec.Core.UI.Wpf.Mvvm.Foundation;

    
    public class SpeechMagicAutotextEditorVM : SpeechMagicEditorVMBase
    {
        /// <summary>
        /// Raised with the name of a named jump point just before it is inserted; unnamed jump
        /// points raise nothing.
        /// </summary>
        public event Action<string> BeforeJumppointAdded;

        /// <summary>
        /// Raised at the end of Save, after both the properties and the editor session have been
        /// saved.
        /// </summary>
        public event Action SaveRequested;

        
        public SpeechMagicAutotextEditorVM(Autotext autotext, IAutotextEditorSession session, ISpeechMagicRecorderWindow window)
            : base(session, window)
        {
            Trace.LogEnter(nameof(SpeechMagicAutotextEditorVM), nameof(SpeechMagicAutotextEditorVM));
            this.Initialize(autotext);
        }

        
        /// <summary>
        /// This virtual method is called from the constructor, so an override runs before any
        /// derived constructor body.
        /// </summary>
        protected virtual void Initialize(Autotext autotext)
        {
            Trace.LogEnter(nameof(SpeechMagicAutotextEditorVM), nameof(Initialize));

            InsertJumppoint insertJumpointCommand;
            // If no InsertJumppoint command was built for this editor, TryGetCommand returns false
            // and no forwarding is set up.
            if (this.CommandExecutor.TryGetCommand(Command.InsertJumppoint, out insertJumpointCommand))
            {
                insertJumpointCommand.BeforeJumppointAdded += jumppoint =>
                    {
                        if (jumppoint.IsNamed)
                        {
                            this.BeforeJumppointAdded?.Invoke(jumppoint.Name);
                        }
                    };
            }

            // The identity Select passes every command the executor built, in its enumeration
            // order, to the toolbar state.
            this.ToolbarStateVM = new ToolbarStateVM(this.CommandExecutor.Select(command => command));
            this.AutotextProperties = ObjectFactory.GetInstance<AutotextPropertiesVM>(false, autotext, this.AutotextEditorSession);
            // Only the IsUpdatingContext change is acted on (see Context_PropertyChanged), which
            // lets InsertJumppoint's IsEnabled be refreshed on the toolbar.
            this.AutotextProperties.Context.PropertyChanged += this.Context_PropertyChanged;

            CommandBase saveCommand;
            if (this.CommandExecutor.TryGetCommand(Command.Save, out saveCommand))
            {
                // Gives the Save command's IsEnabled a dependency on the properties' IsValid;
                // SaveAutotext reads IsValid for its IsEnabled.
                saveCommand.AddPropertyDependecy(this.AutotextProperties, x => x.IsValid, x => x.IsEnabled);
            }            

            this.Title = Properties.Resources.TitleAutotextEditor;

            // The autotext is opened inside a ClipboardPreserver scope that is disposed as soon as
            // opening returns.
            using (new ClipboardPreserver())
            {
                this.AutotextEditorSession.OpenAutotextInUIThread(this.Window.RtfEditor, autotext);
            }

            // DataContext is set last, after the toolbar, properties and title are assigned.
            this.Window.DataContext = this;
        }
        
        internal override EditorType EditorType => EditorType.AutotextEditor;

        /// <summary>
        /// The as cast yields null when the base session is not an autotext editor session.
        /// </summary>
        public IAutotextEditorSession AutotextEditorSession => this.Session as IAutotextEditorSession;

        [NotNotifyProperty]
        public ISynchronizeInvoke SynchronizeInvokeObject { get; set;  }

        [NotNotifyProperty]
        public AutotextPropertiesVM AutotextProperties { get; private set; }

        /// <summary>
        /// Delegates dirty tracking to the properties view model and holds no flag of its own.
        /// </summary>
        [NotNotifyProperty]
        public bool IsDirty
        {
            get { return this.AutotextProperties.IsDirty; }
            set { this.AutotextProperties.IsDirty = value; }
        }

        internal override bool IsRtfCommandEnabled(RtfCommand tool)
        {
            Trace.LogEnter(nameof(SpeechMagicAutotextEditorVM), "IsRtfToolEnabled", "{0}", tool);

            ToolbarHelper helper = ObjectFactory.GetInstance<ToolbarHelper>(false);

            // Bold, Italic, Underline, Numbering and Bullet are enabled. Font and every other tool
            // are disabled.
            switch (tool)
            {
                case RtfCommand.Bold:
                case RtfCommand.Italic:
                case RtfCommand.Underline:
                case RtfCommand.Numbering:
                case RtfCommand.Bullet:
                    return true;

                case RtfCommand.Font:
                    return false;

                default:
                    return false;
            }
        }

        
        /// <summary>
        /// Properties are saved before the editor content, and subscribers to SaveRequested run
        /// only after both have returned without throwing.
        /// </summary>
        public virtual void Save()
        {
            Trace.LogEnter(nameof(SpeechMagicAutotextEditorVM), nameof(Save));
            this.AutotextProperties.Save();
            using (new ClipboardPreserver())
            {
                this.AutotextEditorSession.Save();
            }

            this.SaveRequested?.Invoke();
        }

        private void Context_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Compares against the name of IsUpdatingContext, so only changes to that property
            // refresh the toolbar.
            if (e.PropertyName == this.AutotextProperties.Context.GetPropertyName(_ => _.IsUpdatingContext))
            {
                this.UpdateToolbarStateInvoked();
            }
        }
    }
}
