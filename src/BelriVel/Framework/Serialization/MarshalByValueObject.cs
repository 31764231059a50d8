using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;

namespace BelriVel.Framework.Serialization
{
	/// <summary>
	/// This class is used to marshal a value object from client to server and vice-versa.
	/// It uses reflection with private fields.
	/// </summary>
	[Serializable]
	public  abstract class MarshalByValueObject
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
        public MarshalByValueObject()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="soapString">Soap string used to initialize the object public fields.</param>
        public MarshalByValueObject(string soapString)
		{
            LoadXML(soapString);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Load an object private fields from a soap string.
		/// </summary>
		/// <param name="soapString">Soap string used to initialize the object public fields.</param>
        public virtual void LoadXML(string soapString)
		{
            object obj = null;
			if (soapString != null && soapString.Length > 0)
			{
				MemoryStream stream = new MemoryStream();
				StreamWriter w = new StreamWriter(stream);
				w.Write(soapString);
				w.Flush();
				stream.Position = 0;

				SoapFormatter f = new SoapFormatter();
				f.Binder = new FieldTypeBinder(this.GetType());
				obj = (object) f.Deserialize(stream);

				w.Close();
				w.Dispose();
				stream.Close();
				stream.Dispose();

				Type objType = obj.GetType();
				Type thisType = this.GetType();

                if (objType.FullName.CompareTo(thisType.FullName) == 0)
                {
                    // these are the "get only" fields of the wrapped object.
                    FieldInfo[] getFields = objType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.GetField);
                    // these are the "set only" fields of the current object.
                    FieldInfo[] setFields = thisType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetField);

                    foreach (FieldInfo getFieldInfo in getFields)
                    {
                        object fieldValue = objType.InvokeMember(getFieldInfo.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField, null, obj, null);

                        foreach (FieldInfo setFieldInfo in setFields)
                        {
                            if (setFieldInfo.Name.CompareTo(getFieldInfo.Name)==0)
                            {
                                thisType.InvokeMember(setFieldInfo.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.SetField, null, this, new object[] { fieldValue });
                                break;
                            }
                        }			
                    }			
                }
			}
		}

		/// <summary>
		/// Save the object to xml.
		/// </summary>
		/// <returns>Soap string of the object.</returns>
        public virtual string SaveXML()
		{
			MemoryStream byteStream = new MemoryStream();

			SoapFormatter f = new SoapFormatter();
			f.Serialize(byteStream, this);

			byteStream.Position = 0;
            System.IO.StreamReader byteStreamReader = new System.IO.StreamReader(byteStream);

			string retXml = (string)byteStreamReader.ReadToEnd();

			byteStreamReader.Close();
			byteStreamReader.Dispose();
			byteStream.Close();
			byteStream.Dispose();

			return retXml;
		}

		#endregion

		/// <summary>
		/// Restricts the types read from a soap string to the field types of the target object.
		/// </summary>
		private sealed class FieldTypeBinder : SerializationBinder
		{
			private readonly Type rootType;
			private readonly HashSet<Type> allowed = new HashSet<Type>();

			public FieldTypeBinder(Type rootType)
			{
				this.rootType = rootType;
				AddType(rootType);
			}

			private void AddType(Type t)
			{
				while (t != null && t.HasElementType) t = t.GetElementType();
				if (t == null || !allowed.Add(t)) return;
				foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					AddType(fi.FieldType);
				AddType(t.BaseType);
			}

			public override Type BindToType(string assemblyName, string typeName)
			{
				Type t = Type.GetType(typeName + ", " + assemblyName, false);
				Type e = t;
				while (e != null && e.HasElementType) e = e.GetElementType();
				if (e != null && (allowed.Contains(e) || e.IsPrimitive || e.IsEnum || e == typeof(string)
					|| e.Assembly == rootType.Assembly || e.Assembly == typeof(MarshalByValueObject).Assembly))
					return t;
				throw new SerializationException("Type not allowed: " + typeName);
			}
		}
    }
}
