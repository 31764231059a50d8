/*
 * Holds HyperView objects twice: in a list that gives order, count and enumeration, and in a
 * dictionary that gives lookup by Key.
 */
using System.Collections.Generic;
using System.Collections;

namespace BelriVel.Framework.Business.HyperViewSet
{
	public class HyperViewCollection : IEnumerable<HyperView>
	{
		private List<HyperView> mList = new List<HyperView>();
		private Dictionary<string, HyperView> mData = new Dictionary<string, HyperView>();

		/// <summary>
		/// Only code in the same assembly can add a view; a duplicate Key makes the dictionary
		/// throw.
		/// </summary>
		internal void Add(HyperView view)
		{
			mList.Add(view);
			mData.Add(view.Key, view);
		}
		/// <summary>
		/// Raccoglitore
		/// </summary>
		/// <param name="viewKey"></param>
		public HyperView this[string viewKey]
		{
			get
			{
			// An unknown key throws KeyNotFoundException.
			return mData[viewKey];
			}
		}

		/// <summary>
		/// Numero di viste associate
		/// </summary>
		public int Count
		{
			
			get
			{
			    return mList.Count;
			}
		}
		#region IEnumerable<HyperView> Members

		public IEnumerator<HyperView> GetEnumerator()
		{
			// Views come back in the order they were added.
			return (IEnumerator<HyperView>)mList.GetEnumerator();
		}

		#endregion
		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion
	}
}
