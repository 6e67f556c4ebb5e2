using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SpExec.Functionality.Main.ToolbarXml
{
    /// <summary>
    /// Reads a toolbar's groups and tools, in their order, from its XML:
    /// <code>
    /// &lt;Toolbar&gt;
    ///   &lt;Group Name="Dictation"&gt;
    ///     &lt;Tool Functionality="SendToSpeechRecognition" Visible="true" AlwaysVisible="false" /&gt;
    ///   &lt;/Group&gt;
    /// &lt;/Toolbar&gt;
    /// </code>
    /// Visible is true and AlwaysVisible false where they are left out. An empty XML (no toolbar saved yet) has no
    /// groups.
    /// </summary>
    public class ToolbarXml
    {
        public List<KeyValuePair<string, List<ToolDescriptor>>> Parse(string xml)
        {
            if (String.IsNullOrWhiteSpace(xml))
            {
                return new List<KeyValuePair<string, List<ToolDescriptor>>>();
            }

            return XDocument.Parse(xml).Root.Elements("Group")
                .Select(group => new KeyValuePair<string, List<ToolDescriptor>>(
                    (string)group.Attribute("Name"),
                    group.Elements("Tool").Select(tool => new ToolDescriptor
                    {
                        Functionality = (MainFunctionality)Enum.Parse(typeof(MainFunctionality), (string)tool.Attribute("Functionality")),
                        IsVisible = (bool?)tool.Attribute("Visible") ?? true,
                        IsAlwaysVisible = (bool?)tool.Attribute("AlwaysVisible") ?? false,
                    }).ToList()))
                .ToList();
        }
    }
}
