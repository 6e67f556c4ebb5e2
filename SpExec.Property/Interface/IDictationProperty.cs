namespace SpExec.Property.Interface
{
    /// <summary>
    /// A property of a dictation (or of an autotext) as the properties panels show it: its caption, its value,
    /// the values to choose from, and whether it can be edited now.
    /// </summary>
    public interface IDictationProperty
    {
        string PropertyName { get; }

        object Value { get; set; }

        string[] PreDefinedValues { get; }

        bool IsEditableList { get; }

        bool IsEnabled { get; }
    }
}
