using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Zentevik.GALNENIA.SpeechExec.Core.Extensions
{
    public static class CoreExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
            {
                action(item);
            }
        }

        /// <summary>
        /// The name of the property that the expression reads, e.g. "IsValid" for x => x.IsValid.
        /// </summary>
        public static string GetPropertyName<T, TProperty>(this T source, Expression<Func<T, TProperty>> property)
        {
            Expression body = property.Body;
            // a value-type property read as object is wrapped in a conversion
            UnaryExpression conversion = body as UnaryExpression;
            if (conversion != null)
            {
                body = conversion.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }

        /// <param name="inclusive">Whether min and max themselves are in the range.</param>
        public static bool IsInRange<T>(this T value, T min, T max, bool inclusive) where T : IComparable<T>
        {
            return inclusive
                ? value.CompareTo(min) >= 0 && value.CompareTo(max) <= 0
                : value.CompareTo(min) > 0 && value.CompareTo(max) < 0;
        }

        /// <summary>
        /// The attributes of type T on the enum value's field.
        /// </summary>
        public static T[] GetAttributes<T>(this Enum value) where T : Attribute
        {
            return value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(T), false).Cast<T>().ToArray();
        }
    }
}
