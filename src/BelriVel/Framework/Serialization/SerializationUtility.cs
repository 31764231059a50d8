#region Using directives

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace BelriVel.Framework.Serialization
{
    /// <summary>
    /// Utility class per Serializzare/Deserializzare i dati 
    /// </summary>
    public static class SerializationUtility
    {
        #region Public Methods

        /// <summary>Metodo che restituisce la rappresentazione di tipo byte[] dell'oggetto passato come parametro.</summary>
        /// <param name="obj">L'oggetto da serializzare.</param>
        /// <returns>L'oggetto serializzato in byte[].</returns>
        public static byte[] ObjectToByteArray(object obj)
        {
            MemoryStream objStream = new MemoryStream();

            BinaryFormatter objFormatter = new BinaryFormatter();

            objFormatter.Serialize(objStream, obj);

            objStream.Position = 0;

            byte[] byteArray = objStream.ToArray();

            objStream.Close();
            objStream.Dispose();

            return byteArray;
        }

        /// <summary>Ristituisce l'oggetto che è stato salvato come array di byte.</summary>
        /// <param name="serializedObj">L'array di byte dell'oggetto.</param>
        /// <returns>L'oggetto recuperato.</returns>
        public static object ByteArrayToObject(byte[] serializedObj)
        {
            MemoryStream objStream = new MemoryStream();

            objStream.Write(serializedObj, 0, serializedObj.Length);

            BinaryFormatter objFormatter = new BinaryFormatter();

            objStream.Position = 0;

            object obj = objFormatter.Deserialize(objStream);

            objStream.Close();
            objStream.Dispose();

            return obj;
        }

        /// <summary>Metodo che restituisce la rappresentazione di tipo byte[] dell'oggetto passato come parametro.</summary>
        /// <param name="obj">L'oggetto da serializzare.</param>
        /// <returns>L'oggetto serializzato in byte[].</returns>
        public static byte[] Serialize(object obj)
        {
            return ObjectToByteArray(obj);
        }

        /// <summary>Ristituisce l'oggetto che è stato salvato come array di byte.</summary>
        /// <param name="serializedObj">L'array di byte dell'oggetto.</param>
        /// <returns>L'oggetto recuperato.</returns>
        public static object Deserialize(byte[] serializedObj)
        {
            return ByteArrayToObject(serializedObj);
        }

        /// <summary>Clono un oggetto tramite serializzazione su memoria non permanente.</summary>
        /// <typeparam name="T">Tipo dell'oggetto da clonare.</typeparam>
        /// <param name="original">Oggetto da clonare.</param>
        /// <returns>Nuova copia dell'oggetto.</returns>
        public static T Copy<T>(T original)
        {
            MemoryStream stream = new MemoryStream();

            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(stream, original);

            stream.Position = 0;

            return (T)formatter.Deserialize(stream);
        }

        #endregion
    }
}
