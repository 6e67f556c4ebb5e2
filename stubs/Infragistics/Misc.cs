/*
 * Stand-in for the commercial WinForms controls Infragistics.Win.Misc (not to be had here): UltraButton,
 * UltraLabel, UltraPanel and UltraSplitter on the plain WinForms Button, Label, Panel and Splitter. They show their
 * Appearance's colours, font, text alignment and image; style names and border styles are kept and change nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// A push button (IButtonControl: it can be a form's accept or cancel button).
    /// </summary>
    public class UltraButton : Button
    {
        private Appearance _appearance;

        public UltraButton()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                value.Follow(this, () => _appearance);
            }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }

        public bool ShowFocusRect { get; set; }

        public bool ShowOutline { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseHotTracking { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }
    }

    public class UltraLabel : Label
    {
        private Appearance _appearance;

        public UltraLabel()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                value.Follow(this, () => _appearance);
            }
        }

        /// <summary>
        /// The space around the text, the same on the left and right (Width) and at the top and bottom (Height).
        /// </summary>
        public new Size Padding
        {
            get { return new Size(base.Padding.Left, base.Padding.Top); }
            set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
        }

        public UIElementBorderStyle BorderStyleOuter { get; set; }

        public UIElementBorderStyle BorderStyleInner { get; set; }

        public Size InnerBorderPadding { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }
    }

    /// <summary>
    /// A panel whose child controls go into its ClientArea.
    /// </summary>
    public class UltraPanel : Panel
    {
        private Appearance _appearance;

        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            Controls.Add(ClientArea);
            Appearance = new Appearance();
        }

        public Panel ClientArea { get; private set; }

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                value.Follow(this, () => _appearance);
            }
        }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public bool UseAppStyling { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }
    }

    /// <summary>
    /// A splitter that can collapse the control it sizes (the one docked to the same side before it) and
    /// restore it to RestoreExtent.
    /// </summary>
    public class UltraSplitter : Splitter
    {
        private Appearance _appearance;
        private bool _collapsed;

        public UltraSplitter()
        {
            Appearance = new Appearance();
        }

        public event EventHandler CollapsedChanged;

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                value.Follow(this, () => _appearance);
            }
        }

        public bool Collapsed
        {
            get { return _collapsed; }
            set
            {
                if (_collapsed == value)
                {
                    return;
                }
                _collapsed = value;
                Control target = FindTarget();
                if (target != null)
                {
                    if (!value && RestoreExtent > 0)
                    {
                        if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                        {
                            target.Width = RestoreExtent;
                        }
                        else
                        {
                            target.Height = RestoreExtent;
                        }
                    }
                    target.Visible = !value;
                }
                CollapsedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The width (or height) the collapsed control gets back.
        /// </summary>
        public int RestoreExtent { get; set; }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }

        private Control FindTarget()
        {
            if (Parent == null)
            {
                return null;
            }
            // controls dock from the end of the collection: the one this splitter sizes comes after it
            for (int i = Parent.Controls.GetChildIndex(this) + 1; i < Parent.Controls.Count; i++)
            {
                if (Parent.Controls[i].Dock == Dock)
                {
                    return Parent.Controls[i];
                }
            }
            return null;
        }
    }
}
