using System;
using System.Collections.Generic;
using static Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
	/// <summary>
	/// SortedItemList class.
	/// </summary>
	public class SortedItemList<T, TKey> : IList<T> where T : BaseInformation<TKey> where TKey : IComparable
	{
		/// <summary>
		/// _data object to store.
		/// </summary>
		private List<T> _data;


		/// <summary>
		/// Constructor SortedItemList class.
		/// </summary>
		public SortedItemList()
		{
			LogEnter("SortedItemList", "SortedItemList");
			_data = new List<T>();
		}


		public int IndexOf(T item)
		{
			return Count == 0 ? -1 : IndexOf(item.Key, 0, Count - 1);
		}

		public void Insert(int index, T item)
		{
			_data.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			_data.RemoveAt(index);
		}

		public virtual T this[int index]
		{
			get
			{
				return _data[index];
			}
			set
			{
				_data[index] = value;
			}
		}

		public virtual void Add(T item)
		{
			Add(item, false);
		}

		public void Clear()
		{
			_data.Clear();
		}

		public bool Contains(T item)
		{
			return IndexOf(item) != -1;
		}

		public virtual bool Contains(TKey itemKey)
		{
			LogEnter("SortedItemList", "Contains", "{0}", itemKey);

			return Count != 0 && (IndexOf(itemKey, 0, Count - 1) > -1);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			_data.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return _data.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool Remove(T item)
		{
			int idx = _data.IndexOf(item);
			
			if (idx > -1)
			{
				_data.RemoveAt(idx);
				return true;
			}
			
			return false;
		}

		public virtual bool Remove(TKey itemKey)
		{
			int idx = IndexOf(itemKey);
			
			if (idx > -1)
			{
				_data.RemoveAt(idx);
				return true;
			}
			
			return false;
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _data.GetEnumerator();
		}

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _data.GetEnumerator();
        }

		public virtual int IndexOf(TKey itemKey)
		{
			return Count == 0 ? -1 : IndexOf(itemKey, 0, Count - 1);
		}

		public virtual T GetElementByKey(TKey itemKey)
		{
			int i = IndexOf(itemKey);
			return i == -1 ? default(T) : _data[i];
		}

		//// Returns the index of the itemName
		internal int IndexOf(TKey itemName, int idxMin, int idxMax)
		{
			LogEnter("SortedItemList", "IndexOf", "{0}, {1}, {2}", itemName, idxMin, idxMax);

			//// Returns -1 when not found
			if (idxMax < idxMin)
			{
				return -1;
			}

			if (itemName.CompareTo(this[idxMin].Key) == 0)
			{
				return idxMin;
			}

			////  Is equal to my last element?
			if (itemName.CompareTo(this[idxMax].Key) == 0)
			{
				return idxMax;
			}

			int compareValue;
			int idx = idxMin + ((idxMax - idxMin) / 2);
			compareValue = itemName.CompareTo(this[idx].Key);

			//// Equal to this[idx]?
			if (compareValue == 0)
			{
				return idx;
			}

			//// Smaller ?
			if (compareValue < 0)
			{
				return IndexOf(itemName, idxMin + 1, idx - 1);
			}

			//// itemName is bigger than this[idx]
			return IndexOf(itemName, idx + 1, idxMax - 1);
		}


		//// Returns the index where the item should be placed 
		//// or the Index when it already exists..
		internal int FindPlace(TKey itemName, int idxMin, int idxMax)
		{
			LogEnter("SortedItemList", "FindPlace", "{0}, {1}, {2}", itemName, idxMin, idxMax);

			//// Return value when incorrectly called
			if (idxMax < idxMin)
			{
				return idxMin;
			}

			//// itemName is smaller or equal than the first element...

			if (itemName.CompareTo(this[idxMin].Key) <= 0)
			{
				return idxMin;
			}

			//// itemName is larger or equal than the last element...
			if (itemName.CompareTo(this[idxMax].Key) >= 0)
			{
				return idxMax + 1;
			}

			int idx = idxMin + ((idxMax - idxMin) / 2);

			//// The name will be added left from position idx
			if (itemName.CompareTo(this[idx].Key) < 0)
			{
				return FindPlace(itemName, idxMin + 1, idx);
			}

			//// the name will be added right from position idx
			return FindPlace(itemName, idx, idxMax - 1);
		}


		internal int Add(T item, bool check)
		{
			LogEnter("SortedItemList", "Add", "{0}", check);

			if (item == null)
			{
				return -1;
			}

			if (Count != 0)
			{
				var idx = FindPlace(item.Key, 0, Count - 1);

				if (check)
				{
					//// Is item already in the array?
					if ((idx < Count && this[idx].CompareTo(item) == 0) ||
						(idx > 0 && this[idx - 1].CompareTo(item) == 0))
					{
						return -1;
					}
				}

				Insert(idx, item);
				return idx;
			}

			//// this will be the only element in the array...
			_data.Add(item);
			return 0;
		}
	}
}
