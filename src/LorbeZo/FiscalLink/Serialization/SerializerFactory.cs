/*
 * Maps a SerializerType to a new serializer instance on each call. Json is the enum's only member,
 * and any other cast value returns null.
 */
namespace LorbeZo.FiscalLink.Serialization
{
    internal enum SerializerType { Json };

    internal static class SerializerFactory<T>
    {
        internal static ISerializer<T> Create(SerializerType serializerType)
        {
            ISerializer<T> serializer = null;

            switch (serializerType)
            {
                case SerializerType.Json:
                    serializer = new JsonSerializer<T>();
                    break;
            }

            return serializer;
        }
    }
}
