using System.Collections.Generic;

namespace BelriVel.Framework.AlrilixThreading.QueueConsumer
{
	/// <summary>
	/// Elemento di una coda: l'oggetto da elaborare.
	/// </summary>
	public class AlrilixQueueElement
	{
		public AlrilixQueueElement(object item)
		{
			Item = item;
		}

		public object Item { get; private set; }
	}

	/// <summary>
	/// Gli elementi di una coda, nell'ordine in cui vanno elaborati.
	/// </summary>
	public class AlrilixQueueElementList : List<AlrilixQueueElement>
	{
	}
}
