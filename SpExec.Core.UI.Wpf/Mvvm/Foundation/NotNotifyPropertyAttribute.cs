using System;

namespace SpExec.Core.UI.Wpf.Mvvm.Foundation
{
    /// <summary>
    /// Marks a view-model property that raises no change notification (its value is fixed, or it is computed).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotNotifyPropertyAttribute : Attribute
    {
    }
}
