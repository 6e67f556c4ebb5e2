/*
 * Dictation property that holds the autotext context string and can be disabled in two ways:
 * permanently with a warning when a named jump point is added, or temporarily while a context
 * update runs. IsEnabled combines the stored base flag with IsUpdatingContext, and the constructor
 * links their change notifications. After base validation, ValidationNeeded tells an owner that
 * the value was cleared.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.AutotextProperties
{
    using SpeechExec.Recognition.SpeechMagic.UI.Properties;
    using SpExec.Core.UI.Wpf.Mvvm.Foundation;
    using SpExec.Property.UI.ViewModels;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    public class ContextProperty : DictationProperty
    {
        /// <summary>
        /// Backing field for IsUpdatingContext. While it is true, IsEnabled also reads false.
        /// </summary>
        private bool _IsUpdatingContext;

        /// <summary>
        /// Created once per type, so every IsUpdatingContext change notification reuses the same
        /// event args instance.
        /// </summary>
        private static readonly PropertyChangedEventArgs _IsUpdatingContextArgs = CreateArgs<ContextProperty>(o => o.IsUpdatingContext);

        /// <summary>
        /// Raised by ValidateValue only when the base reports the value as cleared, so an owner can
        /// run its own follow-up check.
        /// </summary>
        public virtual event Action ValidationNeeded;

        public ContextProperty()
            : base("Context", new SpExec.Property.DataTypes.StringPropertyDataType())
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("ContextProperty", "ContextProperty");

            PropertyName = Resources.Context;
            IsEnabled = true;

            // IsEnabled's getter reads IsUpdatingContext, so a change to IsUpdatingContext must
            // also announce IsEnabled. Without this link, bound controls would keep a stale
            // enabled state.
            this.AddPropertyDependecy(this, x => x.IsUpdatingContext, x => x.IsEnabled);
        }

        internal virtual void DisableContextBecauseOfNamedJumppoint()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("ContextProperty", "DisableContextBecauseOfNamedJumppoint");

            this.IsEnabled = false;
            // The warning is keyed by the name of the base value-changed property, so it attaches
            // to the Value entry.
            this.SetWarning(DictationProperty._ValueChangedArgs.PropertyName, Resources.WarningContextIsLockedBecauseNamedJumppointHasBeenAdded);
        }

        /// <summary>
        /// A typed string view over Value. A Value that is not a string reads as null, and writes
        /// go through Value so its change notification fires.
        /// </summary>
        [NotNotifyProperty]
        public string Context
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
        /// Reads false during a context update even when the stored flag is true. The setter
        /// changes only the stored flag, so setting true during an update still reads false until
        /// IsUpdatingContext returns to false.
        /// </summary>
        public override bool IsEnabled
        {
            get
            {
                return base.IsEnabled && !IsUpdatingContext;
            }
            set
            {
                base.IsEnabled = value;
            }
        }

        public virtual bool IsUpdatingContext
        {
            get
            {
                return _IsUpdatingContext;
            }
            set
            {
                // The equality check avoids raising PropertyChanged, and the linked IsEnabled
                // notice, when nothing changed.
                if (_IsUpdatingContext != value)
                {
                    _IsUpdatingContext = value;
                    RaisePropertyChanged(_IsUpdatingContextArgs);
                }
            }
        }

        protected override void ValidateValue()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter("NameProperty", "ValidateValue");

            base.ValidateValue();

            // Base validation runs first, so _ValueCleared reflects the value just validated
            // before listeners are notified.
            if (_ValueCleared)
            {
                ValidationNeeded?.Invoke();
            }
        }
    }
}
