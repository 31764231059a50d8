/*
 * Exposes a provider parameter collection through the DbParameterCollection contract while keeping
 * a parallel keyed collection of the GenericParameter wrappers. Every add, insert, remove and set
 * is applied to both collections in the same order, which keeps positions aligned so that an index
 * means the same parameter in each. Counts, lookups, enumeration and the protected GetParameter
 * overrides read the provider collection and yield provider parameters. The public indexers
 * instead return wrappers from the keyed collection. New parameters built by the Add overloads
 * take the collection's layer and OLE DB provider, so they match the provider collection's kind.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.GenericDataProvider
{
	public class GenericParameterCollection : DbParameterCollection
	{
		/// <summary>
		/// Source of truth for Count, Contains, IndexOf and enumeration; it holds only the provider
		/// objects unwrapped from GenericParameter.
		/// </summary>
		private DbParameterCollection idataParameterCollection;
		/// <summary>
		/// Holds the wrappers at the same positions as their provider objects; it is shared, not
		/// copied, by the first constructor and by any collection built over another
		/// GenericParameterCollection.
		/// </summary>
		private GenericParameterKeyedCollection paramCollection;
		protected internal DataBaseLayer databaseLayerToUse;
		protected internal OleDBProvider oleDbProviderType;
		#region Construction Functionality

		/// <summary>
		/// Copies references only, so both instances work on the same two collections and changes
		/// through one are visible through the other.
		/// </summary>
		public GenericParameterCollection(GenericParameterCollection dataParamColl)
		{
			if(dataParamColl == null) { throw new ArgumentNullException();}
			this.databaseLayerToUse = dataParamColl.databaseLayerToUse;
			this.oleDbProviderType = dataParamColl.oleDbProviderType;
			this.paramCollection = dataParamColl.paramCollection;
			this.idataParameterCollection = dataParamColl.idataParameterCollection;

		}

		public GenericParameterCollection(DbParameterCollection dataParamColl, OleDBProvider oleDbProvider)
		{
			if(dataParamColl == null) { throw new ArgumentNullException();}
			this.idataParameterCollection = dataParamColl;
			this.databaseLayerToUse = SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(dataParamColl);
			this.oleDbProviderType = SpecializedTypeConverter.Instance.GetOleDbProviderFromObject(dataParamColl);
			// For an OLE DB collection the explicit oleDbProvider overrides the provider detected
			// from the object.
			if (dataParamColl is OleDbParameterCollection)
			{
				this.oleDbProviderType = oleDbProvider;
			}
			// Wrapping another GenericParameterCollection reuses its wrapper list, so wrappers are
			// shared while the outer collection is the provider store.
			if(dataParamColl is GenericParameterCollection)
			{
				this.paramCollection = ((GenericParameterCollection)dataParamColl).paramCollection;
			}
			else
			{
				this.paramCollection = new GenericParameterKeyedCollection();
			}
		}

		/// <summary>
		/// Same as the public overload, but the detected OLE DB provider is always kept.
		/// </summary>
		private GenericParameterCollection(DbParameterCollection dataParamColl)
		{
			if(dataParamColl == null) { throw new ArgumentNullException();}
			this.idataParameterCollection = dataParamColl;
			this.databaseLayerToUse = SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(dataParamColl);
			this.oleDbProviderType = SpecializedTypeConverter.Instance.GetOleDbProviderFromObject(dataParamColl);
			if(dataParamColl is GenericParameterCollection)
			{
				this.paramCollection = ((GenericParameterCollection)dataParamColl).paramCollection;
			}
			else
			{
				this.paramCollection = new GenericParameterKeyedCollection();
			}
		}

		#endregion

		#region OverRide Members
		/// <summary>
		/// These members read only the provider collection; enumerating yields provider parameters,
		/// not GenericParameter wrappers.
		/// </summary>
		public override void CopyTo(Array array, int index)
		{
			idataParameterCollection.CopyTo(array, index);
		}

		public override int Count
		{
			get
			{
				return idataParameterCollection.Count;
			}
		}
		public override bool IsSynchronized
		{
			get
			{
				return idataParameterCollection.IsSynchronized;
			}
		}

		public override object SyncRoot
		{
			get
			{
				return idataParameterCollection.SyncRoot;
			}
		}
		public override System.Collections.IEnumerator GetEnumerator()
		{
			return idataParameterCollection.GetEnumerator();
		}

		/// <summary>
		/// Any other object, including a raw provider DbParameter, throws ArgumentException. The
		/// returned index comes from the provider collection.
		/// </summary>
		public override int Add(object value)
		{
			if(value == null){throw new ArgumentNullException();}
			if (value is GenericParameter)
			{
				paramCollection.Add((GenericParameter)value);
				return idataParameterCollection.Add(((GenericParameter)value).NetIDataParameter);			
			}
			throw new ArgumentException("Only GenericParameter type is supported");
		}

		/// <summary>
		/// Adds the wrapper first and its provider object second; the returned position is the
		/// provider collection's index.
		/// </summary>
		public virtual int Add(GenericParameter value)
		{
			int result = -1;
		
			paramCollection.Add(value);
			result = (idataParameterCollection.Add(value.NetIDataParameter));
			
			return result;

		}

		/// <summary>
		/// The new parameter uses this collection's layer and OLE DB provider, so its provider
		/// object has the same kind as the collection it joins.
		/// </summary>
		public virtual int Add(string parameterName, System.Data.DbType type)
		{
			int result;
			GenericParameter se = new GenericParameter(parameterName, type, this.databaseLayerToUse, this.oleDbProviderType);
			result = Add(se);
			return result;
		}

		/// <summary>
		/// Size and SourceColumn are set before the parameter is added, and the wrapper is returned
		/// instead of an index.
		/// </summary>
		public virtual GenericParameter Add(string parameterName, System.Data.DbType type, int size, string sourceColumn) 
		{
			GenericParameter tempParameter = new GenericParameter(parameterName,type, databaseLayerToUse, oleDbProviderType);
			tempParameter.SourceColumn = sourceColumn;
			tempParameter.Size = size;
			Add(tempParameter);
			return tempParameter;
		}

		public virtual GenericParameter Add(string parameterName, System.Data.DbType type, string sourceColumn) 
		{
			GenericParameter tempParameter = new GenericParameter(parameterName,type, databaseLayerToUse, oleDbProviderType);
			tempParameter.SourceColumn = sourceColumn;
			Add(tempParameter);
			return tempParameter;
		}

		/// <summary>
		/// Goes through the layer-specific constructor, which accepts a null value.
		/// </summary>
		public virtual int Add(string parameterName, object value)
		{
		   
			return Add(new GenericParameter(parameterName, value, databaseLayerToUse, oleDbProviderType));
		}

		public override void Clear()
		{
			paramCollection.Clear();
			idataParameterCollection.Clear();
		}

		/// <summary>
		/// A wrapper is matched by its provider object; any other object, such as a raw provider
		/// parameter, is looked up as given.
		/// </summary>
		public override bool Contains(object value)
		{
			if (value is GenericParameter) { return idataParameterCollection.Contains(((GenericParameter)value).NetIDataParameter); }
			return idataParameterCollection.Contains(value);
		}

		public override bool Contains(string parameterName)
		{
			bool result = false;
			result = idataParameterCollection.Contains(parameterName);
			return result;
		}

		/// <summary>
		/// Unlike Contains, a null argument throws here.
		/// </summary>
		public override int IndexOf(object value)
		{
			if(value == null){throw new ArgumentNullException();}
			if (value is GenericParameter) { return idataParameterCollection.IndexOf(((GenericParameter)value).NetIDataParameter); }
			return idataParameterCollection.IndexOf(value);
		}

		public override int IndexOf(string parameterName)
		{
			int result = -1;
			if(parameterName == null) { throw new ArgumentNullException();}
			result = idataParameterCollection.IndexOf(parameterName);
			return result;
		}

		/// <summary>
		/// Wrapper and provider object go to the same index, keeping both collections aligned;
		/// non-wrapper values throw ArgumentException.
		/// </summary>
		public override void Insert(int index, object value)
		{
			if (value is GenericParameter)
			{
				paramCollection.Insert(index, (GenericParameter)value);
				idataParameterCollection.Insert(index, ((GenericParameter)value).NetIDataParameter);
				return;
			}
			throw new ArgumentException("Only GenericParameterType is supported");
		}

		public virtual void Insert(int index, GenericParameter value)
		{
			paramCollection.Insert(index, value);
			idataParameterCollection.Insert(index, value.NetIDataParameter);
		}

		public override void Remove(object value)
		{
			if (value is GenericParameter)
			{
				paramCollection.Remove((GenericParameter)value);
				idataParameterCollection.Remove(((GenericParameter)value).NetIDataParameter);
				return;
			}
			throw new ArgumentException("Only GenericPrameter type is supported");
		}

		public virtual void Remove(GenericParameter value)
		{
			paramCollection.Remove(value);
			idataParameterCollection.Remove(value.NetIDataParameter);
		}

		public override void RemoveAt(int index)
		{
			paramCollection.RemoveAt(index);
			idataParameterCollection.RemoveAt(index);
		}

		/// <summary>
		/// The wrapper is found by name in the keyed collection before the provider entry with that
		/// name is removed.
		/// </summary>
		public override void RemoveAt(string parameterName)
		{
			if(parameterName == null) { throw new ArgumentNullException();}
			paramCollection.Remove(paramCollection[parameterName]);
			idataParameterCollection.RemoveAt(parameterName);
		}

		public override bool IsFixedSize
		{
			get
			{
				return idataParameterCollection.IsFixedSize;
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return idataParameterCollection.IsReadOnly;
			}
		}

		#endregion

		#region Ambiguous Members Requiring Optimization

		/// <summary>
		/// Each element goes through Add(object), so a non-GenericParameter element throws after
		/// the earlier elements have already been added.
		/// </summary>
		public override void AddRange(Array values)
		{
			foreach (object value in values)
			{
				Add(value);
			}
		}

		#endregion

        #region Protected Functionality

        /// <summary>
        /// The base DbParameterCollection indexers call these, so a caller holding the base type
        /// gets provider parameters, not wrappers.
        /// </summary>
        protected override DbParameter GetParameter(int index)
        {
            return idataParameterCollection[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return idataParameterCollection[parameterName];
        }

        /// <summary>
        /// A value that is not a GenericParameter fails the cast with InvalidCastException before
        /// either collection changes.
        /// </summary>
        protected override void SetParameter(int index, DbParameter value)
        {
            paramCollection[index] = (GenericParameter)value;
            idataParameterCollection[index] = ((GenericParameter)value).NetIDataParameter;
        }

        /// <summary>
        /// Finds the existing wrapper's position by name and replaces it there, while the provider
        /// collection is updated by name.
        /// </summary>
        protected override void SetParameter(string parameterName, DbParameter value)
        {
            paramCollection[paramCollection.IndexOf(paramCollection[parameterName])] = (GenericParameter)value;
            idataParameterCollection[parameterName] = ((GenericParameter)value).NetIDataParameter;
        }

        #endregion	

        #region Public Properties

        /// <summary>
        /// Hides the base indexer, returning the wrapper from the keyed collection; a setter
        /// replaces the wrapper at the named position and the provider entry by name.
        /// </summary>
        public new GenericParameter this[string name]
        {
            get { return (paramCollection[name]); }
            set { paramCollection[paramCollection.IndexOf(paramCollection[name])] = (GenericParameter)value; idataParameterCollection[name] = value.NetIDataParameter; }
        }
        /// <summary>
        /// Index-based counterpart: reads return wrappers, and writes replace the same position in
        /// both collections.
        /// </summary>
        public new GenericParameter this[int index]
        {
            get { return (paramCollection[index]); }
            set
            {
                paramCollection[index] = (GenericParameter)value;
                idataParameterCollection[index] = value.NetIDataParameter;
            }
        }

        #endregion
	}
}
