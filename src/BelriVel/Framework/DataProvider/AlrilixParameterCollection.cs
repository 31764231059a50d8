namespace BelriVel.Framework.DataProvider {

  using System;
  using System.Collections;
  using BelriVel.Framework.GenericDataProvider;
  using System.Data;
  using System.Data.SqlClient;
  using System.Data.Common;

  using BelriVel.Framework.Configuration;


  /// <summary>
  /// Collects Parameters and adds functionality to the <see cref="BelriVel.Framework.GenericDataProvider.GenericParameterCollection"/>
  /// </summary>
  /// <seealso cref="BelriVel.Framework.GenericDataProvider.GenericParameterCollection"/>
  public sealed class AlrilixParameterCollection : GenericParameterCollection, IDataParameterCollection, IList, ICollection, IEnumerable {

    /// <summary>
    /// Accumulates the number of changes
    /// </summary>
    /// <value></value>
    /// <remarks>
    /// The revision number is used by the enumrator to be sure no changes are done during enumeration
    /// </remarks>
    /// <seealso cref="BelriVel.Framework.DataProvider.AlrilixParameterEnumerator"/>
    private int revision;

    /// <summary>
    /// A parameter list
    /// </summary>
    /// <value></value>
    /// <remarks>
    /// The internal list holds a reference to each parameter added via any <b>Add</b> method.
    /// The list is used to Enumarte through the elements
    /// </remarks>
    private System.Collections.ArrayList alrilixParamList = new ArrayList();

    /// <summary>
    /// Constructor a <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection"/>
    /// </summary>
    /// <param name="dataParamColl">A <see cref="BelriVel.Framework.GenericDataProvider.GenericParameterCollection"/>
    /// to use as source</param>
    public AlrilixParameterCollection(GenericParameterCollection dataParamColl) :
            base(dataParamColl) { }


    /// <summary>
    /// Constructor a <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection"/>
    /// </summary>
    /// <param name="dataParamColl">A <see cref="System.Data.Common.DbParameterCollection"/>
    /// to use as source</param>
   /// <param name="oleDbProvider"><see cref="OleDBProvider"/> to use for database data access</param>
    public AlrilixParameterCollection(DbParameterCollection dataParamColl, OleDBProvider oleDbProvider) :
        base(dataParamColl, oleDbProvider) { }

    /// <summary>
    /// Gets the revision accumulator
    /// </summary>
    /// <value>
    /// The number of changes occured
    /// </value>
    /// <remarks>
    /// Use this in a loop control to ensure no changes are made within the loop
    /// </remarks>
    /// <seealso cref="BelriVel.Framework.DataProvider.AlrilixParameterEnumerator"/>
    public int Revision {
      // AlrilixParameterEnumerator copies this value at Reset and compares it on every read of
      // Current. Any difference makes Current throw InvalidOperationException.
      get { return revision; }
    }


    /// <summary>
    /// Gets a value indicating whether the collection is read-only
    /// </summary>
    /// <value>
    /// <b>true</b> if collection is read-only; otherwise <b>false</b>.
    /// </value>
    public override bool IsReadOnly {
      get { return base.IsReadOnly; }
    }


    /// <summary>
    /// Gets a value indicating whether the value is contained within the collection
    /// </summary>
    /// <value>
    /// <b>true</b> if value is contained in collection; otherwise <b>false</b>.
    /// </value>
    public bool Contains(AlrilixParameter value) {
      // This searches alrilixParamList, not the base collection. The two agree only while every
      // change goes through the overrides in this class.
      return alrilixParamList.Contains(value);
    }

    #region IDataParameterCollection
    #region IList methods
    bool IList.Contains(object value) {
      return alrilixParamList.Contains(value);
    }

    #region IList methods
    /// <summary>
    /// Removes all parameters from the collection
    /// </summary>
    /// <remarks>
    /// Also removes from the list of parameters
    /// </remarks>
    public override void Clear() {
      // Both lists are cleared together so they keep the same length. Index-based removal below
      // depends on both lists holding a parameter at the same position.
      base.Clear();
      alrilixParamList.Clear();
    }


    /// <summary>
    /// Gets the index of a parameter in collection
    /// </summary>
    /// <param name="value">The parameter to find</param>
    /// <returns>
    /// The index of the found parameter; otherwise <b>-1</b>
    /// </returns>
    public int IndexOf(AlrilixParameter value) {
      return alrilixParamList.IndexOf(value);
    }

    int IList.IndexOf(object value) {
      return alrilixParamList.IndexOf(value);
    }

    /// <summary>
    /// Gets a value indicating whether the collection has a fixed size
    /// </summary>
    /// <value>
    /// <b>true</b> if the collection has a fixed size; otherwise <b>false</b>.
    /// </value>
    public override bool IsFixedSize {
      get { return base.IsFixedSize; }
    }

    /// <summary>
    /// Removes the parameter at a specific location of the collection
    /// </summary>
    /// <remarks>
    /// Also removes from the list of parameters
    /// </remarks>
    /// <param name="name"></param>
    public override void RemoveAt(string name) {
      // The position is taken before the base removal, because the name can no longer be found
      // once it is removed. The same position is then used for alrilixParamList, which assumes
      // both lists are in the same order.
      int index = IndexOf(name);
      base.RemoveAt(name);
      // An unknown name gives -1, and the side list is left as it is.
      if (index >= 0) {
        alrilixParamList.RemoveAt(index);
      }
    }

    /// <summary>
    /// Removes the parameter at a specific location of the collection
    /// </summary>
    /// <remarks>
    /// Also removes from the list of parameters
    /// </remarks>
    /// <param name="index">the index to remove</param>
    public override void RemoveAt(int index) {
      // The parameter is read first because the base removal works by name. The same index is then
      // removed from alrilixParamList, so both lists must hold the same parameter at each
      // position.
      IDataParameter parameter = this[index];
      base.RemoveAt(parameter.ParameterName);
      alrilixParamList.RemoveAt(index);
    }

    /// <summary>
    /// Removes the parameter at a specific location of the collection
    /// </summary>
    /// <remarks>
    /// Also removes from the list of parameters
    /// </remarks>
    /// <param name="value">The parameter to remove</param>
    public override void Remove(object value) {
      // ArrayList.Remove does nothing when the value is absent, so a value missing from the side
      // list only leaves the base collection.
      base.Remove(value);
      alrilixParamList.Remove(value);
    }

    /// <summary>
    /// Add a paramerter to the collection
    /// </summary>
    /// <remarks>
    /// Also adds to the list of parameters
    /// </remarks>
    /// <param name="value">The <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> to add</param>
    /// <returns>
    /// The index of the added <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> to collection
    /// </returns>
    int IList.Add(object value) {

      // Only AlrilixParameter is accepted, and it goes through Add(AlrilixParameter) so it also
      // lands in alrilixParamList. Any other value throws ArgumentOutOfRangeException, with the
      // value's text used as the parameter name. A null value fails at value.ToString().
      int result = 0;
      //// check if its a parameter
      if (value is AlrilixParameter)
        result = Add((AlrilixParameter)value); //Use add method to ensure parameter is reference also from alrilix list
      else // its not a valid parameter
        throw new ArgumentOutOfRangeException(value.ToString());

      return result;
    }


    /// <summary>
    /// Add a paramerter to the collection
    /// </summary>
    /// <remarks>
    /// Also adds to the list of parameters<br/><br/>
    /// <b>Note:</b>GenericParameterCollection.Add(object) is overridden
    /// to ensure reference is also added to the internal list of parameters
    /// </remarks>
    /// <param name="value">The <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> to add</param>
    /// <returns>
    /// The index of the added <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> to collection
    /// </returns>
    public override int Add(object value) {

      // This has the same routing as IList.Add. A GenericParameter passed as object is still
      // rejected unless it is an AlrilixParameter.
      int result = 0;
      // check if its a parameter
      if (value is AlrilixParameter)
        result = Add((AlrilixParameter)value); //Use add method to ensure parameter is reference also from alrilix list
      else // its not a valid parameter
        throw new ArgumentOutOfRangeException(value.ToString());

      return result;
    }


    /// <summary>
    /// Add a strongly type paramerter
    /// </summary>
    /// <param name="value">The AlrilixParameter to add</param>
    /// <returns>
    /// The index of the added parameter to collection
    /// </returns>
    public int Add(AlrilixParameter value) {
      // The side list is added to first, and the returned index is the position in
      // alrilixParamList, not the base collection's result. For example, the third parameter added
      // returns 2.
      int retVal = alrilixParamList.Add(value);
      base.Add(value);

      return retVal;
    }

    /// <summary>
    /// Adds a <see cref="BelriVel.Framework.GenericDataProvider.GenericParameter">GenericParameter</see>
    /// to the <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection.alrilixParamList">alrilixParamList </see>
    /// collection and <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection"/>
    /// </summary>
    /// <param name="value">A <see cref="BelriVel.Framework.GenericDataProvider.GenericParameter"/> to add</param>
    /// <returns>
    /// The index of the added <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> to collection
    /// </returns>
    public override int Add(GenericParameter value) {
      // The type check happens before either list changes. Unlike Add(AlrilixParameter), this
      // overload returns the base collection's result.
      if (value is AlrilixParameter)
        alrilixParamList.Add(value);
      else // its not a valid parameter
        throw new ArgumentOutOfRangeException(value.ToString());

      return base.Add(value);
    }

    /// <summary>
    /// Add a paramerter to the collection
    /// </summary>
    /// <remarks>
    /// Also adds to the list of parameters<br/><br/>
    /// <b>Note:</b>Add(string parameterName, object value) is overridden to ensure
    /// reference is also added to the internal list of parameters<br/><br/>
    /// The value of the parameter must not be <see cref="BelriVel.Framework.GenericDataProvider.GenericParameterCollection">GenericParameterCollection</see>
    /// </remarks>
    /// <param name="parameterName"></param>
    /// <param name="value"></param>
    /// <returns>
    /// The index of the added <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> to collection
    /// </returns>
    public override int Add(string parameterName, object value) {
      // check if its already an alrilix value
      if (value is AlrilixParameter) {
        // A ready-made AlrilixParameter must carry exactly the name passed in, compared
        // case-sensitively. Otherwise ArgumentException is thrown and nothing is added.
        if (((AlrilixParameter)value).ParameterName != parameterName) {
          throw new ArgumentException(parameterName + "is invalid");
        } else
          return Add(value as AlrilixParameter);
      } else {
        //create an alrilix parameter to add
        if (value is BelriVel.Framework.BaseTypes.IAlrilixNullable) {
          // IAlrilixNullable values get an explicit AlrilixDbTypes derived from their runtime
          // type, and the value is assigned afterwards. Other values go to the constructor that
          // takes the raw value.
          BelriVel.Framework.BaseTypes.AlrilixDbTypes type = AlrilixTypeConverter.AlrilixDbType2AlrilixDbTypeEnum(value.GetType());
          AlrilixParameter Ep = new AlrilixParameter(parameterName, type, this.databaseLayerToUse, this.oleDbProviderType);
          Ep.Value = value;
          base.Add(Ep);
          // The base collection is added to first, then the side list. The returned index is the
          // position in alrilixParamList.
          return alrilixParamList.Add(Ep);
        } else {
          AlrilixParameter Ep = new AlrilixParameter(parameterName, value, this.databaseLayerToUse, this.oleDbProviderType);
          base.Add(Ep);
          return alrilixParamList.Add(Ep);
        }
      }
    }

    /// <summary>
    /// Add a specific typed <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> containing a reference to the source column
    /// </summary>
    /// <remarks>
    /// Add the alrilix parameter to <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection">AlrilixParameterCollention</see> and
    /// <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection.alrilixParamList">alrilixParamList</see>
    /// The value of the parameter will be null and must be set manually
    /// </remarks>
    /// <param name="parameterName">A valid parameter name</param>
    /// <param name="type">The <see cref="BelriVel.Framework.BaseTypes.AlrilixDbTypes"/> of the parameter</param>
    /// <param name="size">Max size of data allowed</param>
    /// <param name="sourceColumn">A datasource to us during fetch</param>
    /// <returns>
    /// The instace of the added AlrilixParameter
    /// </returns>
    public AlrilixParameter Add(string parameterName, BelriVel.Framework.BaseTypes.AlrilixDbTypes type, int size, string sourceColumn) {
      // The new parameter has no value yet, so the caller sets it through the returned instance.
      // Size and SourceColumn are set before the parameter enters either list.
      AlrilixParameter Ep = new AlrilixParameter(parameterName, type, this.databaseLayerToUse, this.oleDbProviderType);
      Ep.Size = size;
      Ep.SourceColumn = sourceColumn;

      //add the generic parameter to the collection
      base.Add(Ep);

      //Add the parameter to the alrilix parameter list for easy access during iteration
      alrilixParamList.Add(Ep);

      //return AlrilixParameter
      return Ep;
    }


    /// <summary>
    /// Add a specific typed <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> without a reference to the source column
    /// </summary>
    /// <remarks>
    /// Add the alrilix parameter to <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection">AlrilixParameterCollention</see> and
    /// <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection.alrilixParamList">alrilixParamList</see>
    /// The value of the parameter will be null and must be set manually
    /// </remarks>
    /// <param name="parameterName">A valid parameter name</param>
    /// <param name="type">The <see cref="BelriVel.Framework.BaseTypes.AlrilixDbTypes"/> of the parameter</param>
    /// <returns>
    /// The index of the added <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> to collection
    /// </returns>
    public int Add(string parameterName, BelriVel.Framework.BaseTypes.AlrilixDbTypes type) {
      // This overload returns the index, while the sourceColumn overloads return the instance so
      // the caller can set Value.
      AlrilixParameter Ep = new AlrilixParameter(parameterName, type, this.databaseLayerToUse, this.oleDbProviderType);
      base.Add(Ep);

      //Add the parameter to the alrilix parameter list for easy access during iteration
      return alrilixParamList.Add(Ep);
    }

    /// <summary>
    /// <b>Not Supported</b>
    /// </summary>
    /// <remarks>Add the DbType parameter methods to ensure all database types are supported
    /// </remarks>
    /// <param name="parameterName"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException">The method is not supported</exception>

    public override int Add(string parameterName, DbType type) {
      // The DbType overloads are closed off, so every parameter added by type is an
      // AlrilixParameter built from AlrilixDbTypes.
      throw new NotSupportedException();
    }

    /// <summary>
    ///<b> Not supported</b>
    /// </summary>
    /// <remarks>
    /// Add the DbType parameter methods to ensure all database types are supported
    /// </remarks>
    /// <param name="parameterName"></param>
    /// <param name="type"></param>
    /// <param name="size"></param>
    /// <param name="sourceColumn"></param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException">The method is not supported</exception>
    public override GenericParameter Add(string parameterName, DbType type, int size, string sourceColumn) {
      // Same as the other DbType overloads; use Add(string, AlrilixDbTypes, int, string) instead.
      throw new NotSupportedException();
    }

    /// <summary>
    ///<b> Not supported</b>
    /// </summary>
    /// <remarks>
    /// Add the DbType parameter methods to ensure all database types are supported
    /// </remarks>
    /// <param name="parameterName"></param>
    /// <param name="type"></param>
    /// <param name="sourceColumn"></param>
    /// <returns></returns>
    /// <exception cref="System.NotSupportedException">The method is not supported</exception>
    public override GenericParameter Add(string parameterName, DbType type, string sourceColumn) {
      // Same as the other DbType overloads; use Add(string, AlrilixDbTypes, string) instead.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Add a specific typed <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> containing a reference to the source column
    /// </summary>
    /// <remarks>
    /// Add the alrilix parameter to <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection">AlrilixParameterCollention</see> and
    /// <see cref="BelriVel.Framework.DataProvider.AlrilixParameterCollection.alrilixParamList">alrilixParamList</see>
    /// The value of the parameter will be null and must be set manually
    /// </remarks>
    /// <param name="parameterName">A valid parameter name</param>
    /// <param name="type">The <see cref="BelriVel.Framework.BaseTypes.AlrilixDbTypes"/> of the parameter</param>
    /// <param name="sourceColumn">A datasource to us during fetch</param>
    /// <returns>
    /// The instace of the added AlrilixParameter
    /// </returns>
    public AlrilixParameter Add(string parameterName, BelriVel.Framework.BaseTypes.AlrilixDbTypes type, string sourceColumn) {
      // This is the same as the sized overload except that Size is left at the parameter's
      // default.
      AlrilixParameter Ep = new AlrilixParameter(parameterName, type, this.databaseLayerToUse, this.oleDbProviderType);
      Ep.SourceColumn = sourceColumn;

      //add the generic parameter to the collection
      base.Add(Ep);

      //Add the parameter to the alrilix parameter list for easy access during iteration
      alrilixParamList.Add(Ep);

      //return AlrilixParameter
      return Ep;
    }


    /// <summary>
    /// Inserts a strong typed <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> at a specific index
    /// </summary>
    /// <param name="index">An index withing the range of collection</param>
    /// <param name="value">A <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see></param>
    public void Insert(int index, AlrilixParameter value) {
      //add the generic parameter to the collection
      base.Insert(index, value);

      //Add the parameter to the alrilix parameter list for easy access during iteration
      alrilixParamList.Insert(index, value);
    }

    /// <summary>
    /// Inserts a <see cref="BelriVel.Framework.GenericDataProvider.GenericParameter">GenericParameter</see> at a specific index
    /// </summary>
    /// <param name="index">An index withing the range of collection</param>
    /// <param name="value">A <see cref="BelriVel.Framework.GenericDataProvider.GenericParameter">GenericParameter</see></param>
    public override void Insert(int index, object value) {
      //add the generic parameter to the collection
      base.Insert(index, value);

      //Add the parameter to the alrilix parameter list for easy access during iteration
      alrilixParamList.Insert(index, value);
    }

    #endregion


    /// <summary>
    /// Gets a value indicating whether access to the collection is synchronized (thread-safe).
    /// </summary>
    /// <value>
    /// <b>true</b> if access to the collection is synchronized (thread-safe); otherwise <b>false</b>.
    /// </value>
    #region IDataParameterCollection methods
    public override bool IsSynchronized {
      // Synchronization is reported by the base collection and says nothing about
      // alrilixParamList.
      get { return base.IsSynchronized; }
    }


    /// <summary>
    /// Copies the elements of the collection to an Array, starting at a particular Array index.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional Array that is the destination of the elements copied from collection.
    /// The Array must have zero-based indexing
    /// </param>
    /// <param name="index">
    /// The zero-based index in array at which copying begins
    /// </param>
    public override void CopyTo(System.Array array, int index) {
      // Copies come from alrilixParamList, so the array receives only the parameters held in the
      // side list, in that order.
      alrilixParamList.CopyTo(array, index);
    }

    /// <summary>
    /// Gets an object that can be used to synchronize access to the collection.
    /// </summary>
    /// <value>An object that can be used to synchronize access to the collection.</value>
    public override object SyncRoot {
      // The base SyncRoot is returned; any locking on it has to cover both lists.
      get { return base.SyncRoot; }
    }
    #endregion
    #endregion
    #endregion
  }
}
