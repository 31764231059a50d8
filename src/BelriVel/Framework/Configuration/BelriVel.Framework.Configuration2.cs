using System;
using System.Configuration;

namespace BelriVel.Framework.Configuration
{
    /// <summary>
    /// Static class that represents Plugins settings in .config file
    /// </summary>
    public static class MessageComposerPluginsSettings
    {
        private static readonly object synkObj = new object();
        private static volatile MessageComposerCollection messageComposerCollection;
        public static MessageComposerCollection RegisteredPlugIns
        {
            get
            {
                if (messageComposerCollection == null)
                {
                    lock (synkObj)
                    {
                        if (messageComposerCollection == null)
                        {
                            MessageComposerSection section = null;

                            try
                            {
                                section = System.Configuration.ConfigurationManager.GetSection("MessageComposerPlugInCollection") as MessageComposerSection;
                                if (section != null)
                                {
                                    messageComposerCollection = section.MessageComposerPlugInCollection;
                                }
                                else
                                {
                                    messageComposerCollection = new MessageComposerCollection();
                                }
                            }
                            catch (ConfigurationErrorsException e)
                            {
                                throw new ConfigurationErrorsException("Error Reading MessageComposer settings in .config file.", e);
                            }
                        }
                    }
                }

                return messageComposerCollection;
            }
        }
    }

    /// <summary>
    /// This class is the top element of the config file that handles plug-ins.
    /// </summary>
    public sealed class PlugInSection : ConfigurationSection
	{
		/// <summary>
		/// Gets plug-ins collection
		/// </summary>
		[ConfigurationProperty("PlugIns", IsDefaultCollection = false)]
		[ConfigurationCollection(typeof(PlugInCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
		public PlugInCollection Collection
		{
			get
			{
				PlugInCollection plugInCollection = (PlugInCollection)base["PlugIns"];
				return plugInCollection;
			}
		}
	}

	/// <summary>
	/// This is the collection of plug-ins elements from config file.
	/// It wrap PlugInConfigElement objects that inherits from ConfigurationElement class.
	/// </summary>
	public sealed class PlugInCollection : ConfigurationElementCollection
	{
		/// <summary>
		/// Customizes the collection behavior
		/// </summary>
		public PlugInCollection()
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
			return new PlugInConfigElement();
		}

		/// <summary>
		///	Extracts the element key
		/// </summary>
		/// <param name="element">Element to extract the key from</param>
		/// <returns>Element's key</returns>
		protected override object GetElementKey(System.Configuration.ConfigurationElement element)
		{
			return ((PlugInConfigElement)element).FullClassName;
		}

		/// <summary>
		/// Gets or sets the element at specified index
		/// </summary>
		public PlugInConfigElement this[int index]
		{
			get
			{
				return (PlugInConfigElement)BaseGet(index);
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
		public new PlugInConfigElement this[String Name]
		{
			get
			{
				return (PlugInConfigElement)BaseGet(Name);
			}
		}

		/// <summary>
		/// Gets the index of the specified Element element
		/// </summary>
		/// <param name="element"> The PlugInConfigElement element </param>
		public int IndexOf(PlugInConfigElement element)
		{
			return BaseIndexOf(element);
		}

		/// <summary>
		/// Adds an element to the collection
		/// </summary>
		/// <param name="element">Element to add</param>
		public void Add(PlugInConfigElement element)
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
		public void Remove(PlugInConfigElement element)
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
	public sealed class PlugInConfigElement : System.Configuration.ConfigurationElement
	{
		public PlugInConfigElement(string licensor, string application, int priority, string interfaceName, string assemblyOfInterface, string fullClassName, string assemblyName)
		{
			this.InterfaceName = interfaceName;
			this.AssemblyOfInterface = assemblyOfInterface;
			this.Licensor = licensor;
			this.Application = application;
			this.Priority = priority;
			this.FullClassName = fullClassName;
			this.AssemblyName = assemblyName;
		}

		public PlugInConfigElement()
		{}

		/// <summary>
		/// Interface implemented by plug-In (Example: IPlugIn)
		/// </summary>
		[ConfigurationProperty("interfaceName", IsRequired = true)]
		public string InterfaceName
		{
			get { return (string)this["interfaceName"]; }
			set { this["interfaceName"] = value; }
		}

		[ConfigurationProperty("assemblyOfInterface", IsRequired = true)]
		public string AssemblyOfInterface
		{
			get { return (string)this["assemblyOfInterface"]; }
			set { this["assemblyOfInterface"] = value; }
		}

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
