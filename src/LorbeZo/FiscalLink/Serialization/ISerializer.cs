/*
 * Converts a T to a string and back; JsonSerializer implements it.
 */
using System;

namespace LorbeZo.FiscalLink.Serialization
{
    public interface ISerializer<T>
    {
        String Serialize(T obj);
        T Deserialize(String input);
    }
}
