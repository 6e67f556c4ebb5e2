using System;

namespace FenmeVioButtonControllerCLI
{
    /// <summary>
    /// A subclass of EventArgs that contains information about the Button pressed Event.
    /// </summary>
    public class ButtonPressedEventArgs: EventArgs
    {
        private Button button;
        private ControlDeviceType source;
        /// <summary>
        /// Constructor with argument to assign private variables to the argument passed
        /// </summary>
        /// <param name="button"></param>
        /// <param name="source"></param>
        public ButtonPressedEventArgs(Button button, ControlDeviceType source) : base()
        {
            this.button = button;
            this.source = source;
        }

        /// <summary>
        /// Public getter to get the button value
        /// </summary>
        public Button Button
        {
            get { return button; }
        }

        public ControlDeviceType Source
        {
            get { return source; }
        }
    }

    /// <summary>
    /// A subclass of EventArgs that contains information about the Button released Event.
    /// </summary>
    public class ButtonReleasedEventArgs : EventArgs
    {
        private Button button;
        private ControlDeviceType source;

        /// <summary>
        /// Constructor with argument to assign private variables to the argument passed
        /// </summary>
        /// <param name="button"></param>
        /// <param name="source"></param>
        public ButtonReleasedEventArgs(Button button, ControlDeviceType source) : base()
        {
            this.button = button;
            this.source = source;
        }

        /// <summary>
        /// Public getter to get the button value
        /// </summary>
        public Button Button
        {
            get { return button; }
        }

        public ControlDeviceType Source
        {
            get { return source; }
        }

    }

    /// <summary>
    /// A subclass of EventArgs that contains information about the Barcode scanned Event.
    /// </summary>
    public class BarCodeScannedEventArgs : EventArgs
    {
        private string barCode;
        /// <summary>
        /// Constructor with argument to assign private variables to the argument passed
        /// </summary>
        /// <param name="barCode"></param>
        public BarCodeScannedEventArgs(string barCode) : base()
        {
            this.barCode = barCode;
        }

        /// <summary>
        /// Public getter to get the barcode value
        /// </summary>
        public String CarCode
        {
            get { return barCode; }
        }

    }

    /// <summary>
    /// A subclass of EventArgs that contains information about the Error Event.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        private long error;
        /// <summary>
        /// Constructor with argument to assign private variables to the argument passed
        /// </summary>
        /// <param name="error"></param>
        public ErrorEventArgs(long error) : base()
        {
            this.error = error;
        }

        /// <summary>
        /// Public getter to get the error value
        /// </summary>
        public long Error
        {
            get { return error; }
        }

    }
}
