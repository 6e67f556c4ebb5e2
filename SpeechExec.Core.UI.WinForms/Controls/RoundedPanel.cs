/*
 * Clips the panel to a rounded rectangle by rebuilding its Region from Curvature and the current
 * size, each time either one changes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SpeechExec.Core.UI.WinForms.Controls
{
    /// <summary>
    /// A panel with rounded corners: Curvature is the radius of the corners, 0 for square ones.
    /// </summary>
    public class RoundedPanel : Panel
    {
        private int _curvature;

        public int Curvature
        {
            get { return _curvature; }
            set
            {
                _curvature = value;
                UpdateRegion();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        private void UpdateRegion()
        {
            if (_curvature <= 0 || Width <= 0 || Height <= 0)
            {
                // A curvature of zero or less, or an empty size, removes the clipping, so the
                // panel is shown as a plain rectangle.
                Region = null;
                return;
            }

            // The corner diameter is capped by the shorter side so the arcs fit. For example,
            // curvature 20 on a 30 by 100 panel gives min(40, 30) = 30.
            int diameter = Math.Min(2 * _curvature, Math.Min(Width, Height));
            using (GraphicsPath path = new GraphicsPath())
            {
                // The four corner arcs run clockwise from the top left, and the path joins them
                // with straight edges.
                path.AddArc(0, 0, diameter, diameter, 180, 90);
                path.AddArc(Width - diameter, 0, diameter, diameter, 270, 90);
                path.AddArc(Width - diameter, Height - diameter, diameter, diameter, 0, 90);
                path.AddArc(0, Height - diameter, diameter, diameter, 90, 90);
                path.CloseFigure();
                Region = new Region(path);
            }
        }
    }
}
