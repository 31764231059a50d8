namespace BelriVel.Framework.DataProvider {

  using System;
  using System.Collections;

  /// <summary>
  /// When called supports a simple enumeration over AlrilixParameterCollection.
  /// </summary>
  /// <remarks>
  /// When called the <see cref="AlrilixParameterEnumerator"/> exposes the
  /// property <see cref="System.Collections.IEnumerator.Current"/> to get a
  /// reference to the next <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> within the collection
  /// </remarks>
  /// <seealso cref="BelriVel.Framework.DataProvider.AlrilixParameter"/>
  public sealed class AlrilixParameterEnumerator : IEnumerator {

    /// <summary>
    /// Index of <see cref="AlrilixParameter"/> in the <see cref="BelriVel.Framework.DataProvider.AlrilixParameterEnumerator.paramCollection">parameterCollection</see>
    /// </summary>
    /// <value>
    /// Zero-based index of a parameter within a paramCollection
    /// </value>
    /// <remarks>
    /// The value is set by <see cref="MoveNext"/> method when <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/>
    /// is available within the <see cref="BelriVel.Framework.DataProvider.AlrilixParameterEnumerator.paramCollection">parameter collection</see>
    /// <para>The actual instance of the parameter may be accessed using the <see cref="System.Collections.IEnumerator.Current"/>
    /// method of the enumerator instance</para>
    /// </remarks>
    private int index;

    /// <summary>
    /// Reference the <see cref="AlrilixParameterCollection"/> which this enumrator should work with
    /// </summary>
    /// <value>An instance of <see cref="AlrilixParameterCollection"/></value>
    /// <remarks>
    /// The reference is supplied by constructor.
    /// </remarks>
    private AlrilixParameterCollection paramCollection;

    /// <summary>
    /// Hold the value of the revision accumulator within the <see cref="AlrilixParameterCollection"/>
    /// </summary>
    /// <value>
    /// The accumulated number of changes within the <see cref="AlrilixParameterCollection"/>
    /// </value>
    /// <remarks>
    /// The revision number is used by the enumrator to be sure no changes are done to the collection in a loop control.
    /// If a change is detected the enumerator will throw an <see cref="System.InvalidOperationException">InvalidOperationException</see>
    /// </remarks>
    /// <seealso cref="AlrilixParameterCollection.Revision"/>
    private int revision;

    /// <summary>
    /// Initializes a new instance of the AlrilixParameterEnumerator class.
    /// </summary>
    /// <param name="alrilixParametersCollection"></param>
    /// <remarks>
    /// The constructor ensures <b>(internal)</b> scope to prevent it is instancable from outside this library
    /// </remarks>
    internal AlrilixParameterEnumerator(AlrilixParameterCollection alrilixParametersCollection) {
      // A reference to the live collection is kept, not a snapshot. Count and items are read
      // afresh on each MoveNext and Current.
      this.paramCollection = alrilixParametersCollection;
      this.Reset();
    }


    /// <summary>
    /// Reset index and revision values of enumerator
    /// </summary>
    /// <remarks>
    /// index set to -1 to ensure the <see cref="MoveNext"/> wiill return first element by default
    /// revision set to current revision within the collection
    /// </remarks>
    /// <seealso cref="MoveNext"/>
    /// <seealso cref="AlrilixParameterCollection.Revision"/>

    public void Reset() {
      // -1 sits before the first element, so Current must not be read until MoveNext has returned
      // true.
      index = -1;
      // The collection's revision at this moment becomes the baseline. Any later difference counts
      // as a modification.
      revision = this.paramCollection.Revision;
    }

    /// <summary>
    /// Gets the <see cref="BelriVel.Framework.DataProvider.AlrilixParameter">AlrilixParameter</see> in the enumeration.
    /// </summary>
    /// <value>
    /// The <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> in the enumration.
    /// </value>
    /// <remarks>
    /// The <see cref="System.Collections.IEnumerator.Current"/> property contains the actual
    /// <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> instance in the
    /// <see cref="AlrilixParameterCollection">collection</see>.
    /// </remarks>
    public object Current {
      // The revision check runs on each read of Current, not in MoveNext. A change is therefore
      // reported only when Current is next read.
      get {
        // Ensure no change in parameters occur during an active loop (foreach)
        if (this.revision != this.paramCollection.Revision)
          throw new InvalidOperationException("Collection modified while enumerating.");

        // The item is read through the collection indexer, at the position advanced by MoveNext.
        return this.paramCollection[index];
      }
    }

    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    /// <value>
    /// The instance of the current AlrilixParameter
    /// </value>
    /// <remarks>
    /// The <see cref="System.Collections.IEnumerator.Current"/> property contains the actual
    /// <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> instance in the <see cref="AlrilixParameterCollection">collection</see>.
    /// </remarks>
    object IEnumerator.Current {
      // The explicit implementation repeats the same check, so callers typed as IEnumerator see
      // the same behaviour.
      get {
        // Ensure no change in parameters occur during an active loop (foreach)
        if (this.revision != this.paramCollection.Revision)
          throw new InvalidOperationException("Collection modified while enumerating.");

        return this.paramCollection[index];
      }
    }


    /// <summary>
    /// Advances the <see cref="AlrilixParameterEnumerator"/> to the next <see cref="BelriVel.Framework.DataProvider.AlrilixParameter"/> item in the
    /// parameter collection.
    /// </summary>
    /// <returns>
    /// <b>true</b> if the enumerator was successfully advanced to the next element;
    /// otherwise, <b>false</b> if the enumerator advanced past the end of the collection.
    /// </returns>
    /// <remarks>
    /// The <see cref="System.Collections.IEnumerator.MoveNext">MoveNext</see> method moves the <see cref="BelriVel.Framework.DataProvider.AlrilixParameterEnumerator">
    /// enumerator</see> to the next element of the <see cref="AlrilixParameterCollection">collection</see>.
    /// When called the enumerator is set to the element next to the current element.
    /// <para>The method returns <b>true</b> if the element is valid. It returns
    /// <b>false</b> when the enumerator has past the end of the collection.</para>
    /// </remarks>
    public bool MoveNext() {
      // index keeps growing past Count. With 2 parameters, successive calls return true, true,
      // false, false.
      index++;
      if (index >= this.paramCollection.Count) return false;
      return true;
    }
  }
}
