/*
 * Base view model for a recognition volume meter. It holds the current recognition state, exposes
 * a localized state label, and keeps the meter level at zero whenever the subclass's
 * IsDisplayingVolumeMeter reports the meter as hidden. The level is forced to zero both when
 * VolumeVM reports a new value and when State changes, so a hidden meter never keeps a stale
 * reading. Subclasses must supply IsDisplayingVolumeMeter and may override Initialize, the state
 * checks and the label lookup.
 */
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechExec.Recognition.Common.Enums;
using SpExec.Controls.Wpf.Common.ViewModels;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System.ComponentModel;

namespace SpeechExec.Recognition.UI.Common.ViewModel
{
    public abstract class RecognitionVolumeMeterVM : ObservableObject
    {
        private static readonly PropertyChangedEventArgs _StateChangedArgs = CreateArgs<RecognitionVolumeMeterVM>(o => o.State);
        private static readonly PropertyChangedEventArgs _LocalizedStateTextChangedArgs = CreateArgs<RecognitionVolumeMeterVM>(o => o.LocalizedStateText);

        private RecognitionState _state;

        public RecognitionVolumeMeterVM()
        {
            Trace.LogEnter(nameof(RecognitionVolumeMeterVM), nameof(RecognitionVolumeMeterVM));

            // Initialize is virtual and runs from this constructor. An override therefore executes
            // before the derived class's own constructor body and cannot rely on fields that body
            // sets.
            Initialize();
        }

        protected virtual void Initialize()
        {
            Trace.LogEnter(nameof(RecognitionVolumeMeterVM), nameof(Initialize));
            VolumeVM = ObjectFactory.GetInstance<VolumeVM>(false);
            VolumeVM.Channel = VolumeChannel.Mono;
            VolumeVM.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == VolumeVM._ValueChangedArgs.PropertyName)
                {
                    if (!IsDisplayingVolumeMeter())
                    {
                        VolumeVM.Value = 0;
                    }
                }
            };

            this.AddPropertyDependecy(x => x.State, x => x.IsRecordingState); // for Volume meter visibility
            this.AddPropertyDependecy(x => x.State, x => x.IsCommandState); // for Volume meter visibility
        }

        protected virtual string GetLocalizedStateText()
        {
            Trace.LogEnter(nameof(RecognitionVolumeMeterVM), nameof(GetLocalizedStateText));
            // The label key is the enum name in upper case; for example, state ALIGNING looks up
            // AUDIO_STATE_ALIGNING.
            string recognitionState = this.State.ToString().ToUpper();
            var localizedStateText = Resources.ToolbarStrings.ResourceManager.GetString
                ("AUDIO_STATE_" + recognitionState);
            if (string.IsNullOrEmpty(localizedStateText))
            {
                // a state without a text of its own shows as the stopped audio
                recognitionState = "STOP";
                localizedStateText = Resources.ToolbarStrings.ResourceManager.GetString
                    ("AUDIO_STATE_" + recognitionState);
            }

            // A label longer than 20 characters is replaced by the SHORT_AUDIO_STATE_ entry for
            // the same state, or by the STOP entry after the fallback. The result is then
            // upper-cased again.
            if (localizedStateText.Length > 20)
            {
                localizedStateText = Resources.ToolbarStrings.ResourceManager.GetString
                    ("SHORT_AUDIO_STATE_" + recognitionState);
            }

            return localizedStateText.ToUpper();
        }


        public virtual VolumeVM VolumeVM { get; private set; }

        public virtual RecognitionState State
        {
            get { return _state; }
            set
            {
                if (_state != value)
                {
                    _state = value;

                    // The level is zeroed before the notifications go out, so listeners see the
                    // new state together with a zero level.
                    if (!IsDisplayingVolumeMeter())
                    {
                        VolumeVM.Value = 0;
                    }
                    this.RaisePropertyChanged(_StateChangedArgs);
                    // LocalizedStateText is computed on each read and has no setter, so its change
                    // is announced here alongside State.
                    this.RaisePropertyChanged(_LocalizedStateTextChangedArgs);
                }
            }
        }

        public string LocalizedStateText { get { return GetLocalizedStateText(); } }

        public virtual bool IsRecordingState
        {
            get
            {
                return State == RecognitionState.ALIGNING || State == RecognitionState.PAUSE_ERROR || State == RecognitionState.RECOGNITION_AND_ALIGN_DICTATION;
            }
        }

        public virtual bool IsCommandState
        {
            get
            {
                return false; //Default handled by respective UI (either Standalone/Web/Generic)
            }
        }

        protected abstract bool IsDisplayingVolumeMeter();
    }
}
