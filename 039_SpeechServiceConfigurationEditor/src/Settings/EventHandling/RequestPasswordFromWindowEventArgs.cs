using System;

namespace SpeechServiceConfigurationEditor.Impl.Settings.EventHandling
{
    /// <summary>
    /// A view model asks its window for what the password box holds (a PasswordBox can't be bound); the window sets
    /// Password.
    /// </summary>
    public class RequestPasswordFromWindowEventArgs : EventArgs
    {
        public string Password { get; set; }
    }
}
