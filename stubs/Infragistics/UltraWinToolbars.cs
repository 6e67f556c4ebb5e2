/*
 * Stand-in for the commercial toolbars and menus Infragistics.Win.UltraWinToolbars (not to be had here), on the plain
 * WinForms MenuStrip and ToolStrip. The manager holds the root tools (Tools) and the toolbars; a toolbar or popup menu
 * holds instances of the root tools, which share the root's SharedProps (caption, enabled, visible, shortcut, images)
 * and state (checked, value, colour, control) and keep their own InstanceProps. The manager shows its visible
 * toolbars, by DockedRow and DockedColumn, in its top dock area (the main menu bar as a MenuStrip), keeps the items in
 * step with the tools, and raises ToolClick when the user clicks a tool; a state button's Checked, changed by the
 * user or by code, raises ToolClick too. Style, docking and customizing settings are kept and change nothing here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum DropDownStyle
    {
        Default
    }

    public enum GrabHandleStyle
    {
        ButtonsColumn
    }

    public enum TextPlacement
    {
        LeftOfToolIcon
    }

    public class ListToolItem
    {
        public ListToolItem(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem)
            : base(tool)
        {
            ListToolItem = listToolItem;
        }

        public ListToolItem ListToolItem { get; private set; }
    }

    public class ToolDropdownEventArgs : ToolEventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool)
            : base(tool)
        {
        }
    }

    public class ToolKeyEventArgs : ToolEventArgs
    {
        public ToolKeyEventArgs(ToolBase tool, Keys keyCode)
            : base(tool)
        {
            KeyCode = keyCode;
        }

        public Keys KeyCode { get; private set; }
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    public delegate void ToolKeyEventHandler(object sender, ToolKeyEventArgs e);

    /// <summary>
    /// The suite's own texts (tool tips, dialogs), which the program may replace.
    /// </summary>
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class ResourceCustomizer
    {
        /// <summary>
        /// The stand-in shows none of the suite's own texts, so it keeps none.
        /// </summary>
        public void SetCustomizedString(string resourceName, string customizedText)
        {
        }
    }

    /// <summary>
    /// The images of a tool: on the toolbar and in menus (Appearance when the place has none of its own).
    /// </summary>
    public class ToolAppearances
    {
        internal ToolAppearances(Action changed)
        {
            Appearance = new Appearance();
            AppearanceOnMenu = new Appearance();
            AppearanceOnToolbar = new Appearance();
            foreach (Appearance appearance in new[] { Appearance, AppearanceOnMenu, AppearanceOnToolbar })
            {
                appearance.Changed += (sender, e) => changed();
            }
        }

        public Appearance Appearance { get; private set; }

        public Appearance AppearanceOnMenu { get; private set; }

        public Appearance AppearanceOnToolbar { get; private set; }

        internal Image GetImage(bool onMenu)
        {
            return ((onMenu ? AppearanceOnMenu : AppearanceOnToolbar).Image ?? Appearance.Image) as Image;
        }
    }

    /// <summary>
    /// The settings that all instances of a tool share.
    /// </summary>
    public class SharedProps
    {
        private readonly ToolBase _tool;
        private string _caption;
        private bool _enabled = true;
        private bool _visible = true;
        private Shortcut _shortcut;

        internal SharedProps(ToolBase tool)
        {
            _tool = tool;
            AppearancesSmall = new ToolAppearances(tool.Refresh);
            AppearancesLarge = new ToolAppearances(tool.Refresh);
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; _tool.Refresh(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; _tool.Refresh(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _tool.Refresh(); }
        }

        public Shortcut Shortcut
        {
            get { return _shortcut; }
            set { _shortcut = value; _tool.Refresh(); }
        }

        public int Priority { get; set; }

        public ToolAppearances AppearancesSmall { get; private set; }

        public ToolAppearances AppearancesLarge { get; private set; }
    }

    /// <summary>
    /// The settings of one instance of a tool, on one toolbar or menu.
    /// </summary>
    public class InstanceProps
    {
        private readonly ToolBase _tool;
        private bool _isFirstInGroup;
        private DefaultableBoolean _visible;

        internal InstanceProps(ToolBase tool)
        {
            _tool = tool;
        }

        /// <summary>
        /// A separator stands before the tool.
        /// </summary>
        public bool IsFirstInGroup
        {
            get { return _isFirstInGroup; }
            set { _isFirstInGroup = value; _tool.Manager?.Invalidate(); }
        }

        /// <summary>
        /// False hides this instance only; Default leaves it to SharedProps.Visible.
        /// </summary>
        public DefaultableBoolean Visible
        {
            get { return _visible; }
            set { _visible = value; _tool.Refresh(); }
        }

        public DefaultableBoolean Spring { get; set; }

        public string ButtonGroup { get; set; }

        public int Width { get; set; }
    }

    /// <summary>
    /// A tool: the root one, held by the manager, or an instance of it on a toolbar or menu.
    /// </summary>
    public abstract class ToolBase
    {
        private readonly List<KeyValuePair<ToolBase, ToolStripItem>> _views = new List<KeyValuePair<ToolBase, ToolStripItem>>();
        private ToolBase _root;

        protected ToolBase(string key)
        {
            Key = key;
            _root = this;
            SharedProps = new SharedProps(this);
            InstanceProps = new InstanceProps(this);
        }

        public string Key { get; private set; }

        public SharedProps SharedProps { get; private set; }

        public InstanceProps InstanceProps { get; private set; }

        public bool IsActiveTool { get; set; }

        /// <summary>
        /// The root tool, which holds what all instances share.
        /// </summary>
        protected ToolBase Root
        {
            get { return _root; }
        }

        internal UltraToolbarsManager Manager
        {
            get { return _root.RootManager; }
        }

        internal UltraToolbarsManager RootManager { get; set; }

        internal ToolBase CreateInstance()
        {
            ToolBase instance = (ToolBase)MemberwiseClone();
            instance.InstanceProps = new InstanceProps(instance);
            return instance;
        }

        /// <summary>
        /// Forgets the items that showed the tool before the manager shows its toolbars anew.
        /// </summary>
        internal void ClearViews()
        {
            _views.Clear();
        }

        /// <summary>
        /// A new item that shows this instance, in a menu or on a toolbar.
        /// </summary>
        internal ToolStripItem CreateView(bool onMenu, bool largeImages)
        {
            ToolStripItem item = CreateItem(onMenu);
            item.Name = Key;
            item.Tag = largeImages;
            _root._views.Add(new KeyValuePair<ToolBase, ToolStripItem>(this, item));
            UpdateItem(item, onMenu);
            return item;
        }

        /// <summary>
        /// Brings every item that shows an instance of the tool up to date.
        /// </summary>
        internal void Refresh()
        {
            foreach (KeyValuePair<ToolBase, ToolStripItem> view in _root._views)
            {
                view.Key.UpdateItem(view.Value, view.Value is ToolStripMenuItem);
            }
        }

        protected virtual ToolStripItem CreateItem(bool onMenu)
        {
            ToolStripItem item = onMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (sender, e) => OnClick();
            return item;
        }

        protected virtual void UpdateItem(ToolStripItem item, bool onMenu)
        {
            item.Text = SharedProps.Caption;
            UpdateState(item);
            bool large = item.Tag is bool && (bool)item.Tag;
            item.Image = (large ? SharedProps.AppearancesLarge : SharedProps.AppearancesSmall).GetImage(onMenu);
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            Keys shortcut = (Keys)SharedProps.Shortcut;
            if (menuItem != null && ToolStripManager.IsValidShortcut(shortcut))
            {
                menuItem.ShortcutKeys = shortcut;
            }
        }

        /// <summary>
        /// Enables the item as the tool is and shows it while the tool and this instance are visible.
        /// </summary>
        protected void UpdateState(ToolStripItem item)
        {
            item.Enabled = SharedProps.Enabled;
            item.Available = SharedProps.Visible && InstanceProps.Visible != DefaultableBoolean.False;
        }

        /// <summary>
        /// The user clicked the tool.
        /// </summary>
        protected virtual void OnClick()
        {
            Manager?.OnToolClick(this);
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        private bool _checked;

        public StateButtonTool(string key)
            : base(key)
        {
        }

        /// <summary>
        /// Shared by all instances; a change raises the manager's ToolClick.
        /// </summary>
        public bool Checked
        {
            get { return ((StateButtonTool)Root)._checked; }
            set
            {
                StateButtonTool root = (StateButtonTool)Root;
                if (root._checked != value)
                {
                    root._checked = value;
                    Refresh();
                    Manager?.OnToolClick(this);
                }
            }
        }

        protected override void UpdateItem(ToolStripItem item, bool onMenu)
        {
            base.UpdateItem(item, onMenu);
            ToolStripButton button = item as ToolStripButton;
            if (button != null)
            {
                button.Checked = Checked;
            }
            else
            {
                ((ToolStripMenuItem)item).Checked = Checked;
            }
        }

        protected override void OnClick()
        {
            Checked = !Checked;
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key)
            : base(key)
        {
        }

        protected override ToolStripItem CreateItem(bool onMenu)
        {
            return new ToolStripLabel();
        }
    }

    /// <summary>
    /// A tool that shows a control (which may be set later).
    /// </summary>
    public class ControlContainerTool : ToolBase
    {
        private Control _control;

        public ControlContainerTool(string key)
            : base(key)
        {
        }

        public Control Control
        {
            get { return ((ControlContainerTool)Root)._control; }
            set
            {
                ((ControlContainerTool)Root)._control = value;
                Refresh();
            }
        }

        protected override ToolStripItem CreateItem(bool onMenu)
        {
            return new ToolStripControlHost(new Panel { BackColor = Color.Transparent }) { AutoSize = false };
        }

        protected override void UpdateItem(ToolStripItem item, bool onMenu)
        {
            UpdateState(item);
            Control host = ((ToolStripControlHost)item).Control;
            Control control = Control;
            if (control != null && control.Parent != host)
            {
                host.Controls.Clear();
                host.Size = control.Size;
                item.Size = control.Size;
                host.Controls.Add(control);
            }
        }
    }

    /// <summary>
    /// A combo box: the user picks one of the ValueList's items or types a value.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        private object _value;
        private ValueList _valueList;

        public ComboBoxTool(string key)
            : base(key)
        {
        }

        public event ToolDropdownEventHandler AfterToolCloseup;

        public event ToolKeyEventHandler ToolKeyDown;

        public DropDownStyle DropDownStyle { get; set; }

        public ValueList ValueList
        {
            get { return ((ComboBoxTool)Root)._valueList; }
            set { ((ComboBoxTool)Root)._valueList = value; }
        }

        /// <summary>
        /// The chosen item's DataValue, or the text the user typed.
        /// </summary>
        public object Value
        {
            get { return ((ComboBoxTool)Root)._value; }
            set
            {
                ((ComboBoxTool)Root)._value = value;
                Refresh();
            }
        }

        protected override ToolStripItem CreateItem(bool onMenu)
        {
            ToolStripComboBox comboBox = new ToolStripComboBox { AutoSize = InstanceProps.Width == 0 };
            if (InstanceProps.Width > 0)
            {
                comboBox.Width = InstanceProps.Width;
            }
            if (ValueList != null)
            {
                comboBox.Items.AddRange(ValueList.ValueListItems.All);
            }
            comboBox.SelectedIndexChanged += (sender, e) =>
            {
                ValueListItem item = comboBox.SelectedItem as ValueListItem;
                if (item != null)
                {
                    ((ComboBoxTool)Root)._value = item.DataValue;
                }
            };
            comboBox.TextUpdate += (sender, e) => ((ComboBoxTool)Root)._value = comboBox.Text;
            comboBox.DropDownClosed += (sender, e) => ((ComboBoxTool)Root).AfterToolCloseup?.Invoke(this, new ToolDropdownEventArgs(this));
            comboBox.KeyDown += (sender, e) => ((ComboBoxTool)Root).ToolKeyDown?.Invoke(this, new ToolKeyEventArgs(this, e.KeyCode));
            return comboBox;
        }

        protected override void UpdateItem(ToolStripItem item, bool onMenu)
        {
            UpdateState(item);
            item.ToolTipText = SharedProps.Caption;
            ValueListItem listItem = ValueList?.Find(Value);
            item.Text = listItem != null ? listItem.DisplayText : Value?.ToString();
        }
    }

    /// <summary>
    /// A combo box of the installed font families, by name.
    /// </summary>
    public class FontListTool : ComboBoxTool
    {
        public FontListTool(string key)
            : base(key)
        {
            ValueList = new ValueList();
            foreach (FontFamily family in FontFamily.Families)
            {
                ValueList.ValueListItems.Add(new ValueListItem(family.Name, family.Name));
            }
        }
    }

    /// <summary>
    /// A button in the selected colour, with a drop-down that lets the user choose another.
    /// </summary>
    public class PopupColorPickerTool : ToolBase
    {
        private Color _selectedColor;

        public PopupColorPickerTool(string key)
            : base(key)
        {
        }

        public event ToolEventHandler ToolValueChanged;

        public Color SelectedColor
        {
            get { return ((PopupColorPickerTool)Root)._selectedColor; }
            set
            {
                ((PopupColorPickerTool)Root)._selectedColor = value;
                Refresh();
            }
        }

        public bool ShowTransparentColor { get; set; }

        protected override ToolStripItem CreateItem(bool onMenu)
        {
            ToolStripSplitButton button = new ToolStripSplitButton();
            button.ButtonClick += (sender, e) => OnClick();
            ToolStripMenuItem choose = new ToolStripMenuItem();
            choose.Click += (sender, e) =>
            {
                using (ColorDialog dialog = new ColorDialog { Color = SelectedColor })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        SelectedColor = dialog.Color;
                        ((PopupColorPickerTool)Root).ToolValueChanged?.Invoke(this, new ToolEventArgs(this));
                    }
                }
            };
            button.DropDownItems.Add(choose);
            return button;
        }

        protected override void UpdateItem(ToolStripItem item, bool onMenu)
        {
            base.UpdateItem(item, onMenu);
            item.ToolTipText = SharedProps.Caption;
            ((ToolStripSplitButton)item).DropDownItems[0].Text = SharedProps.Caption;
        }
    }

    /// <summary>
    /// A menu of tools: a drop-down on the menu bar, in another menu or on a toolbar.
    /// </summary>
    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection _tools;
        private ToolStripDropDownItem _item;

        public PopupMenuTool(string key)
            : base(key)
        {
            _tools = new ToolsCollection(() => Manager, false);
        }

        public ToolsCollection Tools
        {
            get { return ((PopupMenuTool)Root)._tools; }
        }

        public bool IsOpen
        {
            get { return _item != null && _item.DropDown.Visible; }
        }

        public void ClosePopup()
        {
            _item?.HideDropDown();
        }

        protected override ToolStripItem CreateItem(bool onMenu)
        {
            _item = onMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            UltraToolbarsManager.AddItems(_item.DropDownItems, Tools, true, false);
            return _item;
        }
    }

    /// <summary>
    /// The tools of the manager (the root tools) or of a toolbar or menu (instances of root tools).
    /// </summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _tools = new List<ToolBase>();
        private readonly Func<UltraToolbarsManager> _manager;
        private readonly bool _isRoot;

        internal ToolsCollection(Func<UltraToolbarsManager> manager, bool isRoot)
        {
            _manager = manager;
            _isRoot = isRoot;
        }

        /// <summary>
        /// The tool with the key (the root tool, or its instance here); KeyNotFoundException when there is none.
        /// </summary>
        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = _tools.FirstOrDefault(t => t.Key == key);
                if (tool == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return tool;
            }
        }

        public ToolBase this[int index]
        {
            get { return _tools[index]; }
        }

        public int Count
        {
            get { return _tools.Count; }
        }

        public bool Exists(string key)
        {
            return _tools.Any(t => t.Key == key);
        }

        /// <summary>
        /// Adds a root tool to the manager, or an instance of the (root) tool to a toolbar or menu.
        /// </summary>
        /// <returns>The tool added: the instance, on a toolbar or menu.</returns>
        public ToolBase Add(ToolBase tool)
        {
            if (_isRoot)
            {
                tool.RootManager = _manager();
            }
            else
            {
                tool = tool.CreateInstance();
            }
            _tools.Add(tool);
            _manager()?.Invalidate();
            return tool;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return _tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }

        public DefaultableBoolean AllowDockTop { get; set; }

        public DefaultableBoolean AllowDockBottom { get; set; }

        public DefaultableBoolean AllowDockLeft { get; set; }

        public DefaultableBoolean AllowDockRight { get; set; }

        public DefaultableBoolean AllowFloating { get; set; }

        public DefaultableBoolean AllowHiding { get; set; }

        public DefaultableBoolean FillEntireRow { get; set; }

        public DefaultableBoolean UseLargeImages { get; set; }

        public GrabHandleStyle GrabHandleStyle { get; set; }

        public TextPlacement CaptionPlacement { get; set; }

        public int ToolSpacing { get; set; }
    }

    public class UltraToolbar
    {
        private UltraToolbarsManager _manager;
        private bool _visible = true;
        private bool _isMainMenuBar;
        private int _dockedRow;
        private int _dockedColumn;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(() => _manager, false);
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }

        public ToolsCollection Tools { get; private set; }

        /// <summary>
        /// The toolbar's own tools (here: the same as Tools).
        /// </summary>
        public ToolsCollection NonInheritedTools
        {
            get { return Tools; }
        }

        public ToolbarSettings Settings { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; _manager?.Invalidate(); }
        }

        /// <summary>
        /// Shown as the menu bar, with its popup menus as menus.
        /// </summary>
        public bool IsMainMenuBar
        {
            get { return _isMainMenuBar; }
            set { _isMainMenuBar = value; _manager?.Invalidate(); }
        }

        public int DockedRow
        {
            get { return _dockedRow; }
            set { _dockedRow = value; _manager?.Invalidate(); }
        }

        public int DockedColumn
        {
            get { return _dockedColumn; }
            set { _dockedColumn = value; _manager?.Invalidate(); }
        }

        internal void SetManager(UltraToolbarsManager manager)
        {
            _manager = manager;
        }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> _toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager _manager;

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            _manager = manager;
        }

        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar toolbar = _toolbars.FirstOrDefault(t => t.Key == key);
                if (toolbar == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return toolbar;
            }
        }

        public bool Exists(string key)
        {
            return _toolbars.Any(t => t.Key == key);
        }

        public UltraToolbar Add(UltraToolbar toolbar)
        {
            toolbar.SetManager(_manager);
            _toolbars.Add(toolbar);
            _manager.Invalidate();
            return toolbar;
        }

        public IEnumerator<UltraToolbar> GetEnumerator()
        {
            return _toolbars.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// An edge of the container where the manager's toolbars dock (here: all toolbars dock at the top).
    /// </summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager _toolbarsManager;
        private DockedPosition _dockedPosition;

        public UltraToolbarsDockArea()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Dock = DockStyle.Top;
        }

        public DockedPosition DockedPosition
        {
            get { return _dockedPosition; }
            set
            {
                _dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top
                    : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left
                    : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _toolbarsManager; }
            set
            {
                _toolbarsManager = value;
                value.Invalidate();
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private int _updateCount;
        private bool _invalid;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new ToolsCollection(() => this, true);
            Toolbars = new ToolbarsCollection(this);
            ToolbarSettings = new ToolbarSettings();
        }

        public event ToolClickEventHandler ToolClick;

        public event CancelEventHandler BeforeDisplayCustomizeDialog;

        public event CancelEventHandler BeforeToolbarListDropdown;

        /// <summary>
        /// The root tools.
        /// </summary>
        public ToolsCollection Tools { get; private set; }

        public ToolbarsCollection Toolbars { get; private set; }

        public ToolbarSettings ToolbarSettings { get; private set; }

        /// <summary>
        /// The container whose dock areas show the toolbars.
        /// </summary>
        public Control DockWithinContainer { get; set; }

        public int DesignerFlags { get; set; }

        public bool ShowQuickCustomizeButton { get; set; }

        public bool LockToolbars { get; set; }

        public bool UseAppStyling { get; set; }

        public string StyleLibraryName { get; set; }

        public string StyleSetName { get; set; }

        public Size ImageSizeLarge { get; set; }

        public Size ImageSizeSmall { get; set; }

        /// <summary>
        /// Holds back showing the toolbars anew until EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            _updateCount = Math.Max(0, _updateCount - 1);
            if (_updateCount == 0 && _invalid)
            {
                Render();
            }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        internal void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
        }

        /// <summary>
        /// The toolbars or their tools changed: shows them anew (after EndUpdate, when an update is under way).
        /// </summary>
        internal void Invalidate()
        {
            _invalid = true;
            if (_updateCount == 0)
            {
                Render();
            }
        }

        private void Render()
        {
            _invalid = false;
            UltraToolbarsDockArea dockArea = DockWithinContainer?.Controls.OfType<UltraToolbarsDockArea>()
                .FirstOrDefault(area => area.ToolbarsManager == this && area.DockedPosition == DockedPosition.Top);
            if (dockArea == null)
            {
                return;
            }

            foreach (ToolBase tool in Tools)
            {
                tool.ClearViews();
            }
            dockArea.SuspendLayout();
            // the old strips are not disposed: that would dispose the controls of the control container tools
            dockArea.Controls.Clear();
            // docked to the top in reverse order: the last added stands highest
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.Where(t => t.Visible).GroupBy(t => t.DockedRow).OrderByDescending(r => r.Key))
            {
                FlowLayoutPanel rowPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false, BackColor = Color.Transparent };
                foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                    strip.Name = toolbar.Key;
                    strip.Dock = DockStyle.None;
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    AddItems(strip.Items, toolbar.Tools, toolbar.IsMainMenuBar, toolbar.Settings.UseLargeImages == DefaultableBoolean.True);
                    rowPanel.Controls.Add(strip);
                }
                dockArea.Controls.Add(rowPanel);
            }
            dockArea.ResumeLayout();
        }

        internal static void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool onMenu, bool largeImages)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(tool.CreateView(onMenu, largeImages));
            }
        }
    }
}
