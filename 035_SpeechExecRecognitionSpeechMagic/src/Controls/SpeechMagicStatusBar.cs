/*
 * Builds an Infragistics status bar with five panels, from left to right: status text, a
 * placeholder, profile text, an auto-save icon and a hosted ZoomControl. The two text panels
 * spring to share the free width, while the icon and zoom panels keep fixed widths. Properties
 * read and write those panels directly, and the zoom methods forward to the embedded ZoomControl.
 * The style library and style set are applied after the panels exist.
 */
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinStatusBar;

using Zentevik.GALNENIA.SpeechExec;

using SpeechExec.Core.UI.WinForms.Interfaces;
using SpeechExec.Core.UI.WinForms.Styling;
using SpeechExec.Recognition.SpeechMagic.UI.Controls;
using SpeechExec.Recognition.UI.Common.Controls;


using SpeechExec.Recognition.UI.Common.Resources;



using SpeechExec.Recognition.SpeechMagic.UI.Properties;

namespace SpeechExec.Recognition.SpeechMagic.UI.Controls
{
    /// <summary>
    /// Status bar of Recorder and Editor.
    /// </summary>
    internal class SpeechMagicStatusBar : UltraStatusBar
    {
        #region Constants

        /// <summary>
        /// Keys identify each panel within the Panels collection; the profile panel uses the Author
        /// key.
        /// </summary>
        private const string KeyStatus = "Status";
        private const string KeyPlacholder = "Placeholder";
        private const string KeyAuthor = "Author";
        private const string KeyAutoSave = "AutoSave";
        private const string KeyZoomControl = "ZoomControl";

        #endregion

        #region Private Members

        private const int WidthZoomControl = 200;

        private UltraStatusPanel statusTextPanel;
        private UltraStatusPanel placeholderPanel;
        private UltraStatusPanel profilePanel;
        private UltraStatusPanel autoSavePanel;
        private UltraStatusPanel zoomControlPanel;
        private ZoomControl zoomControl;

        #endregion

        #region Ctor.


        public SpeechMagicStatusBar()
        {
            Trace.LogEnter("SpeechMagicRecorderStatusBar", "SpeechMagicRecorderStatusBar");

            InitializeComponent();

            StyleLibraryName = StyleConstants.NEWSTYLESET;
            StyleSetName = StyleConstants.ULTRASTATUSBAR;
        }

        private void InitializeComponent()
        {
            statusTextPanel = new UltraStatusPanel();
            placeholderPanel = new UltraStatusPanel();
            profilePanel = new UltraStatusPanel();
            autoSavePanel = new UltraStatusPanel();
            zoomControlPanel = new UltraStatusPanel();
            zoomControl = new ZoomControl();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // status text panel
            // 
            statusTextPanel.Key = KeyStatus;
            statusTextPanel.SizingMode = PanelSizingMode.Spring;
            statusTextPanel.WrapText = Infragistics.Win.DefaultableBoolean.False;
            // 
            // placeholder panel
            // 
            placeholderPanel.Key = KeyPlacholder;
            placeholderPanel.MinWidth = 20;
            placeholderPanel.SizingMode = PanelSizingMode.Automatic;
            // 
            // profile panel
            // 
            profilePanel.Key = KeyAuthor;
            profilePanel.SizingMode = PanelSizingMode.Spring;
            profilePanel.WrapText = Infragistics.Win.DefaultableBoolean.False;
            // 
            // autosave panel
            // 
            autoSavePanel.Key = KeyAutoSave;
            autoSavePanel.SizingMode = PanelSizingMode.Fixed;
            autoSavePanel.Width = 20;
            autoSavePanel.Style = PanelStyle.Image;
            // 
            // Zoom control panel
            // 
            zoomControlPanel.Key = KeyZoomControl;
            zoomControlPanel.SizingMode = PanelSizingMode.Fixed;
            zoomControlPanel.Style = PanelStyle.ControlContainer;
            zoomControlPanel.Control = zoomControl;
            zoomControlPanel.Width = WidthZoomControl;
            zoomControl.TabStop = false;
            // 
            // Add sub panels to control collection
            // 
            Panels.AddRange(new UltraStatusPanel[] { statusTextPanel, placeholderPanel, profilePanel, autoSavePanel, zoomControlPanel });
            ViewStyle = ViewStyle.Office2007;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion Ctor.

        #region Public Members

        public string StatusText
        {
            get { return statusTextPanel.Text; }
            set { statusTextPanel.Text = value; }
        }

        public Color StatusColor
        {
            get { return statusTextPanel.Appearance.ForeColor; }
            set
            {
                // Color.Empty resets the panel to its default fore color instead of storing an
                // empty color.
                if (value == Color.Empty)
                {
                    statusTextPanel.Appearance.ResetForeColor();
                }
                else
                {
                    statusTextPanel.Appearance.ForeColor = value;
                }
            }
        }

        public string ProfileText
        {
            get { return profilePanel.Text; }
            set { profilePanel.Text = value; }
        }

        public bool IsAutoSaving
        {
            get
            {
                // No separate flag is kept: the setter changes the image and tooltip together, and
                // the getter reports true while the tooltip is non-empty.
                return autoSavePanel.ToolTipText != string.Empty;
            }
            set
            {
                if (value)
                {
                    autoSavePanel.Appearance.Image = ToolbarImages.Save_s;
                    autoSavePanel.ToolTipText = Properties.Resources.AutoSaveInProgress;
                }
                else
                {
                    autoSavePanel.Appearance.Image = null;
                    autoSavePanel.ToolTipText = string.Empty;
                }
            }
        }

        public ZoomControl ZoomControl
        {
            get { return zoomControl; }
        }

        #endregion Public Members

        #region Public Methodes

        public void ApplyToolTips(IToolTipProvider toolTipProvider)
        {
            Trace.LogEnter("SpeechMagicRecorderStatusBar", nameof(ApplyToolTips));
            // Tooltips are applied only to the zoom control.
            ZoomControl.ApplyToolTips(toolTipProvider);
        }

        public void IncrementZoom(bool increment)
        {
            Trace.LogEnter("SpeechMagicRecorderStatusBar", nameof(IncrementZoom), "increment = {0}", increment);
            // The flag is passed unchanged to the zoom control.
            zoomControl.IncrementZoom(increment);
        }

        #endregion Public Methods
    }
}
