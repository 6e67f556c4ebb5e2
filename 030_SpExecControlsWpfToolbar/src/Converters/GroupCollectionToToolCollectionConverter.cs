/*
 * Flattens a bound collection of ToolbarToolGroup objects into one sequence of their tools. It
 * drops tools that are temporarily hidden and, unless IsDisplayingNonCustomizableItems is set,
 * tools that are not customizable. Only a collection typed as ObservableCollection<object> or
 * ObservableCollection<ToolbarToolGroup> is handled, and conversion runs one way only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Zentevik.GALNENIA.SpeechExec;
using SpExec.Common.Tools;
using SpExec.Controls.Wpf.Toolbar.ViewModels;

namespace SpExec.Controls.Wpf.Toolbar.Converters
{
    /// <summary>
    /// Converter, being used to convert the Collection of ToolbarToolGroups into a collection of
    /// tools.
    /// </summary>
    public class GroupCollectionToToolCollectionConverter : IValueConverter
    {
        #region properties

        /// <summary>
        /// If true, non-customizable tools are returned as well.
        /// </summary>
        public bool IsDisplayingNonCustomizableItems { get; set; }

        #endregion properties

        #region IValueConverter

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("GroupCollectionToToolCollectionConverter", "Convert");

            // A null value or any other collection type falls through and yields this empty
            // sequence.
            IEnumerable<Tool> invisibleTools = Enumerable.Empty<Tool>();

            if (value != null)
            {
                // At most one of the two casts can succeed, because the two collection types are
                // distinct.
                ObservableCollection<object> collection1 = value as ObservableCollection<object>;

                if (collection1 != null)
                {
                    // The query is lazy, so filtering and the casts to ToolbarToolGroup and
                    // ToolbarTool run only when the result is enumerated. For example, take tools
                    // A (customizable), B (non-customizable) and C (a hidden
                    // TemporaryHideableTool): this yields A when the flag is false, and A and B
                    // when it is true.
                    invisibleTools = collection1
                        .Cast<ToolbarToolGroup>()
                        .SelectMany(g => g.Tools, (g, t) => new { g, t })
                        .Where(a => (((ToolbarTool)a.t).IsCustomizable || IsDisplayingNonCustomizableItems)
                            && (!(a.t is TemporaryHideableTool) || !((TemporaryHideableTool)a.t).IsHiddenTemporary))
                        .Select(a => a.t);
                }

                ObservableCollection<ToolbarToolGroup> collection2 = value as ObservableCollection<ToolbarToolGroup>;

                if (collection2 != null)
                {
                    invisibleTools = collection2
                        .SelectMany(g => g.Tools, (g, t) => new { g, t })
                        .Where(a => (((ToolbarTool)a.t).IsCustomizable || IsDisplayingNonCustomizableItems)
                            && (!(a.t is TemporaryHideableTool) || !((TemporaryHideableTool)a.t).IsHiddenTemporary))
                        .Select(a => a.t);
                }
            }

            // The result is a plain IEnumerable with no change notification, so it reflects the
            // groups' state at the moment a consumer enumerates it.
            return invisibleTools;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Trace.LogEnter("GroupCollectionToToolCollectionConverter", "ConvertBack");
            // Conversion is one way only; a two-way binding that writes back would hit this
            // exception.
            throw new NotImplementedException();
        }
        #endregion IValueConverter
    }
}
