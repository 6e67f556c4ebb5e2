/*
 * Lets a ListView in GridView mode share its spare width among columns that have no fixed width.
 * Setting the attached Stretch value runs the coerce callback, which hooks Loaded and SizeChanged when true.
 * Both handlers call SetColumnWidths, which takes the width left after the fixed columns and any
 * visible vertical scroll bar and splits it evenly among the stretching columns. The set of
 * stretching columns is worked out once and kept in the ListView's Tag, so later resizes reuse it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Zentevik.GALNENIA.SpeechExec;

namespace SpeechExec.WorkflowManager.Client.Wpf
{
    public class ListViewColumns : DependencyObject
    {
        /// <summary>
        /// The default is true, but the coerce callback, and with it the event hooks, only runs
        /// when a value is actually set on an element.
        /// </summary>
        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.RegisterAttached("Stretch",
                typeof(Boolean),
                typeof(ListViewColumns),
                new UIPropertyMetadata(true, null, OnCoerceStretch));

        public static Boolean GetStretch(DependencyObject obj)
        {
            Trace.LogEnter("ListViewColumns", "GetStretch");
            return (Boolean)obj.GetValue(StretchProperty);
        }

        public static void SetStretch(DependencyObject obj, Boolean value)
        {
            Trace.LogEnter("ListViewColumns", "SetStretch", "{0}", value);
            obj.SetValue(StretchProperty, value);
        }

        /// <summary>
        /// Returns the value unchanged, whatever it is; its only effect is the event subscription.
        /// Any element other than a ListView is rejected with ArgumentException.
        /// </summary>
        public static Object OnCoerceStretch(DependencyObject source, Object value)
        {
            Trace.LogEnter("ListViewColumns", "OnCoerceStretch");
            var ListView = (source as ListView);
            if (source is ListView == false)
                throw new ArgumentException("This property may only be used on ListViews");

            ListView.Loaded -= new RoutedEventHandler(lv_Loaded);
            ListView.SizeChanged -= new SizeChangedEventHandler(lv_SizeChanged);
            if ((Boolean)value)
            {
                ListView.Loaded += new RoutedEventHandler(lv_Loaded);
                ListView.SizeChanged += new SizeChangedEventHandler(lv_SizeChanged);
            }

            return value;
        }

        static void lv_SizeChanged(Object sender, SizeChangedEventArgs e)
        {
            Trace.LogEnter("ListViewColumns", "lv_SizeChanged");
            var ListView = (sender as ListView);
            // Before loading, the template, and so the scroll viewer that SetColumnWidths looks
            // up, may not exist yet; the Loaded handler does the first pass instead.
            if (ListView.IsLoaded)
                SetColumnWidths(ListView);
        }

        static void lv_Loaded(Object sender, RoutedEventArgs e)
        {
            Trace.LogEnter("ListViewColumns", "lv_Loaded");
            SetColumnWidths(sender as ListView);
        }

        static void SetColumnWidths(ListView listView)
        {
            Trace.LogEnter("ListViewColumns", "SetColumnWidths");
            var grow = listView.Tag as List<GridViewColumn>;
            var fixedWidth = 0d;

            var gridView = (listView.View as GridView);
            if (gridView != null)
            {
                if (grow == null)
                {
                    grow = new List<GridViewColumn>();

                    foreach (var column in gridView.Columns)
                    {
                        // Width is NaN for auto-sized columns, and NaN >= 0 is false, so those
                        // columns stretch; every other column adds its ActualWidth to the fixed
                        // width.
                        if (!(column.Width >= 0))
                            grow.Add(column);
                        else
                            fixedWidth += column.ActualWidth;
                    }
                }
                else
                {
                    // After the first pass the stretching columns carry numeric widths, so they
                    // are recognised through the cached list rather than by their Width.
                    foreach (var column in gridView.Columns)
                        if (!grow.Contains(column))
                            fixedWidth += column.ActualWidth;
                }

                foreach (var column in grow)
                {
                    // VisualTreeHelper.GetChild(ListView, 0) is a Decorator
                    // The child of the decorator is a ScrollViewer
                    // The ScrollableHeight of the ScrollViewer determines if a vertical scrollbar is shown
                    var vscrollWidth = ((VisualTreeHelper.GetChild(listView, 0) as Decorator).Child as ScrollViewer).ScrollableHeight > 0
                        ? SystemParameters.VerticalScrollBarWidth
                        : 0;

                    // Example: ActualWidth 500, scroll bar 17, fixed 200 and two stretching
                    // columns give (500 - 17 - 200) / 2 = 141.5 each, set as 131.5 below. A
                    // negative result leaves the widths as they are.
                    var width = (listView.ActualWidth - vscrollWidth - fixedWidth) / grow.Count;

                    if (width >= 0)
                    {
                        try
                        {
                            // this keeps unnecessary scroll bars for short lists at bay
                            column.Width = Math.Max(0, width - 10);
                        }
                        catch
                        {
                            // If setting the width throws, the column is collapsed to zero
                            // instead.
                            column.Width = 0;
                        }
                    }
                }

                // This replaces whatever Tag held. A Tag of any other type reads as null on the
                // next pass, and the columns are classified again.
                listView.Tag = grow;
            }
        }
    }
}
