/*
 * Holds the autotext name and its letters-and-spaces form used for phonetic transcription. Each
 * value change trims the text into Name and strips everything except letters and spaces into
 * NameForPhoneticTranscription, e.g. "Dr. Smith 2" gives "Dr Smith ". A difference between the two
 * forms produces a warning about non-supported characters. ValidateName checks for an empty name
 * and for case-insensitive clashes with existing autotexts in the same context. It then combines
 * the resulting warnings. ValidationNeeded lets the owning view model run the checks that need the
 * surrounding context.
 */
using System;
using System.Linq;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;
using SpeechExec.Recognition.Common.Data.SpeechMagic;
using SpeechExec.Recognition.SpeechMagic.UI.Properties;
using SpExec.Property.DataTypes;
using SpExec.Property.UI.ViewModels;
using System.Collections.Generic;

namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties
{
    public class NameProperty : DictationProperty
    {
        public virtual event Action ValidationNeeded;

        public NameProperty(string name)
            : base("Name", new StringPropertyDataType())
        {
            Trace.LogEnter(name);

            PropertyName = Resources.Name;
            // A null name becomes an empty string, so Value is never null here.
            Value = name != null ? name.Trim() : string.Empty;

            IsEnabled = true;
        }

        public virtual string Name { get; private set; }

        public virtual string NameForPhoneticTranscription { get; private set; }

        public virtual bool HasCueBanner { get; set; }

        /// <summary>
        /// Jump-point variant: checks only emptiness and non-supported characters, with no
        /// duplicate lookup; an empty name clears both error and warning instead of setting an
        /// error.
        /// </summary>
        internal virtual void ValidateNameForJumppoint()
        {
            if (string.IsNullOrEmpty(Name))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                ClearError(_ValueChangedArgs.PropertyName);

                return;
            }

            if (Name != NameForPhoneticTranscription)
            {
                SetWarning(
                    _ValueChangedArgs.PropertyName,
                    Resources.WarmingAutotextContainsNonSupportedCharacters);

                return;
            }

            ClearWarning(_ValueChangedArgs.PropertyName);
        }

        internal virtual void ValidateName(
            IEnumerable<Autotext> existingAutotexts,
            string context,
            AutotextLevel level)
        {
            Trace.LogEnter(string.Format("context = {0}, level = {1}", context, level));

            if (string.IsNullOrEmpty(Name))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                SetError(_ValueChangedArgs.PropertyName, Resources.ErrorAutotextNameIsEmpty);
                return;
            }

            // Same level and context with a case-insensitively equal name is an error, e.g.
            // "Heart" against existing "heart".
            if (existingAutotexts.Any(
                x => x.Level == level && x.Context == context && string.Compare(x.Name, Name, true) == 0))
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
                SetError(_ValueChangedArgs.PropertyName, Resources.ErrorAutotextNameAlreadyExists);
                return;
            }

            ClearError(_ValueChangedArgs.PropertyName);

            string groupAutotextWarning = string.Empty;
            // A matching name on a different level is allowed but warned about.
            if (existingAutotexts.Any(
                x => x.Level != level && x.Context == context && string.Compare(x.Name, Name, true) == 0))
            {
                    groupAutotextWarning = Resources.WarningAutotextOverridesGroupAutotext;
            }

            var removedCharacterWarning = string.Empty;
            if (Name != NameForPhoneticTranscription)
            {
                // When both warnings apply they are joined by a line break, group warning first.
                if (groupAutotextWarning != string.Empty)
                {
                    removedCharacterWarning = Environment.NewLine;
                }

                removedCharacterWarning += Resources.WarmingAutotextContainsNonSupportedCharacters;
            }

            var warning = groupAutotextWarning + removedCharacterWarning;
            if (warning == string.Empty)
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
            }
            else
            {
                SetWarning(_ValueChangedArgs.PropertyName, warning);
            }
        }

        protected override void ValidateValue()
        {
            Trace.LogEnter();
            
            base.ValidateValue();
            
            // Recomputed on every validation, so Name and NameForPhoneticTranscription always
            // follow the latest Value.
            Name = _Value.ToString().Trim();

            NameForPhoneticTranscription = new String(
                Name.Where(
                    c => Char.IsLetter(c) || (c == ' ')).ToArray());

            // When _ValueCleared is set, subscribers are asked to run the full validation;
            // otherwise only the warning is cleared.
            if (_ValueCleared)
            {
                var handler = ValidationNeeded;
                if (handler != null)
                {
                    handler();
                }
            }
            else
            {
                ClearWarning(_ValueChangedArgs.PropertyName);
            }
        }
    }
}
