/*
 * Holds a set of toolbar item states and provides an event that callers raise explicitly, through
 * RaiseToolbarStateChangedEvent, to tell listeners the toolbar changed.
 */
using Zentevik.GALNENIA.SpeechExec;
using System;
using System.Collections.Generic;

namespace SpeechExec.Recognition.UI.Common.ViewModel
{
    public class ToolbarStateVM : SpExec.Core.UI.Wpf.Mvvm.Foundation.ObservableObject
    {
        public ToolbarStateVM(IEnumerable<ToolbarItemState> toolbaItemStateVMs)
        {
            Trace.LogEnter("ToolbarStateVm", "ToolbarStateVm");
            ToolbarItemStateVMs = toolbaItemStateVMs;
        }

        public event Action ToolbarStateChanged;

        public IEnumerable<ToolbarItemState> ToolbarItemStateVMs { get; private set; }

        public void RaiseToolbarStateChangedEvent()
        {
            Trace.LogEnter("ToolbarStateVm", nameof(RaiseToolbarStateChangedEvent));

            // With no subscribers, the call only logs and returns.
            if (ToolbarStateChanged != null)
            {
                ToolbarStateChanged();
            }
        }
    }

}
