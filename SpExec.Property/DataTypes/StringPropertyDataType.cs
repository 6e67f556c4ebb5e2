namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// The data type of a property that holds text.
    /// </summary>
    public class StringPropertyDataType
    {
        /// <summary>
        /// The text of a value: no value is the empty text; a value of another type is no text.
        /// </summary>
        public bool TryConvert(object value, out object text)
        {
            text = value ?? string.Empty;
            return text is string;
        }
    }
}
