/*
 * InitializeQueue supplies the dequeuer and enqueuer objects, which are then exposed as
 * properties. Dequeue returns an element, and elements are added or removed explicitly.
 */
namespace BelriVel.Framework.AlrilixThreading.QueueConsumer
{
	public interface IAlrilixQueue
	{
		AlrilixQueueElement Dequeue();
		void AddElementToQueue(AlrilixQueueElement elemntToAdd);
		void RemoveElementFromQueue(AlrilixQueueElement elementToRemove);
		void InitializeQueue(IAlrilixDequeuerInterface dequeuer, IAlrilixEnqueuerInterface enqueuer);
		IAlrilixDequeuerInterface  Dequeuer { get; }
		IAlrilixEnqueuerInterface Enqueuer { get; }

	}
}
