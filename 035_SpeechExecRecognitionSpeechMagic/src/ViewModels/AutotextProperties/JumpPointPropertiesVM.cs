/*
 * View model for a jump point's properties in the autotext editor: a name, and a phonetic
 * transcription derived from that name. When the name's value changes, it asks the editor session
 * for transcriptions and pushes them into the transcription property. It then recomputes IsValid
 * over both properties and marks the model dirty. IsInitializing stays true for the whole
 * constructor, so events raised during setup neither regenerate transcriptions nor run the
 * jump-point validations. A null session simply means no transcriptions are generated.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
    using SpeechExec.Recognition.Common.Data.SpeechMagic;
    using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
    using SpExec.Core.UI.Wpf.Mvvm.Foundation;
    using SpExec.Core.UI.Wpf.Mvvm.Validation;
    using SpExec.Property.Interface;
    using SpExec.Property.UI.ViewModels;

    public class JumpPointPropertiesVM : ValidationObservableObject
    {
        /// <summary>
        /// Holds the result of UpdateValidity. The constructor sets it to true at the end of setup.
        /// </summary>
        private bool _IsValid;
        /// <summary>
        /// The stored request to show the named-jumppoint warning. The getter additionally requires
        /// a non-empty name.
        /// </summary>
        private bool _IsDisplayingWarningAboutNamedJumppoint;

        protected NameProperty _name;
        protected PhoneticTranscriptionProperty _phoneticTranscription;
        protected ObservableCollection<IDictationProperty> _properties;
        protected IAutotextEditorSession _session;

        private static readonly PropertyChangedEventArgs _IsValidChangedArgs = CreateArgs<JumpPointPropertiesVM>(o => o.IsValid);
        private static readonly PropertyChangedEventArgs _IsDisplayingWarningAboutNamedJumppointChangedArgs = CreateArgs<JumpPointPropertiesVM>(o => o.IsDisplayingWarningAboutNamedJumppoint);

        public JumpPointPropertiesVM(IAutotextEditorSession session)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "JumpPointPropertiesVM");
            // Set before any subscription, so handlers triggered while the properties are being
            // configured return early.
            this.IsInitializing = true;
            this._session = session;

            this._name = Zentevik.GALNENIA.SpeechExec.Core.ObjectFactory.GetInstance<NameProperty>(false, string.Empty);
            this._name.HasCueBanner = true;
            this._name.PropertyChanged += AnyPropertyChanged;
            this._name.ValidationNeeded += ValidateAutotextName;
            // IsValid and the warning flag are re-announced whenever the name's Value changes. The
            // warning needs this because its getter reads Name.
            this.AddPropertyDependecy(this._name, x => x.Value, x => x.IsValid);
            this.AddPropertyDependecy(this._name, x => x.Value, x => x.IsDisplayingWarningAboutNamedJumppoint);

            this._phoneticTranscription = Zentevik.GALNENIA.SpeechExec.Core.ObjectFactory.GetInstance<PhoneticTranscriptionProperty>(false);
            this._phoneticTranscription.IsEnabled = false;
            this._phoneticTranscription.PropertyChanged += AnyPropertyChanged;
            this._phoneticTranscription.ValidationNeeded += ValidatePhoneticTranscription;
            this.AddPropertyDependecy(this._phoneticTranscription, x => x.Value, x => x.IsValid);

            // The order here is the order seen through Properties: name first, then transcription.
            this._properties = new ObservableCollection<IDictationProperty>(new IDictationProperty[]
            {
                this._name,
                this._phoneticTranscription
            });
            this.Properties = new ReadOnlyObservableCollection<IDictationProperty>(this._properties);

            // IsValid is set to true rather than computed. IsInitializing is cleared only
            // afterwards, so this assignment triggers no validation.
            this.IsValid = true;
            this.IsInitializing = false;
        }

        /// <summary>
        /// Reacts only to Value changes, from either property. The compared name comes from
        /// NameProperty's Value but is the same string for both properties. Only a change to the
        /// name regenerates the transcription, so editing the transcription does not overwrite
        /// itself.
        /// </summary>
        private void AnyPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.IsInitializing == false)
            {
                if (e.PropertyName == this._name.GetPropertyName(x => x.Value))
                {
                    if (sender == this._name)
                    {
                        GeneratePhoneticTranscription();
                    }
                    UpdateValidity();
                    this.IsDirty = true;
                }
            }
        }

        protected virtual void ValidateAutotextName()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "ValidateAutotextName");

            // Skipped during construction. Afterwards, the name runs its jump-point-specific
            // check.
            if (IsInitializing)
            {
                return;
            }

            this._name.ValidateNameForJumppoint();
        }

        protected virtual void ValidatePhoneticTranscription()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "ValidatePhoneticTranscription");

            // Same guard as for the name, so setup does not validate the still-empty
            // transcription.
            if (IsInitializing)
            {
                return;
            }

            _phoneticTranscription.ValidatePhoneticTranscriptionForJumppoint();
        }

        [NotNotifyProperty]
        public ReadOnlyObservableCollection<IDictationProperty> Properties { get; private set; }

        public string Name
        {
            get
            {
                return this._name.Name;
            }
        }

        public string PhoneticTranscription
        {
            get
            {
                return this._phoneticTranscription.PhoneticTranscription;
            }
        }

        /// <summary>
        /// Errors from the session are logged and passed to the transcription property as a
        /// message, instead of propagating to the code that changed the name.
        /// </summary>
        private void GeneratePhoneticTranscription()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "GeneratePhoneticTranscription");

            if (_session != null)
            {
                try
                {
                    var phoneticTranscriptions = this._session.GeneratePhoneticTranscriptions(this._name.NameForPhoneticTranscription);
                    UpdatePhoneticTranscriptions(phoneticTranscriptions);
                }
                catch(Exception ex)
                {
                    Zentevik.GALNENIA.SpeechExec.Trace.LogError(string.Format("Error occured while generating phonetic transcription: Name = {0}.", this._name.NameForPhoneticTranscription), ex);
                    this._phoneticTranscription.UpdatePhoneticTranscriptionGenerationError(ex.Message);
                }
            }
        }

        [NotNotifyProperty]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Every property must be a ValidationObservableObject, or the cast throws. IsValid becomes
        /// false as soon as any one reports IsInvalid; for example, a valid name with an invalid
        /// transcription gives false.
        /// </summary>
        protected void UpdateValidity()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "UpdateValidity");

            this.IsValid = this._properties.Cast<ValidationObservableObject>().All(prop => !prop.IsInvalid);
        }

        protected void UpdatePhoneticTranscriptions(GeneratedPhoneticTranscriptions phoneticTranscriptions)
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("JumpPointPropertiesVM", "UpdatePhoneticTranscriptions");

            // The first argument tells the transcription property whether a name is present. A
            // null or empty Name passes false.
            this._phoneticTranscription.UpdatePhoneticTranscriptions(string.IsNullOrEmpty(this.Name) == false, phoneticTranscriptions);
        }

        /// <summary>
        /// Always false here; derived view models may override it.
        /// </summary>
        public virtual bool IsTitleVisible
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsValid
        {
            get
            {
                return this._IsValid;
            }
            set
            {
                if (this._IsValid != value)
                {
                    this._IsValid = value;
                    this.RaisePropertyChanged(_IsValidChangedArgs);
                }
            }
        }

        /// <summary>
        /// True only while the constructor runs. The handlers and validators check it to ignore
        /// setup events.
        /// </summary>
        [NotNotifyProperty]
        public bool IsInitializing { get; protected set; }

        public bool IsDisplayingWarningAboutNamedJumppoint
        {
            get
            {
                // Example: if the flag is true but the name is empty, this reads false. Once a
                // name is typed, it reads true, and the name dependency re-raises the
                // notification.
                return _IsDisplayingWarningAboutNamedJumppoint && String.IsNullOrEmpty(Name) == false;
            }
            set
            {
                if (_IsDisplayingWarningAboutNamedJumppoint != value)
                {
                    _IsDisplayingWarningAboutNamedJumppoint = value;
                    RaisePropertyChanged(_IsDisplayingWarningAboutNamedJumppointChangedArgs);
                }
            }
        }
    }
}
