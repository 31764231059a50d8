/*
 * Serialization formats, numbered Soap 0, Binary 1 and Xml 2.
 */
namespace BelriVel.Framework.Behaviors
{
	public enum SerializationStrategy
	{
		Soap,
		Binary,
		Xml
	}
}
