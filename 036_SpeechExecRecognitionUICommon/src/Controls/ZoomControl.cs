using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Core.UI.WinForms.Interfaces;
using SpeechExec.Recognition.UI.Common.Resources;

namespace SpeechExec.Recognition.UI.Common.Controls
{
    public class ZoomControl : UserControl
    {
        // Zoom controls related constants.
        private const int ZoomMidValue = 250;
        private const int DecrementBelowMidValue = 25;

        private Infragistics.Win.Misc.UltraButton zoomButton;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar zoomControl;
        private double _zoomFactor;

        public event EventHandler ZoomFactorChanged;

        public ZoomControl()
        {
            Trace.LogEnter("ZoomControl", "ZoomControl");
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.zoomButton = new Infragistics.Win.Misc.UltraButton();
            this.zoomControl = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.zoomControl)).BeginInit();
            this.SuspendLayout();
            // 
            // zoomButton
            // 
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.ForeColor = System.Drawing.Color.FromArgb(42, 90, 125);
            appearance24.TextHAlignAsString = "Center";
            this.zoomButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.zoomButton.Appearance = appearance24;
            this.zoomButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.zoomButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zoomButton.Location = new System.Drawing.Point(0, 0);
            this.zoomButton.Name = "zoomButton";
            this.zoomButton.ShowFocusRect = false;
            this.zoomButton.ShowOutline = false;
            this.zoomButton.Size = new System.Drawing.Size(50, 23);
            this.zoomButton.TabIndex = 0;
            this.zoomButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.zoomButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.zoomButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.zoomButton.Click += new System.EventHandler(this.zoomButton_Click);
            this.zoomButton.Text = "100%";
            // 
            // zoomControl
            // 
            this.zoomControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomControl.Location = new System.Drawing.Point(50, 0);
            this.zoomControl.Name = "ultraTrackBar1";
            this.zoomControl.Size = new System.Drawing.Size(160, 34);
            this.zoomControl.TabIndex = 1;
            this.zoomControl.Appearance.BackColor = Color.Transparent;
            this.zoomControl.Appearance.BackColor2 = Color.Transparent;
            this.zoomControl.BackColor = Color.Transparent;
            this.zoomControl.BackColorInternal = Color.Transparent;
            this.zoomControl.LargeChange = 10;
            this.zoomControl.MaxValue = 500;
            this.zoomControl.MidpointSettings.Extent = 10;
            this.zoomControl.MidpointSettings.Location = Infragistics.Win.UltraWinEditors.TickmarkLocation.Center;
            this.zoomControl.MidpointSettings.Thickness = 2;
            this.zoomControl.MidpointSettings.Value = ZoomMidValue;
            this.zoomControl.MidpointSettings.Visible = Infragistics.Win.DefaultableBoolean.True;
            this.zoomControl.MinValue = DecrementBelowMidValue;
            this.zoomControl.Name = "zoomControl";
            this.zoomControl.SmallChange = 5;
            this.zoomControl.TrackClickAction = Infragistics.Win.UltraWinEditors.TrackClickAction.IncrementTowardsPoint;
            this.zoomControl.Value = ZoomMidValue;
            this.zoomControl.ValueObject = ZoomMidValue;
            this.zoomControl.ViewStyle = Infragistics.Win.UltraWinEditors.TrackBarViewStyle.Office2007;
            this.zoomControl.ValueChanged += new System.EventHandler(this.zoomControl_ValueChanged);
            this.zoomControl.ValueObjectChanging += new Infragistics.Win.UltraWinEditors.TrackBarValueChangingEventHandler(this.zoomControl_ValueObjectChanging);
            // 
            // ZoomControl
            // 
            this.Controls.Add(this.zoomControl);
            this.Controls.Add(this.zoomButton);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ZoomControl";
            this.Size = new System.Drawing.Size(210, 34);
            ((System.ComponentModel.ISupportInitialize)(this.zoomControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public double ZoomFactor
        {
            get { return _zoomFactor; }
            set { this.SetZoomFactor(value); }
        }

        public void ApplyToolTips(IToolTipProvider toolTipProvider)
        {
            Trace.LogEnter("ZoomControl", "ApplyToolTips");
            toolTipProvider.SetToolTipFormatted(zoomButton, Strings.ResetToDefaultZoomLevel);
            toolTipProvider.SetToolTipFormatted(zoomControl, Strings.ZoomLevelToolTip);
        }

        /// <summary>
        ///  This method is used to InCrement and DeCrement the zoomfactor using + and -
        /// </summary>
        public void IncrementZoom(bool increment)
        {
            Trace.LogEnter("ZoomControl", "IncrementZoom", "increment = {0}", increment);
            if (increment)
            {
                this.zoomControl.PerformAction(TrackBarAction.VerySmallIncrement, false, false);
            }
            else
            {
                this.zoomControl.PerformAction(TrackBarAction.VerySmallDecrement, false, false);
            }
        }

        private void zoomButton_Click(object sender, System.EventArgs e)
        {
            Trace.LogEnter("ZoomControl", "zoomButton_Click");
            zoomControl.Value = ZoomMidValue;
        }

        private void zoomControl_ValueObjectChanging(object sender, TrackBarValueChangingEventArgs e)
        {
            Trace.LogEnter("ZoomControl", "zoomControl_ValueObjectChanging");
            int val = (int)e.OldValue;
            int jump = zoomControl.SmallChange;

            try
            {
                // If the use is seeking a value to the left of the mid point 
                // take it to the nearest multiple of 'Decrement Below Midpoint"
                if (e.Source == TrackBarActionSource.UserInteraction)
                {
                    if (val <= ZoomMidValue)
                    {
                        int baseVal = val / DecrementBelowMidValue;
                        int remVal = val % DecrementBelowMidValue;
                        e.NewValue = (decimal)(DecrementBelowMidValue * (baseVal - (remVal != 0 ? 0 : 1)));
                        
                    }
                    else
                    {
                        int remValue = val % jump;
                        decimal newVal = (decimal)(Math.Floor((decimal)val / (decimal)jump) - (remValue != 0 ? 0 : 1)) * (decimal)jump;
                        e.NewValue = newVal;
                    }
                }
                // If the use is decrementing from a value to the left of the mid point
                // take it to the multiple of "Decrement below Midpoint that comes next.
                else if (e.Source == TrackBarActionSource.Incrementing)
                {
                    if (val < ZoomMidValue)
                    {
                        int baseVal = val / DecrementBelowMidValue;
                        e.NewValue = (DecrementBelowMidValue * (baseVal + 1));
                    }
                    else
                    {
                        int remValue = val % jump * 2;
                        decimal newVal = (decimal)(Math.Ceiling((decimal)val / (decimal)jump) + (remValue != 0 ? 0 : 1)) * (decimal)jump;
                        e.NewValue = newVal;
                    }
                }
            }
            catch (Exception exception)
            {
                Trace.LogError("Exception in zoomControl_ValueObjectChanging, using old value!", exception);
                // Copy old value if unable to change new value
                e.NewValue = val;
            }
        }

        /// <summary>
        /// This event is triggered when the Zoom value is changed.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">event argument</param>
        private void zoomControl_ValueChanged(object sender, System.EventArgs e)
        {
            Trace.LogEnter("ZoomControl", "zoomControl_ValueChanged");

            // Convert the value from the  track bar to ZoomFactor.
            double zoomFactor = CalculateRtfZoomFactor();

            // Disables setting zoomcontrol value on setting the zoomFactor(i.e. infinite loop prevention),
            // since the value already modifies.
            this.SetZoomFactor(zoomFactor, false);

        }

        /// <summary>
        /// To set ZoomFactor to get it reflected across the forms
        /// </summary>
        private void SetZoomFactor(double value, bool setControlValue = true)
        {
            Trace.LogEnter("ZoomControl", "SetZoomFactor");

            if (_zoomFactor != value)
            {
                // Calculate the zoom factor for the RichEditBox
                _zoomFactor = value;

                // Set the Name of the Zoom button
                this.zoomButton.Text = string.Format("{0:p0}", value);

                /* We control zoomcontrol value at this point (i.e. AfterzoomControl_ValueObjectChanging).
                 * For Raising zoomfactor event, we use this bool value to set zoomcontrol value. 
                 * On way to getting updated on changing zoomfactor explicitly! 
                 * Infinite loop happens if dont disable the below statement.
                 * */
                if (setControlValue)
                {
                    // Set the value on the zoom customctrl.
                    zoomControl.Value = CalculateZoomControlValue();
                }
                else
                {
                    RaiseZoomFactorChanged();
                }
            }
        }

        /// <summary>
        /// According to SpeechExcec Requirement: 
        /// Convert the value from the  trackbar to Rtfzoomfactor:
        /// 0 to 250 -> mapped to zoomfactor 0 to 1
        /// 251 to 500 -> mapped to zoomfactor 1 to 6
        /// </summary>
        private double CalculateRtfZoomFactor()
        {
            double zoomFactor = 0;
            int value = this.zoomControl.Value;
            if (value <= ZoomMidValue)
            {
                zoomFactor = (double)value / (double)ZoomMidValue;
            }
            else
            {
                zoomFactor = (((double)value * 2) / 100) - 4;
            }
            return zoomFactor;
        }

        /// <summary>
        /// Convert the value from ZoomFactor to trackbar values (i.e. Opposite of CalculateRtfZoomFactor())
        /// </summary>
        private int CalculateZoomControlValue()
        {
            var zoom = this.ZoomFactor;
            return zoom <= 1.0 ? (int)(zoom * 250) : (int)((zoom + 4) * 100 / 2);

        }

        protected void RaiseZoomFactorChanged()
        {
            if (ZoomFactorChanged != null)
            {
                ZoomFactorChanged(this, System.EventArgs.Empty);
            }
        }



    }
}
