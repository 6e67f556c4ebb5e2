/*
 * Holds the autotext's phonetic transcription as an editable list whose choices come from
 * generation. UpdatePhoneticTranscriptions installs a new choice list. It keeps the current value
 * when it matches a choice case-insensitively and otherwise takes the first choice or an empty
 * string. Depending on the result's IsValid flag, it either raises ValidationNeeded or sets an
 * error. ValidatePhoneticTranscription rejects an empty value and a duplicate in the same context
 * and level, and warns about a match on another level. Value changes are trimmed before the base
 * validation runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Properties;
using SpExec.Property.DataTypes;
using SpExec.Property.UI.ViewModels;

namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties
{
    public class PhoneticTranscriptionProperty : DictationProperty
    {
        public virtual event Action ValidationNeeded;

        public PhoneticTranscriptionProperty()
            : base("PhoneticTranscription", new StringPropertyDataType())
        {
            Trace.LogEnter();

            PropertyName = Resources.PhoneticTranscription;
            IsEditableList = true;

            IsEnabled = true;
        }

        public string PhoneticTranscription
        {
            get
            {
                return Value as string;
            }

            set
            {
                Value = value;
            }
        }       

        /// <summary>
        /// isEnabled false also clears any earlier warning and error, so a disabled field shows no
        /// stale messages.
        /// </summary>
        public virtual void UpdatePhoneticTranscriptions(
            bool isEnabled,
            GeneratedPhoneticTranscriptions phoneticTranscriptions)
        {
            Trace.LogEnter(string.Format("isEnabled = {0}", isEnabled));

            if (!isEnabled)
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                ClearError(_ValueChangedArgs.PropertyName);
            }

            IsEnabled = isEnabled;

            PreDefinedValues = phoneticTranscriptions.Values;
            // A current value that matches one of the choices ignoring case is kept, e.g. choices
            // {"ab","cd"} keep "AB"; with no choices, All is true and the value becomes empty.
            if (phoneticTranscriptions.Values.All(x => string.Compare(x, PhoneticTranscription, true) != 0))
            {
                Value = phoneticTranscriptions.Values.Length > 0 ? phoneticTranscriptions.Values[0] : string.Empty;
            }

            // A valid result asks the owner to re-run the context-dependent checks; an invalid one
            // sets the error and raises a change notification.
            if (phoneticTranscriptions.IsValid)
            {
                ClearError(_ValueChangedArgs.PropertyName);
                RaiseValidationNeeded();
            }
            else
            {
                SetError(_ValueChangedArgs.PropertyName, Resources.ErrorPhoneticTranscriptionNotSupportedCharacter);
                RaisePropertyChanged(_ValueChangedArgs);
            }
        }

        /// <summary>
        /// After a failed generation the choice list is emptied but the field stays enabled.
        /// </summary>
        public virtual void UpdatePhoneticTranscriptionGenerationError(string error)
        {
            Trace.LogEnter(string.Format("error = {0}", error));

            PreDefinedValues = new string[0];
            IsEnabled = true;

            SetError(
                _ValueChangedArgs.PropertyName,
                string.Format(Resources.ErrorDuringPhoneticTranscriptionGeneration, error));
        }

        /// <summary>
        /// Jump-point variant: only emptiness of an enabled field is an error; there is no
        /// duplicate check.
        /// </summary>
        internal void ValidatePhoneticTranscriptionForJumppoint()
        {
            Trace.LogEnter();

            if (IsEnabled && string.IsNullOrEmpty(PhoneticTranscription))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                SetError(
                    _ValueChangedArgs.PropertyName,
                    Resources.ErrorAutotextPhoneticTranscriptionIsEmpty);

                return;
            }

            ClearWarning(_ValueChangedArgs.PropertyName);
            ClearError(_ValueChangedArgs.PropertyName);
        }

        public virtual void ValidatePhoneticTranscription(
            IEnumerable<Autotext> existingAutotexts,
            string context,
            AutotextLevel level)
        {
            Trace.LogEnter(string.Format("context = {0}, level = {1}", context, level));

            // A disabled field is never invalid; both messages are cleared.
            if (!IsEnabled)
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                ClearError(_ValueChangedArgs.PropertyName);

                return;
            }

            if (string.IsNullOrEmpty(PhoneticTranscription))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                SetError(
                    _ValueChangedArgs.PropertyName,
                    Resources.ErrorAutotextPhoneticTranscriptionIsEmpty);

                return;
            }

            // Same level and context with an equal transcription ignoring case is an error; the
            // same match on another level only warns.
            if (existingAutotexts.Any(
                x => x.Level == level && x.Context == context &&
                    string.Compare(x.PhoneticTranscription, PhoneticTranscription, true) == 0))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                SetError(
                    _ValueChangedArgs.PropertyName,
                    Resources.ErrorPhoneticTranscriptionAlreadyExists);

                return;
            }

            if (existingAutotexts.Any(
                x => x.Level != level && x.Context == context &&
                    string.Compare(x.PhoneticTranscription, PhoneticTranscription, true) == 0))
            {
                    SetWarning(
                        _ValueChangedArgs.PropertyName,
                        Resources.WarningPhoneticTranscriptionOverridesGroupAutotext);

                    return;
            }

            ClearWarning(_ValueChangedArgs.PropertyName);
        }

        protected override void ValidateValue()
        {
            Trace.LogEnter();

            // When the value has surrounding whitespace, the trimmed text is assigned and this
            // pass returns early. The rest runs only for values that are already trimmed.
            if (PhoneticTranscription != PhoneticTranscription.Trim())
            {
                PhoneticTranscription = PhoneticTranscription.Trim();
                return;
            }

            base.ValidateValue();

            if (_ValueCleared)
            {
                // An enabled field left empty gets its error here as well as in
                // ValidatePhoneticTranscription, which is skipped when no context is set.
                if (IsEnabled && string.IsNullOrEmpty(PhoneticTranscription))
                {
                    ClearWarning(_ValueChangedArgs.PropertyName);
                    SetError(
                        _ValueChangedArgs.PropertyName,
                        Resources.ErrorAutotextPhoneticTranscriptionIsEmpty);
                }

                RaiseValidationNeeded();
            }
        }

        /// <summary>
        /// Copies the delegate to a local before the null check, so the check and the call use the
        /// same handler list.
        /// </summary>
        private void RaiseValidationNeeded()
        {
            var handler = ValidationNeeded;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
