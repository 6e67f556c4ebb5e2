/*
 * Stand-in for the shared types of the commercial WinForms control suite Infragistics.Win (not to be had here):
 * Appearance with its FontData, ValueList, the draw-filter interface and the enums that 034, 035 and 036 use.
 * An Appearance tells its control when it changes (Changed); the controls of this stand-in apply its colours,
 * font, alignment and image, and keep the rest (gradients, alpha, trimming) as settings that change nothing here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        None,
        Solid,
        Dotted,
        RaisedSoft
    }

    public enum UIElementButtonStyle
    {
        Office2007RibbonButton
    }

    public enum Alpha
    {
        Opaque,
        Transparent
    }

    public enum GradientStyle
    {
        Horizontal,
        Vertical
    }

    public enum GradientAlignment
    {
        Element
    }

    public enum HAlign
    {
        Left,
        Right
    }

    public enum TextTrimming
    {
        EllipsisCharacter
    }

    public enum HeaderStyle
    {
        WindowsXPCommand
    }

    public enum ValueListDisplayStyle
    {
        DisplayText,
        DataValue
    }

    public enum DrawPhase
    {
        BeforeDrawFocus
    }

    /// <summary>
    /// The font settings of an Appearance; DefaultableBoolean.Default leaves the control's own style.
    /// </summary>
    public class FontData
    {
        private DefaultableBoolean _bold;
        private DefaultableBoolean _strikeout;
        private float _sizeInPoints;

        internal event EventHandler Changed;

        public DefaultableBoolean Bold
        {
            get { return _bold; }
            set { _bold = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public DefaultableBoolean Strikeout
        {
            get { return _strikeout; }
            set { _strikeout = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// 0 leaves the control's own size.
        /// </summary>
        public float SizeInPoints
        {
            get { return _sizeInPoints; }
            set { _sizeInPoints = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// The font for a control whose own font is baseFont.
        /// </summary>
        internal Font ApplyTo(Font baseFont)
        {
            FontStyle style = baseFont.Style;
            style = _bold == DefaultableBoolean.True ? style | FontStyle.Bold : _bold == DefaultableBoolean.False ? style & ~FontStyle.Bold : style;
            style = _strikeout == DefaultableBoolean.True ? style | FontStyle.Strikeout : _strikeout == DefaultableBoolean.False ? style & ~FontStyle.Strikeout : style;
            return new Font(baseFont.FontFamily, _sizeInPoints > 0 ? _sizeInPoints : baseFont.SizeInPoints, style);
        }
    }

    /// <summary>
    /// Colours, font, alignment and image of a control or of a part of one. Color.Empty and null leave the
    /// control's own value.
    /// </summary>
    public class Appearance
    {
        private Color _backColor;
        private Color _foreColor;
        private HAlign? _textHAlign;
        private object _image;

        public Appearance()
        {
            FontData = new FontData();
            FontData.Changed += (sender, e) => OnChanged();
        }

        /// <summary>
        /// Raised when a setting that the control shows changes.
        /// </summary>
        public event EventHandler Changed;

        public FontData FontData { get; private set; }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; OnChanged(); }
        }

        public void ResetForeColor()
        {
            ForeColor = Color.Empty;
        }

        public HAlign? TextHAlign
        {
            get { return _textHAlign; }
            set { _textHAlign = value; OnChanged(); }
        }

        /// <summary>
        /// The text alignment by name ("Left", "Center", "Right"); "Center" is the control's own.
        /// </summary>
        public string TextHAlignAsString
        {
            get { return _textHAlign.HasValue ? _textHAlign.Value.ToString() : "Center"; }
            set
            {
                HAlign align;
                TextHAlign = Enum.TryParse(value, out align) ? align : (HAlign?)null;
            }
        }

        /// <summary>
        /// An Image (or null).
        /// </summary>
        public object Image
        {
            get { return _image; }
            set { _image = value; OnChanged(); }
        }

        public HAlign ImageHAlign { get; set; }

        public Color BackColor2 { get; set; }

        public Alpha BackColorAlpha { get; set; }

        public Color BorderColor { get; set; }

        public Alpha BorderAlpha { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public TextTrimming TextTrimming { get; set; }

        /// <summary>
        /// The settings that the designer's resources set, e.g. "FontData|".
        /// </summary>
        public string ForceApplyResources { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gives the control this appearance, and its changes while the control still has it (current).
        /// </summary>
        internal void Follow(System.Windows.Forms.Control control, Func<Appearance> current)
        {
            Changed += (sender, e) =>
            {
                if (current() == this)
                {
                    ApplyTo(control);
                }
            };
            ApplyTo(control);
        }

        /// <summary>
        /// Gives the control the colours and font of this appearance, and a label or button its text alignment and image.
        /// </summary>
        private void ApplyTo(System.Windows.Forms.Control control)
        {
            if (!_backColor.IsEmpty)
            {
                try
                {
                    control.BackColor = _backColor;
                }
                catch (ArgumentException)
                {
                    // a control that can't be transparent keeps its colour
                }
            }
            control.ForeColor = _foreColor;
            if (FontData.Bold != DefaultableBoolean.Default || FontData.Strikeout != DefaultableBoolean.Default || FontData.SizeInPoints > 0)
            {
                control.Font = FontData.ApplyTo(control.Font);
            }
            System.Windows.Forms.Label label = control as System.Windows.Forms.Label;
            if (label != null)
            {
                label.TextAlign = TextAlign;
                label.Image = _image as Image;
            }
            System.Windows.Forms.ButtonBase button = control as System.Windows.Forms.ButtonBase;
            if (button != null)
            {
                button.TextAlign = TextAlign;
                button.Image = _image as Image;
            }
        }

        /// <summary>
        /// The text alignment of a label or button for this appearance.
        /// </summary>
        internal System.Drawing.ContentAlignment TextAlign
        {
            get
            {
                return _textHAlign == HAlign.Left ? System.Drawing.ContentAlignment.MiddleLeft
                    : _textHAlign == HAlign.Right ? System.Drawing.ContentAlignment.MiddleRight
                    : System.Drawing.ContentAlignment.MiddleCenter;
            }
        }
    }

    /// <summary>
    /// An entry of a ValueList: the value stored and the text shown for it.
    /// </summary>
    public class ValueListItem
    {
        public ValueListItem()
        {
            Appearance = new Appearance();
        }

        public ValueListItem(object dataValue, string displayText)
            : this()
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public Appearance Appearance { get; private set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        private readonly List<ValueListItem> _items = new List<ValueListItem>();

        public ValueListItem Add(ValueListItem item)
        {
            _items.Add(item);
            return item;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// The items, in the order they were added.
        /// </summary>
        public object[] All
        {
            get { return _items.ToArray(); }
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    /// <summary>
    /// The values a cell or a combo box offers, each shown by its text.
    /// </summary>
    public class ValueList
    {
        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection();
        }

        /// <param name="key">The list's id.</param>
        public ValueList(int key)
            : this()
        {
        }

        public ValueListItemsCollection ValueListItems { get; private set; }

        public ValueListDisplayStyle DisplayStyle { get; set; }

        /// <summary>
        /// The item whose DataValue equals the value, or null.
        /// </summary>
        internal ValueListItem Find(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
            {
                if (Equals(item.DataValue, dataValue))
                {
                    return item;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// A part of a control being drawn.
    /// </summary>
    public class UIElement
    {
        public Rectangle Rect { get; set; }

        public Rectangle ClipRect { get; set; }
    }

    public struct UIElementDrawParams
    {
        public UIElement Element { get; set; }

        public Graphics Graphics { get; set; }
    }

    /// <summary>
    /// Draws parts of a control in the phases it filters instead of the control.
    /// </summary>
    public interface IUIElementDrawFilter
    {
        /// <returns>True when the filter drew the part.</returns>
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);

        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
    }
}
