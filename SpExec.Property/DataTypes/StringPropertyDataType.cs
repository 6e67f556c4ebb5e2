namespace SpExec.Property.DataTypes
{
    /// <summary>
    /// The data type of a property that holds text.
    /// </summary>
    public class StringPropertyDataType
    {
        public bool IsValid(object value)
        {
            return value is string;
        }
    }
}
