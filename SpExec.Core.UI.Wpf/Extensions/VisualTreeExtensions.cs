using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace SpExec.Core.UI.Wpf.Extensions
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The descendants of type T in the visual tree, depth first, in the order of the children.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T match = child as T;
                if (match != null)
                {
                    yield return match;
                }

                foreach (T descendant in child.FindVisualChildren<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}
