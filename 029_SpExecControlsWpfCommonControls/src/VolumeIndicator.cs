/*
 * Defines a control with no built-in visuals; its appearance comes from a theme style keyed by its
 * type.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpExec.Controls.Wpf.Common.Controls
{
    public class VolumeIndicator : Control
    {
        static VolumeIndicator()
        {
            // Makes default style lookup use this exact type, so themes must key their style by
            // typeof(VolumeIndicator).
            DefaultStyleKeyProperty.OverrideMetadata(typeof(VolumeIndicator),new FrameworkPropertyMetadata(typeof(VolumeIndicator)));
        }

        public VolumeIndicator()
        {
        }
    }
}
