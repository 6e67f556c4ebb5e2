/*
 * Has no properties or logic beyond choosing which style it gets by default.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpExec.Property.UI.Controls
{
    public class StringPropertyControl : Control
    {
        static StringPropertyControl()
        {
            // Without this, the style key inherited from Control would be used.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(StringPropertyControl), new FrameworkPropertyMetadata(typeof(StringPropertyControl)));
        }
    }
}
