/*
 * Internal strategy that writes and reads BehaviorSettings on a stream and names its file
 * extension.
 */
using System.IO;

namespace BelriVel.Framework.Behaviors
{
	internal interface IBehaviorSerializationStrategy
	{
		void Serialize(Stream strm, BehaviorSettings setting);

		BehaviorSettings Deserialize(Stream strm);

		string FileExtension { get; }
	}
}
