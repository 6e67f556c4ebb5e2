/*
 * Gives each stored item a comparable Key set once at construction. Items are ordered by that key
 * through both the generic and the non-generic CompareTo. Key is virtual, so a subclass such as
 * UserInformation can change how the key compares.
 */
using System;
using static Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public abstract class BaseInformation<T> : IComparable, IComparable<BaseInformation<T>> where T : IComparable
    {
        protected BaseInformation(T key)
        {
            Key = key;
        }

        internal virtual T Key { get; private set; }

        public virtual int CompareTo(BaseInformation<T> other)
        {
            LogEnter("BaseInformation", "CompareTo");

            // A null other sorts after this item. In the object overload, anything that is not a
            // BaseInformation<T> is treated the same way.
            if (other == null)
            {
                return -1;
            }

            return Key.CompareTo((other.Key));
        }

        public virtual int CompareTo(Object obj)
        {
            BaseInformation<T> other = obj as BaseInformation<T>;

            if (other == null)
            {
                return -1;
            }

            return Key.CompareTo((other.Key));

        }

    }
}
