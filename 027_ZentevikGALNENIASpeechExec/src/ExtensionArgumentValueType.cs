using System;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Standard class for supported value types which are transferred between SpeechExec and the extension.
    /// </summary>
    /// <typeparam name="T">type parameter which must be specified in the constructor </typeparam>
    public class ExtensionArgumentValueType<T> : IExtensionArgument where T : struct
    {
        #region private member

        private string _displayName;

        #endregion // private member

        /// <summary>
        /// Creates an instance with the passed <paramref name="displayName"/> and the default value of the type parameter.
        /// </summary>
        /// <param name="displayName"> name to display </param>
        public ExtensionArgumentValueType(string displayName)
        {
            this._displayName = displayName;
            this.Value = default(T);
        }

        /// <summary>
        /// Creates an instance with the passed <paramref name="displayName"/> and <paramref name="value"/>.
        /// </summary>
        /// <param name="displayName"> name to display </param>
        /// <param name="value"> value to be stored initially </param>
        public ExtensionArgumentValueType(string displayName, T value) : this(displayName)
        {
            this.Value = value;
        }

        #region interface IExtensionArgument

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        public Type Type
        {
            get { return typeof(T); }
        }

        /// <summary>
        /// Gets the name which shall be displayed in the SpeechExec UI.
        /// </summary>
        public string DisplayName
        {
            get { return this._displayName; }
        }

        /// <summary>
        /// Gets or sets the value of the argument.
        /// </summary>
        public object Value { get; set; }
        #endregion // interface IExtensionArgument
    }
}
