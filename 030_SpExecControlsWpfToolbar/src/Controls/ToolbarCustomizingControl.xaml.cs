/*
 * Once each list loads, its default collection view is filtered by tool visibility, grouped by
 * group text, and refiltered whenever the view model raises SettingChanged. This only happens if
 * DataContext is already a ToolbarCustomizingVM at load time; otherwise that list stays unfiltered
 * and ungrouped.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Zentevik.GALNENIA.SpeechExec;
using SpExec.Controls.Wpf.Toolbar.ViewModels;

namespace SpExec.Controls.Wpf.Toolbar.Controls
{
    /// <summary>
    /// Interaction logic for ToolbarCustomizingControl.xaml
    /// </summary>
    public partial class ToolbarCustomizingControl : UserControl
    {
        private readonly Dictionary<CollectionView, ToolbarCustomizingVM> _hookedViews = new Dictionary<CollectionView, ToolbarCustomizingVM>();
        public ToolbarCustomizingControl()
        {
            Trace.LogEnter(nameof(ToolbarCustomizingControl), nameof(ToolbarCustomizingControl));

            InitializeComponent();

            // Cannot do in the xaml as the contents there do not seem to be constructed at the time the binding is being negotiated
            lvNotVisibleItems.Loaded += (s, a) => SetItemsVisiblility(lvNotVisibleItems.Items, i => !((ToolbarTool)i).IsVisible);
            // The visible list uses the opposite predicate, so each tool shows in exactly one of
            // the two lists.
            lvVisibleItems   .Loaded += (s, a) => SetItemsVisiblility(lvVisibleItems   .Items, i =>  ((ToolbarTool)i).IsVisible);
        }

        private void SetItemsVisiblility(ItemCollection items, Predicate<Object> predicate)
        {
            Trace.LogEnter(nameof(ToolbarCustomizingControl), nameof(SetItemsVisiblility));

            // If either check fails, nothing is hooked up or filtered for this list.
            if (DataContext is ToolbarCustomizingVM vm
                && CollectionViewSource.GetDefaultView(items) is CollectionView collectionView)
            {
                bool firstSetup = !_hookedViews.TryGetValue(collectionView, out var hookedVm);

                // Toolbar viewmodel get invoked when a selection is made.
                // We want to be update the 'items' here in that situation
                if (hookedVm != vm)
                {
                    _hookedViews[collectionView] = vm;
                    vm.SettingChanged += (s, arg) =>
                    {
                        collectionView.Filter = predicate;
                        // Refresh reapplies the predicate to each tool's current IsVisible, so a tool
                        // whose visibility changed moves to the other list.
                        collectionView.Refresh();
                    };
                }

                // Group by specified field
                if (firstSetup)
                    collectionView.GroupDescriptions.Add(new PropertyGroupDescription("Group.Text"));

                // Update 'items' now
                collectionView.Filter = predicate;
            }
        }
    }
}
