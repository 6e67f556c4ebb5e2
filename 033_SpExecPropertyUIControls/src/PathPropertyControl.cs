/*
 * Carries no state or logic of its own; everything it shows comes from its style.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpExec.Property.UI.Controls
{
    public class PathPropertyControl : Control
    {
        static PathPropertyControl()
        {
            // Keying on this type makes WPF apply its theme style rather than Control's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PathPropertyControl), new FrameworkPropertyMetadata(typeof(PathPropertyControl)));
        }
    }
}
