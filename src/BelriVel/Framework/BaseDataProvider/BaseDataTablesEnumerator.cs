/*
 * Enumerates a BaseDataTableCollection by index and fails fast when the collection's Revision
 * counter no longer matches the value captured at Reset; the collection's Add, Remove, RemoveAt
 * and Clear each bump that counter.
 */
using System;
using System.Collections;

namespace BelriVel.Framework.BaseDataProvider
{
	[Serializable()]
	public sealed class BaseDataTablesEnumerator : IEnumerator
	{
		int index;
		BaseDataTableCollection easeDataTableCollection;

		#region
		int revision;

		internal BaseDataTablesEnumerator(BaseDataTableCollection easeDataTableCollection)
		{
			this.easeDataTableCollection = easeDataTableCollection;
			Reset();
		}

		#region IEnumerator Members

		/// <summary>
		/// Index -1 puts the cursor before the first table, so MoveNext must run before Current is
		/// read.
		/// </summary>
		public void Reset()
		{
			index = -1;
			revision = easeDataTableCollection.Revision;
		}

		object System.Collections.IEnumerator.Current
		{
			get
			{
				if (revision != easeDataTableCollection.Revision)
					throw new System.InvalidOperationException("Collection modified while enumerating.");
				return easeDataTableCollection[index];
			}
		}

		public BaseDataTable Current
		{
			get
			{
				if (revision != easeDataTableCollection.Revision)
					throw new System.InvalidOperationException("Collection modified while enumerating.");
				return easeDataTableCollection[index];
			}
		}

		/// <summary>
		/// Advancing only compares against Count; the revision check happens when Current is read.
		/// </summary>
		public bool MoveNext()
		{
			index ++;
			if (index >= easeDataTableCollection.Count) {
				return false;
			}

			return true;
		}

		#endregion
		#endregion
	}
}
