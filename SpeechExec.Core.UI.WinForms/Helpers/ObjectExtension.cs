using System;
using System.Linq.Expressions;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

namespace SpeechExec.Core.UI.WinForms.Helpers
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The name of the property of T that the expression reads, e.g. a grid column's key.
        /// </summary>
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> property)
        {
            return default(T).GetPropertyName(property);
        }
    }
}
