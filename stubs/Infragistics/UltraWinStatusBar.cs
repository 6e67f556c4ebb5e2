/*
 * Stand-in for the commercial status bar Infragistics.Win.UltraWinStatusBar (not to be had here), on the plain
 * WinForms StatusStrip: each UltraStatusPanel is a status label (its text, colour, image and tool tip), or holds its
 * control when its Style is ControlContainer. Spring panels share the free width; fixed ones keep their Width.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle
    {
        Office2007
    }

    public enum PanelSizingMode
    {
        Automatic,
        Spring,
        Fixed
    }

    public enum PanelStyle
    {
        Image,
        ControlContainer,
        DynamicControl
    }

    public class UltraStatusPanel
    {
        private readonly ToolStripStatusLabel _label = new ToolStripStatusLabel();
        private PanelSizingMode _sizingMode;

        public UltraStatusPanel()
        {
            Appearance = new Appearance();
            Appearance.Changed += (sender, e) =>
            {
                _label.ForeColor = Appearance.ForeColor;
                _label.Image = Appearance.Image as Image;
            };
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _label.Text; }
            set { _label.Text = value; }
        }

        public string ToolTipText
        {
            get { return _label.ToolTipText ?? string.Empty; }
            set { _label.ToolTipText = value; }
        }

        public Appearance Appearance { get; private set; }

        public PanelSizingMode SizingMode
        {
            get { return _sizingMode; }
            set
            {
                _sizingMode = value;
                _label.Spring = value == PanelSizingMode.Spring;
                _label.AutoSize = value == PanelSizingMode.Automatic;
            }
        }

        public int Width
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>
        /// In this stub MinWidth is only stored and never limits the label's width, unlike
        /// Infragistics, where it sets the least width the panel may shrink to.
        /// </summary>
        public int MinWidth { get; set; }

        /// <summary>
        /// WrapText is only stored here and the label never wraps, unlike Infragistics, where True
        /// lets the panel's text wrap onto more lines.
        /// </summary>
        public DefaultableBoolean WrapText { get; set; }

        public PanelStyle Style { get; set; }

        /// <summary>
        /// The control a ControlContainer panel shows.
        /// </summary>
        public Control Control { get; set; }

        /// <summary>
        /// The status strip item that shows this panel.
        /// </summary>
        internal ToolStripItem CreateItem()
        {
            if (Style == PanelStyle.ControlContainer && Control != null)
            {
                return new ToolStripControlHost(Control) { AutoSize = false, Width = Width, Name = Key };
            }
            _label.Name = Key;
            return _label;
        }
    }

    public class UltraStatusPanelsCollection
    {
        private readonly ToolStripItemCollection _items;

        internal UltraStatusPanelsCollection(ToolStripItemCollection items)
        {
            _items = items;
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                _items.Add(panel.CreateItem());
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(Items);
        }

        public UltraStatusPanelsCollection Panels { get; private set; }

        public ViewStyle ViewStyle { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }
}
