using System;

namespace Zentevik.GALNENIA.SpeechExec.Core.Interfaces
{
    /// <summary>
    /// A view model that changes settings, and tells when it has changed one.
    /// </summary>
    public interface ISettingModifier
    {
        event EventHandler SettingChanged;
    }
}
