/*
 * Newtonsoft-backed ISerializer. Serializing drops null members from the output, while
 * deserializing uses default settings, so keys missing from the input leave members at their
 * defaults.
 */
using System;
using Newtonsoft.Json;

namespace LorbeZo.FiscalLink.Serialization
{
    internal class JsonSerializer<T> : ISerializer<T>
    {
        String ISerializer<T>.Serialize(T obj)
        {
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
        }

        T ISerializer<T>.Deserialize(String input)
        {
            return JsonConvert.DeserializeObject<T>(input);
        }
    }
}
