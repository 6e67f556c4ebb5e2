/*
 * Builds three toolbar widgets as WinForms controls: a DPI-scaled panel hosting a WPF volume meter
 * bound to a given view model, a fixed-size panel wrapping a button, and a DPI-scaled panel
 * holding a status label behind a narrow padding strip. Each call creates new controls, gives the
 * outer panel a transparent border and background, adds the children between SuspendLayout and
 * ResumeLayout/PerformLayout, and returns the outer control. The button and label are also handed
 * back through out parameters so the caller can set text and handlers, while the volume meter
 * panel comes back wrapped in a VolumeMeterHostDescriptor.
 */
using System.Drawing;
using Infragistics.Win.Misc;
using Zentevik.GALNENIA.SpeechExec.Internal;
using SpeechExec.Recognition.SpeechMagic.UI.Controls;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpeechExec.Recognition.UI.Common.Helpers
{
    public class SRControlHelper
    {
        /// <summary>
        /// Base meter size in unscaled pixels; the factor from DpiHelper multiplies it, so a factor
        /// of 1.5 gives 321 by 45.
        /// </summary>
        public const int VOLUME_METER_WIDTH = 214;
        public const int VOLUME_METER_HEIGHT = 30;

        public virtual VolumeMeterHostDescriptor CreateVolumeMeterHostControlForToolbar(Color borderColor, ObservableObject volumeMeterVM)
        {
            // the standard volume meter
            float factor = DpiHelper.GetScaleFactor(true);
            // The int cast truncates, so a factor of 1.25 turns 267.5 into 267.
            int width = (int) (VOLUME_METER_WIDTH*factor);
            int height = (int) (VOLUME_METER_HEIGHT*factor);

            UltraPanel volumeMeterPanel = new UltraPanel();
            volumeMeterPanel.UseAppStyling = false;
            volumeMeterPanel.Size = new Size(width, height);
            volumeMeterPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;

            volumeMeterPanel.Appearance.BorderColor = borderColor;
            volumeMeterPanel.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            // Transparent background with transparent alpha lets the toolbar behind the panel show
            // through.
            volumeMeterPanel.Appearance.BackColor = Color.Transparent;
            volumeMeterPanel.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;

            VolumeMeterHostDescriptor descriptor = new VolumeMeterHostDescriptor(volumeMeterPanel);

            VolumeMeterControl vmeter = new VolumeMeterControl();
            // The meter reads its values from this view model through WPF binding; the method
            // keeps no other reference to it.
            vmeter.DataContext = volumeMeterVM;

            // ElementHost is the bridge that lets the WPF meter sit inside the WinForms panel; it
            // starts at the same scaled size as the panel.
            System.Windows.Forms.Integration.ElementHost volumeMeterHost = new System.Windows.Forms.Integration.ElementHost();
            volumeMeterHost.Size = new Size(width, height);
            volumeMeterHost.BackColor = Color.Black;
            volumeMeterHost.BackColorTransparent = true;
            volumeMeterHost.Child = vmeter;

            volumeMeterPanel.SuspendLayout();

            volumeMeterPanel.ClientArea.Controls.Add(volumeMeterHost);

            volumeMeterPanel.ResumeLayout(false);
            volumeMeterPanel.PerformLayout();

            // Filling the panel's client area means the meter follows any later resize of the
            // panel instead of keeping its initial size.
            volumeMeterHost.Dock = System.Windows.Forms.DockStyle.Fill;

            return descriptor;
        }

        /// <summary>
        /// Unlike the other two widgets these sizes are not DPI-scaled: the 116-pixel button sits
        /// at the left of a 146-pixel panel, leaving 30 pixels empty to its right.
        /// </summary>
        public virtual System.Windows.Forms.Control CreateFinishButtonHostControlForToolbar(out UltraButton _btnFinishNormal)
        {
            UltraPanel wrapperPanel = new UltraPanel();
            wrapperPanel.UseAppStyling = false;
            wrapperPanel.Size = new Size(146, 23);
            wrapperPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            wrapperPanel.Appearance.BorderColor = Color.Transparent;
            wrapperPanel.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            wrapperPanel.Appearance.BackColor = Color.Transparent;
            wrapperPanel.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;

            _btnFinishNormal = new UltraButton();
            _btnFinishNormal.Size = new Size(116, 23);
            _btnFinishNormal.Appearance.ForeColor = SystemColors.WindowText;

            wrapperPanel.SuspendLayout();

            wrapperPanel.ClientArea.Controls.Add(_btnFinishNormal);

            wrapperPanel.ResumeLayout(false);
            wrapperPanel.PerformLayout();

            _btnFinishNormal.Location = new Point(0, 0);

            return wrapperPanel;
        }

        public virtual System.Windows.Forms.Control CreateRecognitionStatusHostControlForToolbar(out UltraLabel lblRecognitionStatus)
        {
            // recognition status
            float factor = DpiHelper.GetScaleFactor(true);
            int width = (int)(150*factor);
            int height = (int)(30*factor);

            UltraPanel recognitionStatusPanel = new UltraPanel();
            recognitionStatusPanel.UseAppStyling = false;
            recognitionStatusPanel.Size = new Size(width, height);
            recognitionStatusPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            recognitionStatusPanel.Appearance.BorderColor = Color.Transparent;
            recognitionStatusPanel.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            recognitionStatusPanel.Appearance.BackColor = Color.Transparent;
            recognitionStatusPanel.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;

            // use another padding panel in order to move the displayed text
            // because we do not have another other chance to use the main panel as text container (-_-)
            int paddingWidth = (int)(2*factor);
            // Height hardly matters because the strip is docked left and so takes the panel's
            // height; only its width, 2 pixels at factor 1, shifts the label text.
            int paddingHeight = (int)(30*factor);
            UltraPanel paddingPanel = new UltraPanel();
            paddingPanel.Size = new Size(paddingWidth, paddingHeight);
            paddingPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            paddingPanel.Appearance.BorderColor = Color.Transparent;
            paddingPanel.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            paddingPanel.Appearance.BackColor = Color.Transparent;
            paddingPanel.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            paddingPanel.Dock = System.Windows.Forms.DockStyle.Left;

            lblRecognitionStatus = new UltraLabel();
            lblRecognitionStatus.Appearance.FontData.SizeInPoints = 16;
            lblRecognitionStatus.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            lblRecognitionStatus.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

            lblRecognitionStatus.Dock = System.Windows.Forms.DockStyle.Fill;

            recognitionStatusPanel.SuspendLayout();

            // The filling label is added before the left-docked strip on purpose: WinForms docks
            // the collection from its end backwards, so the strip claims the left edge first and
            // the label fills what remains; reversing the order would let the label cover the
            // strip.
            recognitionStatusPanel.ClientArea.Controls.Add(lblRecognitionStatus);
            recognitionStatusPanel.ClientArea.Controls.Add(paddingPanel);

            recognitionStatusPanel.ResumeLayout(false);
            recognitionStatusPanel.PerformLayout();

            lblRecognitionStatus.Location = new Point(0, 0);

            return recognitionStatusPanel;
        }
    }

    /// <summary>
    /// Carries the meter's outer panel back to the caller; the panel is set once in the constructor
    /// and cannot be replaced from outside.
    /// </summary>
    public sealed class VolumeMeterHostDescriptor
    {
        public UltraPanel ContainerPanel { get; private set; }

        public VolumeMeterHostDescriptor(UltraPanel containerPanel)
        {
            ContainerPanel = containerPanel;
        }
    }
}
