using System;
using System.Collections.Generic;

namespace SpExec.Common.Tools
{
    /// <summary>
    /// The tools of a toolbar by the functionality they stand for. A functionality added again (a tool in two
    /// groups) is found as the tool added last.
    /// </summary>
    public class ToolContainer<T> where T : Tool
    {
        private readonly Dictionary<Enum, T> _tools = new Dictionary<Enum, T>();

        public void Add(T tool)
        {
            _tools[tool.ID] = tool;
        }

        public bool ContainsKey(Enum id)
        {
            return _tools.ContainsKey(id);
        }

        public T this[Enum id]
        {
            get { return _tools[id]; }
        }
    }
}
