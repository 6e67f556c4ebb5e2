using System.Collections.ObjectModel;
using System.Linq;

namespace SpExec.Common.Tools
{
    /// <summary>
    /// A named group of tools; it shows while one of its tools does.
    /// </summary>
    public class Group
    {
        public Group(string name)
        {
            Name = name;
            Tools = new ObservableCollection<Tool>();
        }

        public string Name { get; private set; }

        public string Text { get; set; }

        public ObservableCollection<Tool> Tools { get; private set; }

        public virtual bool IsVisible
        {
            get { return Tools.Any(tool => tool.IsVisible); }
        }

        public void AddTool(Tool tool)
        {
            tool.Group = this;
            Tools.Add(tool);
        }
    }
}
