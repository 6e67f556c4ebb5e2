/*
 * Stand-in for the commercial track bar Infragistics.Win.UltraWinEditors.UltraTrackBar (not to be had here), on the
 * plain WinForms TrackBar. The user's moves set Value directly (ValueChanged). PerformAction steps the value by one:
 * before the step, ValueObjectChanging lets the owner replace the new value, with the source Incrementing for a
 * step up and UserInteraction for a step down. Appearances, tick marks and the mid point are kept as settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum TrackBarAction
    {
        VerySmallIncrement,
        VerySmallDecrement
    }

    public enum TrackBarActionSource
    {
        UserInteraction,
        Incrementing
    }

    public enum TrackClickAction
    {
        MoveToPoint,
        IncrementTowardsPoint
    }

    public enum TickmarkLocation
    {
        Center
    }

    public enum TrackBarViewStyle
    {
        Office2007
    }

    public class TrackBarValueChangingEventArgs : CancelEventArgs
    {
        public TrackBarValueChangingEventArgs(object oldValue, object newValue, TrackBarActionSource source)
        {
            OldValue = oldValue;
            NewValue = newValue;
            Source = source;
        }

        public object OldValue { get; private set; }

        /// <summary>
        /// The value the track bar takes (a number); the handler may replace it.
        /// </summary>
        public object NewValue { get; set; }

        public TrackBarActionSource Source { get; private set; }
    }

    public delegate void TrackBarValueChangingEventHandler(object sender, TrackBarValueChangingEventArgs e);

    /// <summary>
    /// The mark of a value in the middle of the track.
    /// </summary>
    public class MidpointSettings
    {
        public int Value { get; set; }

        public DefaultableBoolean Visible { get; set; }

        public TickmarkLocation Location { get; set; }

        public int Extent { get; set; }

        public int Thickness { get; set; }
    }

    public class TickmarkSettings
    {
        public TickmarkSettings()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; private set; }

        public int Frequency { get; set; }

        public DefaultableBoolean Visible { get; set; }
    }

    public class UltraTrackBar : TrackBar
    {
        public UltraTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = new Appearance();
            Appearance.Follow(this, () => Appearance);
            ThumbAppearance = new Appearance();
            TrackAppearance = new Appearance();
            MidpointSettings = new MidpointSettings();
            TickmarkSettingsMajor = new TickmarkSettings();
            TickmarkSettingsMinor = new TickmarkSettings();
        }

        public event TrackBarValueChangingEventHandler ValueObjectChanging;

        public int MinValue
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        public object ValueObject
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Steps the value by one, as the owner's ValueObjectChanging handler allows.
        /// </summary>
        public void PerformAction(TrackBarAction action, bool shift, bool control)
        {
            bool increment = action == TrackBarAction.VerySmallIncrement;
            TrackBarValueChangingEventArgs e = new TrackBarValueChangingEventArgs(Value, Value + (increment ? 1 : -1),
                increment ? TrackBarActionSource.Incrementing : TrackBarActionSource.UserInteraction);
            ValueObjectChanging?.Invoke(this, e);
            if (!e.Cancel)
            {
                Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(e.NewValue)));
            }
        }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Appearance Appearance { get; private set; }

        public Appearance ThumbAppearance { get; private set; }

        public Appearance TrackAppearance { get; private set; }

        public MidpointSettings MidpointSettings { get; private set; }

        public TickmarkSettings TickmarkSettingsMajor { get; private set; }

        public TickmarkSettings TickmarkSettingsMinor { get; private set; }

        public TrackClickAction TrackClickAction { get; set; }

        public TrackBarViewStyle ViewStyle { get; set; }

        public Point ThumbOffset { get; set; }

        public int TrackThickness { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }
    }
}
