/*
 * Takes an element list and returns one element dequeued from it.
 */
namespace BelriVel.Framework.AlrilixThreading.QueueConsumer
{
	public interface IAlrilixDequeuerInterface
		{
			AlrilixQueueElement DeQueue(AlrilixQueueElementList list);
		}
}
