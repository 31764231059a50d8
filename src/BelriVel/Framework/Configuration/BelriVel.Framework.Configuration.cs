using System;
using System.Configuration;

namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// This class is the top element of the config file that handles plug-ins.
	/// </summary>
	public sealed class MessageComposerSection : ConfigurationSection
	{
		/// <summary>
		/// Gets plug-ins collection
		/// </summary>
		[ConfigurationProperty("RegisteredPlugIns", IsDefaultCollection = false)]
		[ConfigurationCollection(typeof(MessageComposerCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
		public MessageComposerCollection MessageComposerPlugInCollection
		{
			get
			{
				MessageComposerCollection plugInCollection = (MessageComposerCollection)base["RegisteredPlugIns"];
				return plugInCollection;
			}
		}
	}

	/// <summary>
	/// This is the collection of plug-ins elements from config file.
	/// </summary>
	public sealed class MessageComposerCollection : ConfigurationElementCollection
	{
		/// <summary>
		/// Customizes the collection behavior
		/// </summary>
		public MessageComposerCollection()
		{
		}

		/// <summary>
		/// Gets the collection type
		/// </summary>
		public override ConfigurationElementCollectionType CollectionType
		{
			get
			{
				return ConfigurationElementCollectionType.AddRemoveClearMap;
			}
		}

		/// <summary>
		/// Creates a new config element
		/// </summary>
		/// <returns>A new config element</returns>
		protected override System.Configuration.ConfigurationElement CreateNewElement()
		{
			return new MessageComposerConfigElement();
		}

		/// <summary>
		///	Extracts the element key
		/// </summary>
		/// <param name="element">Element to extract the key from</param>
		/// <returns>Element's key</returns>
		protected override object GetElementKey(System.Configuration.ConfigurationElement element)
		{
			return ((MessageComposerConfigElement)element).FullClassName;
		}

		/// <summary>
		/// Gets or sets the element at specified index
		/// </summary>
		public MessageComposerConfigElement this[int index]
		{
			get
			{
				return (MessageComposerConfigElement)BaseGet(index);
			}
			set
			{
				if (BaseGet(index) != null) BaseRemoveAt(index);
				BaseAdd(index, value);
			}
		}

		/// <summary>
		/// Gets or sets the element with the specified name
		/// </summary>
		public new MessageComposerConfigElement this[String Name]
		{
			get
			{
				return (MessageComposerConfigElement)BaseGet(Name);
			}
		}

		/// <summary>
		/// Gets the index of the specified Element element
		/// </summary>
		/// <param name="element"> The MessageComposerConfigElement element </param>
		public int IndexOf(MessageComposerConfigElement element)
		{
			return BaseIndexOf(element);
		}

		/// <summary>
		/// Adds an element to the collection
		/// </summary>
		/// <param name="element">Element to add</param>
		public void Add(MessageComposerConfigElement element)
		{
			BaseAdd(element);
		}

		/// <summary>
		/// Adds an element to the collection
		/// </summary>
		/// <param name="element">Element to add</param>
		protected override void BaseAdd(System.Configuration.ConfigurationElement element)
		{
			BaseAdd(element, false);
		}

		/// <summary>
		/// Removes an element from the collection
		/// </summary>
		/// <param name="element">Element to remove</param>
		public void Remove(MessageComposerConfigElement element)
		{
			if (BaseIndexOf(element) >= 0) BaseRemove(element.FullClassName);
		}

		/// <summary>
		/// Removes an element from the collection at specified index
		/// </summary>
		/// <param name="index">Element's index</param>
		public void RemoveAt(int index)
		{
			BaseRemoveAt(index);
		}

		/// <summary>
		/// Removes an element from the collection with specified name
		/// </summary>
		/// <param name="name">Element's name</param>
		public void Remove(string name)
		{
			BaseRemove(name);
		}

		/// <summary>
		/// Clears the collection
		/// </summary>
		public void Clear()
		{
			BaseClear();
		}
	}

	/// <summary>
	/// This implementation permes us to wrap the config element.
	/// </summary>
	public sealed class MessageComposerConfigElement : System.Configuration.ConfigurationElement
	{
		public MessageComposerConfigElement(string licensor, string application, int priority, string fullClassName, string assemblyName)
		{
			this.Licensor = licensor;
			this.Application = application;
			this.Priority = priority;
			this.FullClassName = fullClassName;
			this.AssemblyName = assemblyName;
		}

		public MessageComposerConfigElement()
		{}

		[ConfigurationProperty("licensor", IsRequired = false)]
		public string Licensor
		{
			get { return (string)this["licensor"]; }
			set { this["licensor"] = value; }
		}

		[ConfigurationProperty("application", IsRequired = false)]
		public string Application
		{
			get { return (string)this["application"]; }
			set { this["application"] = value; }
		}

		/// <summary>
		/// Gets or sets full class name.
		/// </summary>
		[ConfigurationProperty("fullClassName", IsRequired = true, IsKey = true)]
		public string FullClassName
		{
			get { return (string)this["fullClassName"]; }
			set { this["fullClassName"] = value; }
		}

		/// <summary>
		/// Gets or sets assembly name.
		/// </summary>
		[ConfigurationProperty("assemblyName", IsRequired = true)]
		public string AssemblyName
		{
			get { return (string)this["assemblyName"]; }
			set { this["assemblyName"] = value; }
		}

		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		[ConfigurationProperty("priority", IsRequired = false)]
		public int Priority
		{
			get { return (int)this["priority"]; }
			set { this["priority"] = value; }
		}
	}
}
