using System.Linq;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// IControlNotifySink
    /// Base class for client implementations, which needs to be supported when an ButtonController
    /// instance requests event notifications.
    /// </summary>
    public abstract class IControlNotifySink
    {

        /// <summary>
        /// Pure virtual function.
        /// Called when a physical button is pressed on an FenmeVio Control device.
        /// </summary>
        /// <param name="button"></param>
        /// <param name="source"></param>
        public abstract void OnButtonPressed(Button button, ControlDeviceType source);

        /// <summary>
        /// Pure virtual function.
        /// Called when a physical button is released on an FenmeVio Control device.
        /// </summary>
        /// <param name="button"></param>
        /// <param name="source"></param>
        public abstract void OnButtonReleased(Button button, ControlDeviceType source);

        /// <summary>
        /// Pure virtual function.
        /// Called when the FenmeVio Control is used as barcode scanner and a barcode is read.
        /// </summary>
        /// <param name="barCode"></param>
        public abstract void OnBarCodeScanned(string barCode);

        /// <summary>
        /// Pure virtual function.
        /// Called when an internal FenmeVio error occurred. See RetError enum
        /// </summary>
        /// <param name="error"></param>
        public abstract void OnError(int error);

        /// <summary>
        /// Virtual function.
        /// Called when a physical control device was added to the Control Controller.
        /// </summary>
        /// <param name="source"></param>
        public virtual void OnDeviceAdded(ControlDeviceType source)
        {
        }

        /// <summary>
        /// Virtual function.
        /// Called when a physical control device was removed from the Control Controller.
        /// </summary>
        /// <param name="source"></param>
        public virtual void OnDeviceRemoved(ControlDeviceType source)
        {
        }

        /// <summary>
        /// Virtual function.
        /// Called when the default audio device was changed at the FenmeVio Control.
        /// param source contains information, if the default audio recording or playback device
        /// was changed.
        /// </summary>
        /// <param name="source"></param>
        public virtual void OnDefaultAudioDeviceChanged(AudioDeviceSource source)
        {
        }
    }
}
