namespace SpExec.Common.Tools
{
    /// <summary>
    /// A button for a command tool; its tooltip starts with its text.
    /// </summary>
    public class ButtonTool : Tool
    {
        public ButtonTool(CommandTool commandTool, string text)
            : base(commandTool.ID, text)
        {
            CommandTool = commandTool;
            ToolTipText = text;
        }

        public CommandTool CommandTool { get; private set; }

        public string ToolTipText { get; set; }
    }
}
