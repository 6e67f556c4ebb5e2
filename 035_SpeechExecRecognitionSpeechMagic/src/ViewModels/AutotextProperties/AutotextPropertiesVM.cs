/*
 * Edits an autotext's name, phonetic transcription and context, building on JumpPointPropertiesVM,
 * which supplies the name and transcription properties, the session, IsDirty and IsInitializing.
 * The constructor is followed by Initialize, which needs the list of offered contexts and the
 * autotexts used for duplicate checks; Save later copies the edited values back into the autotext.
 * A change of context starts phonetic-transcription generation on a background task through the
 * session. The results are applied in the calling context. While generation runs, the name and
 * transcription are disabled and IsValid reports false. Name and transcription checks compare
 * against existing autotexts and are skipped while initializing or when no context is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Zentevik.GALNENIA.SpeechExec.Core;
using Zentevik.GALNENIA.SpeechExec.Core.Threading;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;


namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties
{
    public class AutotextPropertiesVM : JumpPointPropertiesVM
    {
        private Autotext _autotext;

        /// <summary>
        /// The context property, created here and added to the property list; its Value changes
        /// drive regeneration of transcriptions.
        /// </summary>
        private ContextProperty _context;

        /// <summary>
        /// Stays null until Initialize runs; validation that uses it is skipped earlier by the
        /// IsInitializing and empty-context checks.
        /// </summary>
        private IEnumerable<Autotext> _existingAutotexts;

        public AutotextPropertiesVM(Autotext autotext, IAutotextEditorSession session)
            : base(session)
        {
            Trace.LogEnter(string.Format(
                "name = {0}, context = {1}",
                autotext.DisplayName ?? string.Empty,
                autotext.Context ?? string.Empty));

            // While set, ContextChanged and both validators return at once, so assigning initial
            // values does not start generation or mark the model dirty.
            IsInitializing = true;

            _autotext = autotext;
            _name.Value = _autotext.DisplayName;
            _name.HasCueBanner = false;

            //dictation properties
            _context = ObjectFactory.GetInstance<ContextProperty>(false);
            _context.PropertyChanged += ContextChanged;
            _context.ValidationNeeded += ValidateAutotext;
            
            // Makes IsValid depend on the context's IsUpdatingContext flag, matching the IsValid
            // override below.
            this.AddPropertyDependecy(_context, x => x.IsUpdatingContext, x => x.IsValid);

            _properties.Add(_context);
            
            IsInitializing = false;
        }

        public void Initialize(string[] contexts, IEnumerable<Autotext> existingAutotexts)
        {
            Trace.LogEnter(string.Format("contexts = {0}", string.Join("|", contexts)));

            IsInitializing = true;
            _existingAutotexts = existingAutotexts;

            // Keeps the autotext's own context when it is among the offered ones, otherwise falls
            // back to the first; contexts {"A","B"} with autotext context "C" yields "A". contexts
            // must hold at least one entry.
            _context.Value = contexts.Any(x => x == _autotext.Context) ? _autotext.Context : contexts[0];
            _context.PreDefinedValues = contexts;

            IsInitializing = false;
            
            // phonetic transcription should be updated after initialization because it is dependent on context
            if (!string.IsNullOrEmpty(Name))
            {
                // Passing the stored transcription makes the continuation restore it after the
                // generated list arrives, instead of keeping the first generated value.
                GeneratePhoneticTranscription(_autotext.PhoneticTranscription);
            }
            else
            {
                // With an empty name nothing is generated; the transcription property is disabled
                // and given a result set built with true.
                _phoneticTranscription.UpdatePhoneticTranscriptions(
                    false,
                    new GeneratedPhoneticTranscriptions(true));
            }

            // The values set above are the starting point, not edits; validation then runs once
            // with IsInitializing already cleared.
            IsDirty = false;

            ValidateAutotextName();
            ValidatePhoneticTranscription();
            UpdateValidity();

            // start named jp analysis and if any named jp exists disable context for given jp level
            if (_session.HasAnyNamedJumppoint())
            {
                _context.DisableContextBecauseOfNamedJumppoint();
            }
        }

        /// <summary>
        /// Only copies the edited values into the autotext object; nothing is persisted here.
        /// </summary>
        internal virtual void Save()
        {
            Trace.LogEnter();

            _autotext.Name = Name;
            _autotext.PhoneticTranscription = PhoneticTranscription;
            _autotext.Context = ContextName;
        }

        /// <summary>
        /// Handles the context's ValidationNeeded event by re-running both checks for the current
        /// context.
        /// </summary>
        private void ValidateAutotext()
        {
            Trace.LogEnter();

            ValidateAutotextName();
            ValidatePhoneticTranscription();
        }

        protected override void ValidateAutotextName()
        {
            Trace.LogEnter();
            if (IsInitializing)
            {
                return;
            }

            var context = ContextName;
            if (string.IsNullOrEmpty(context))
            {
                return;
            }

            // Duplicates are judged within the autotext's own level and the chosen context.
            _name.ValidateName(_existingAutotexts, context, _autotext.Level);
        }

        protected override void ValidatePhoneticTranscription()
        {
            Trace.LogEnter();
            if (IsInitializing)
            {
                return;
            }

            var context = ContextName;
            if (string.IsNullOrEmpty(context))
            {
                return;
            }

            _phoneticTranscription.ValidatePhoneticTranscription(_existingAutotexts, context, _autotext.Level);
        }

        private void ContextChanged(object sender, PropertyChangedEventArgs e)
        {
            Trace.LogEnter();
            if (IsInitializing)
            {
                return;
            }

            // Only a change of the context's Value regenerates transcriptions and marks the model
            // dirty; other property notifications are ignored.
            if (e.PropertyName == _context.GetPropertyName(x => x.Value)) 
            {
                GeneratePhoneticTranscription();
                IsDirty = true;
            }
        }

        private void GeneratePhoneticTranscription(string initialPhoneticTranscriptionValue = null)
        {
            Trace.LogEnter();
            
            if (_session != null)
            {
                // Locks the context, name and transcription while generation runs; the
                // continuation unlocks them in both the success and the failure path.
                _context.IsUpdatingContext = true;
                _name.IsEnabled = false;
                _phoneticTranscription.IsEnabled = false;

                var taskHelper = ObjectFactory.GetInstance<TaskHelper>();
                // Generation uses the letters-and-spaces form of the name, not the raw name.
                var generationTask = taskHelper.Create(
                    () => _session.GeneratePhoneticTranscriptions(ContextName, _name.NameForPhoneticTranscription));

                // The continuation runs in the current context, so it can update the properties
                // after the background task finishes.
                taskHelper.ContinueInCurrentContext(
                    generationTask,
                    t =>
                    {
                        if (t.IsFaulted)
                        {
                            // Handle returns true for every inner exception, so each failure is
                            // logged and shown as an error on the transcription property and none
                            // is rethrown.
                            t.Exception.Handle(
                                ex =>
                                {
                                    Trace.LogError(
                                        string.Format(
                                            "Error occured while generating phonetic transcription: Context = {0}, Name = {1}.",
                                            ContextName,
                                            _name.NameForPhoneticTranscription),
                                        ex);

                                    _phoneticTranscription.UpdatePhoneticTranscriptionGenerationError(ex.Message);
                                    return true;
                                });
                        }
                        else
                        {
                            UpdatePhoneticTranscriptions(t.Result);
                        }

                        // A non-empty initial value replaces whatever generation selected, and
                        // IsDirty is reset because this restores saved data rather than recording
                        // a user edit.
                        if (!string.IsNullOrEmpty(initialPhoneticTranscriptionValue))
                        {
                            _phoneticTranscription.Value = initialPhoneticTranscriptionValue;
                            IsDirty = false;
                        }

                        UpdateValidity();
                        _context.IsUpdatingContext = false;
                        _name.IsEnabled = true;
                        // Transcription stays disabled while the name is empty.
                        _phoneticTranscription.IsEnabled = !string.IsNullOrEmpty(_name.Name);
                    });

                // Started only after the continuation is attached.
                taskHelper.Start(generationTask);
            }
            else
            {
                // Without a session no generation happens, but a given initial value is still
                // applied.
                if (!string.IsNullOrEmpty(initialPhoneticTranscriptionValue))
                {
                    _phoneticTranscription.Value = initialPhoneticTranscriptionValue;
                    IsDirty = false;
                }
            }
        }

        #region Dictation properties

        public ContextProperty Context
        {
            get { return _context; }
        }

        /// <summary>
        /// Returns null when the context property is missing, so the validators treat that like an
        /// empty context and skip.
        /// </summary>
        public string ContextName
        {
            get
            {
                // it happens because there can be exection
                // of PropertyChanged event of some property after
                // Scope is set to null
                if (_context == null)
                {
                    return null;
                }

                return _context.Context;
            }
        }

        public override bool IsValid 
        {
            // Reports invalid while generation is running, even if every property is otherwise
            // valid.
            get { return base.IsValid && !_context.IsUpdatingContext; }
            set { base.IsValid = value; }
        }
        
        #endregion
    }
}
