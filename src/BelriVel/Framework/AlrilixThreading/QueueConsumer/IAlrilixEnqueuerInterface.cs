/*
 * Places the given queue element into the given element list.
 */
namespace BelriVel.Framework.AlrilixThreading.QueueConsumer
{
	public interface IAlrilixEnqueuerInterface
	{
		void Enqueue(AlrilixQueueElement queueElement, AlrilixQueueElementList list);
	}
}
