namespace SpExec.Functionality.Main.ToolbarXml
{
    /// <summary>
    /// A tool as the toolbar XML describes it.
    /// </summary>
    public class ToolDescriptor
    {
        public MainFunctionality Functionality { get; set; }

        public bool IsVisible { get; set; }

        /// <summary>
        /// The tool can't be hidden.
        /// </summary>
        public bool IsAlwaysVisible { get; set; }
    }
}
