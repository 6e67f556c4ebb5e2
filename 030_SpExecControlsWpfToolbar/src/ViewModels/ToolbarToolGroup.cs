/*
 * A group counts as visible when at least one of its tools is visible and, for temporarily
 * hideable tools, also IsReallyVisible. The value is computed on each read and raises no change
 * notification itself.
 */
using Log = Zentevik.GALNENIA.SpeechExec.Trace;
using SpExec.Common.Tools;

namespace SpExec.Controls.Wpf.Toolbar.ViewModels
{
    public class ToolbarToolGroup:Group
    {
        public ToolbarToolGroup(string name) : base(name)
        {         
            Log.LogEnter("{0}", name);
        }

        public override bool IsVisible
        {
            get
            {
                // Assumes every tool in the group is a ButtonTool; the foreach cast throws
                // otherwise.
                foreach (ButtonTool tool in Tools)
                {
                    if(tool.IsVisible)
                    {
                        var temporaryTool = tool as TemporaryHideableTool;
                        if (temporaryTool == null || temporaryTool.IsReallyVisible)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
    }
}
