/*
 * Defines the stored model for grouped UI behavior settings and a repository that caches and saves
 * that model per id. Typed element classes hold a value plus null and inherit flags, and expose
 * the value as text through ValueName so that XML serialization can round-trip it. Lists of these
 * elements sit in BehaviorSettingsData, the payload that a BehaviorSettings wraps.
 * BehaviorsRepository is a process-wide singleton that keeps settings in a dictionary by id and
 * loads the per-id file on a cache miss. It writes one file per id through the strategy chosen at
 * construction, which GetConfiguredStrategy fixes to XML, and settings must be in the cache before
 * SaveById writes them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms ;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using BelriVel.Framework;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Utilities;

//
// Each control contains the following called behaviors
// MouseDoubleClick
// MouseLeftClick
// MouseMiddleClick
// MouseRightClick
//
// The Main class BehaviorSettings contains the definition
// of the groupd behaviors. An example is the Grid standard behavior 
//
// In the code there is an example of how to extend the behaviors
// In order to have control on the behaviors an ID is used to pilot the settings
// This ID need to be shared with the behaviors consumers. The standard consumers
// are the UltraGrids. This applies to the UltraGrid standard behaviors and the
// add behaviors, after the controls are inited the developper must set the behaviors id
// in order to use them.
//

namespace BelriVel.Framework.Behaviors
{

	/// <summary>
	/// A value identified by a base id and an element id, with flags that mark it as explicitly
	/// null or as inheriting from the element named by inheritBaseId and inheritElementId. Binary
	/// and SOAP formatters copy its private fields, while XmlSerializer goes through its public
	/// properties.
	/// </summary>
	[Serializable]
	public class BehaviorElement
	{
		/// <summary>
		/// Leaves every field at its default (null strings, false flags); XmlSerializer and the
		/// derived parameterless constructors rely on it.
		/// </summary>
		public BehaviorElement()
		{
		}

		public BehaviorElement(string baseId, string elementId, object value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
		{
			this.baseId = baseId;
			this.elementId = elementId;
			this.value = value;
			this.isNull = isNull;
			this.inherit = inherit;
			this.inheritBaseId = inheritBaseId;
			this.inheritElementId = inheritElementId;
		}

		/// <summary>
		/// Plain value: neither null nor inheriting, with empty inherit ids.
		/// </summary>
		public BehaviorElement(string baseId, string elementId, object value): 
			this(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Inheriting element: the value stays null and inherit is true, and the source element is
		/// named by the two inherit ids.
		/// </summary>
		public BehaviorElement(string baseId, string elementId, string inheritBaseId, string inheritElementId): 
			this(baseId, elementId, null, false, true, inheritBaseId, inheritElementId)
		{
		}

		/// <summary>
		/// Explicit null element: isNull is true, the value is null and nothing is inherited.
		/// </summary>
		public BehaviorElement(string baseId, string elementId): 
			this(baseId, elementId, null, true, false, string.Empty, string.Empty)
		{
		}

		[XmlIgnore]
		private string baseId           ; 
		[XmlIgnore]
		private string elementId        ; 


		/// <summary>
		/// Holds the boxed typed value; subclasses cast it back, so it must match their type
		/// parameter.
		/// </summary>
		[XmlIgnore]
		private object value             ; 
		[XmlIgnore]
		private bool   isNull            ; 
		[XmlIgnore]
		private bool   inherit           ; 
		[XmlIgnore]
		private string inheritBaseId     ; 
		[XmlIgnore]
		private string inheritElementId  ; 


		[SoapIgnore()]
		public string BaseId
		{
			get {return baseId;}
			set {baseId=value;}
		}
		[SoapIgnore()]
		public string ElementId
		{
			get {return elementId;}
			set {elementId=value;}
		}

		/// <summary>
		/// XmlIgnore keeps the untyped object out of XML; the value travels as text through
		/// ValueName instead, and the setter of ValueName rebuilds it on load.
		/// </summary>
		[SoapIgnore()]
		[XmlIgnore]
		public object Value
		{
			get {return value;}
			set {this.value=value;}
		}
		[SoapIgnore()]
		public virtual string ValueName
		{
			// Concatenating with string.Empty turns a null Value into "" instead of throwing;
			// otherwise it yields Value.ToString(), so 5 becomes "5".
			get {return (string.Empty + Value);}
			// The base setter stores the text itself, so an untyped element reloads its value as a
			// string.
			set {Value = value;}
		}
		public bool IsNull
		{
			get {return isNull;}
			set {isNull=value;}
		}
		[SoapIgnore()]
		public bool Inherit
		{
			get {return inherit;}
			set {inherit=value;}
		}
		[SoapIgnore()]
		public string InheritBaseId
		{
			get {return inheritBaseId;}
			set {inheritBaseId=value;}
		}
		[SoapIgnore()]
		public string InheritElementId
		{
			get {return inheritElementId;}
			set {inheritElementId=value;}
		}
	}

	/// <summary>
	/// Typed element for a value of type T; only the setter of ValueName differs, parsing text into
	/// T so that an XML load restores a typed value.
	/// </summary>
	[Serializable]
	public class BehaviorEnumElement<T> : BehaviorElement
	{
		public BehaviorEnumElement()
		{
		}

		public BehaviorEnumElement(string baseId, string elementId, T value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorEnumElement(string baseId, string elementId, T value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}

		[SoapIgnore()]
		public override string ValueName
		{
			get { return base.ValueName; }
			// The incoming text is converted to T by BehaviorSettings.ConvertFromString and
			// replaces Value; the getter keeps the base ToString form.
			set {Value = BehaviorSettings.ConvertFromString<T>(value);}
		}
	}

	[Serializable]
	public class BehaviorColor: BehaviorEnumElement<Color>
	{
		public BehaviorColor()
		{
		}

		public BehaviorColor(string baseId, string elementId, Color value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorColor(string baseId, string elementId, Color value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}

		[SoapIgnore()]
		public override string ValueName
		{
			// Unboxes Value as a Color, so Value must hold one, and returns Color.Name: a known
			// name such as "Red", or the ARGB hex digits for a custom color; the setter turns that
			// text back through ConvertFromString<Color>.
			get {return ((Color)Value).Name;}
			set {Value = BehaviorSettings.ConvertFromString<Color>(value);}
		}
	}

	[Serializable]
	public class BehaviorKey: BehaviorEnumElement<Keys>
	{
		public BehaviorKey()
		{
		}

		public BehaviorKey(string baseId, string elementId, Keys value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorKey(string baseId, string elementId, Keys value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}


		/// <summary>
		/// This Keys-typed Value hides the inherited object Value and unboxes through base.Value,
		/// so a Keys value must be stored. ValueName is not overridden here, so the text
		/// round-trips through Keys.ToString, for example "Control, A", and
		/// ConvertFromString&lt;Keys&gt;.
		/// </summary>
		public Keys Value
		{
			get {return (Keys)base.Value;}
			set {base.Value = value;}
		}
	}

	[Serializable]
	public class BehaviorBool: BehaviorEnumElement<bool>
	{
		public BehaviorBool()
		{
		}

		public BehaviorBool(string baseId, string elementId, bool value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorBool(string baseId, string elementId, bool value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}
		[SoapIgnore()]
		public override string ValueName
		{
			get {return base.ValueName;}
			// bool.Parse accepts "True" or "false" in any letter case, which matches the
			// "True"/"False" produced by the getter; any other text throws FormatException.
			set {Value = bool.Parse(value);}
		}
	}

	[Serializable]
	public class BehaviorInt: BehaviorEnumElement<int>
	{
		public BehaviorInt()
		{
		}

		public BehaviorInt(string baseId, string elementId, int value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorInt(string baseId, string elementId, int value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}
		[SoapIgnore()]
		public override string ValueName
		{
			get {return base.ValueName;}
			// int.Parse and the getter's ToString both use the current culture, and a number
			// outside the Int32 range throws OverflowException.
			set {Value = int.Parse(value);}
		}
	}

	[Serializable]
	public class BehaviorFloat: BehaviorEnumElement<float>
	{
		public BehaviorFloat()
		{
		}

		public BehaviorFloat(string baseId, string elementId, float value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorFloat(string baseId, string elementId, float value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}
		[SoapIgnore()]
		public override string ValueName
		{
			get {return base.ValueName;}
			// float.Parse uses the current culture. A file written where 1.5 prints as "1,5"
			// reloads correctly only under a culture with the same decimal separator.
			set {Value = float.Parse(value);}
		}
	}

	/// <summary>
	/// Font has no public parameterless constructor, so XmlSerializer cannot write it directly;
	/// ValueName carries it as SOAP-formatted text inside the XML.
	/// </summary>
	[Serializable]
	public class BehaviorFont: BehaviorEnumElement<Font>
	{
		public BehaviorFont()
		{
		}

		public BehaviorFont(string baseId, string elementId, Font value, bool isNull, bool inherit, string inheritBaseId, string inheritElementId)
			:base(baseId, elementId, value, isNull, inherit, inheritBaseId, inheritElementId)
		{
		}

		public BehaviorFont(string baseId, string elementId, Font value): 
			base(baseId, elementId, value, false, false, string.Empty, string.Empty)
		{
		}
		[SoapIgnore()]
		public override string ValueName
		{
			get 
			{					
				// SOAP-serializes the Font into memory and decodes the bytes with
				// Encoding.Default, the system code page. Reading back must use the same encoding
				// to recover the same bytes.
				SoapFormatter serializer = new SoapFormatter();
				MemoryStream serializationBuffer = new MemoryStream();
				serializer.Serialize(serializationBuffer, this.Value);   
				return System.Text.Encoding.Default.GetString(serializationBuffer.ToArray());
			}
			set 
			{ 
				try 
				{
					SoapFormatter serializer = new SoapFormatter();
					// The behavior binder limits which types deserialization may create from the
					// stored text.
					serializer.Binder = new BehaviorSerializationBinder();
					Value = (Font)serializer.Deserialize(new MemoryStream(System.Text.Encoding.Default.GetBytes(value)));				
 				}
				catch(Exception )
				{
					// Failures, including rejected types or malformed text, propagate to the
					// caller, such as the XML deserializer that is loading the file.
					throw;
				}
			}
		}
	}

	/// <summary>
	/// Concrete list types with public parameterless constructors give XmlSerializer a fixed
	/// element type for each collection.
	/// </summary>
	[Serializable]
	public class BehaviorElementsList: List<BehaviorElement>
	{ 
		public BehaviorElementsList()
		{
		}
	}

	[Serializable]
	public class BehaviorColorsList: List<BehaviorColor>
	{ 
		public BehaviorColorsList()
		{
		}
	}

	[Serializable]
	public class BehaviorKeysList: List<BehaviorKey>
	{ 
		public BehaviorKeysList()
		{
		}
	}

	[Serializable]
	public class BehaviorBoolsList: List<BehaviorBool>
	{ 
		public BehaviorBoolsList()
		{
		}
	}

	[Serializable]
	public class BehaviorIntsList: List<BehaviorInt>
	{ 
		public BehaviorIntsList()
		{
		}
	}

	[Serializable]
	public class BehaviorFloatsList: List<BehaviorFloat>
	{ 
		public BehaviorFloatsList()
		{
		}
	}

	[Serializable]
	public class BehaviorFontsList: List<BehaviorFont>
	{ 
		public BehaviorFontsList()
		{
		}
	}

	/// <summary>
	/// The payload of one settings group: its id plus one list per element type. The serialization
	/// strategies write and read this object, and BehaviorSettings wraps it.
	/// </summary>
	[Serializable]
	public class BehaviorSettingsData
	{
		/// <summary>
		/// Chains with an empty id so that every list exists even when XmlSerializer creates the
		/// object before filling it.
		/// </summary>
		public BehaviorSettingsData() : this("")
		{
		}

		/// <summary>
		/// All seven lists start empty rather than null, though the property setters can still
		/// replace them with null.
		/// </summary>
		public BehaviorSettingsData(string id)
		{
			this.id = id;
			this.behaviorElements = new BehaviorElementsList();
			this.behaviorColors = new BehaviorColorsList();
			this.behaviorKeys = new BehaviorKeysList();
			this.behaviorBools = new BehaviorBoolsList();
			this.behaviorInts = new BehaviorIntsList();
			this.behaviorFloats = new BehaviorFloatsList();
			this.behaviorFonts = new BehaviorFontsList();
		}

		[XmlIgnore]
		private string				id             	 ; 
		[XmlIgnore]
		private BehaviorElementsList behaviorElements;
		[XmlIgnore]
		private BehaviorColorsList behaviorColors;
		[XmlIgnore]
		private BehaviorKeysList behaviorKeys;
		[XmlIgnore]
		private BehaviorBoolsList behaviorBools;
		[XmlIgnore]
		private BehaviorIntsList behaviorInts;
		[XmlIgnore]
		private BehaviorFloatsList behaviorFloats;
		[XmlIgnore]
		private BehaviorFontsList behaviorFonts;

		[SoapIgnore()]
		public string Id 
		{
			get {return id;}
			set {id=value;}
		}
		[SoapIgnore()]
		public BehaviorElementsList BehaviorElements 
		{
			get {return behaviorElements;}
			set {behaviorElements=value;}
		}
		[SoapIgnore()]
		public BehaviorColorsList BehaviorColors 
		{
			get {return behaviorColors;}
			set {behaviorColors=value;}
		}
		[SoapIgnore()]
		public BehaviorKeysList BehaviorKeys 
		{
			get {return behaviorKeys;}
			set {behaviorKeys=value;}
		}
		[SoapIgnore()]
		public BehaviorBoolsList BehaviorBools 
		{
			get {return behaviorBools;}
			set {behaviorBools=value;}
		}
		[SoapIgnore()]
		public BehaviorIntsList BehaviorInts 
		{
			get {return behaviorInts;}
			set {behaviorInts=value;}
		}
		[SoapIgnore()]
		public BehaviorFloatsList BehaviorFloats 
		{
			get {return behaviorFloats;}
			set {behaviorFloats=value;}
		}
		[SoapIgnore()]
		public BehaviorFontsList BehaviorFonts 
		{
			get {return behaviorFonts;}
			set {behaviorFonts=value;}
		}
	}

	/// <summary>
	/// 
	/// Summary description for BehaviorsRepository.
	/// </summary>
	/// <example>
	///   string id ="yyy" 
	///   BehaviorSettings settings += BehaviorsRepository.NewBehavior(id);
	///   BehaviorsRepository.Instance.SaveById(id);
	///   BehaviorSettings settings2 = BehaviorsRepository.Instance.GetBehaviorById(id);
	/// </example>
	public class BehaviorsRepository
	{
		/// <summary>
		/// One repository per process, created by the static field initializer; an exception in its
		/// constructor surfaces as a TypeInitializationException on first access.
		/// </summary>
		public static BehaviorsRepository Instance
		{
			get {return instance;}
		}

		/// <summary>
		/// Creates settings through BehaviorFactory without caching or saving them; pass the result
		/// to AddBehavior and then to SaveById to store it.
		/// </summary>
		public static BehaviorSettings NewBehavior(string id)
		{
			return BehaviorFactory.Create(id);
		}

		/// <summary>
		/// Checks the cache first, then the disk: a hit returns the cached object, and a miss reads
		/// the per-id file if it exists and caches the result. Returns null when neither has the
		/// id; nothing is cached then, so a later call checks the disk again. A null id throws
		/// ArgumentNullException from the dictionary.
		/// </summary>
		public BehaviorSettings GetBehaviorById(string id)
		{
			BehaviorSettings retValue = null;

			if (behaviorsCollection.ContainsKey(id))
			{
				retValue = (BehaviorSettings)behaviorsCollection[id];
			}
			else
			{
				string fileName = GetSerializedFileName(id);

				if (File.Exists(fileName))
				{
					using(Stream sr = File.OpenRead(fileName))
					{
						retValue = serializationStrategyInstance.Deserialize(sr);
					}
				}

				if (retValue!=null)
				{
					behaviorsCollection.Add(id, retValue);
				}
			}

			return retValue;
		}

		/// <summary>
		/// Adds to the cache only and writes nothing; Dictionary.Add throws ArgumentException if
		/// the id is already cached.
		/// </summary>
		public void AddBehavior(BehaviorSettings settings)
		{
			behaviorsCollection.Add(settings.Id, settings);
		}

		public void RemoveBehavior(BehaviorSettings settings)
		{
			if (settings!=null)
			{
				RemoveBehavior(settings.Id);
			}
		}

		public void RemoveBehavior(string id)
		{
			// Removes both the cached entry and the file, so the id exists in neither place
			// afterwards.
			RemoveFromCollection(id);
			string fileName = GetSerializedFileName(id);
			// Delete the file from the hard drive
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}
		}

		/// <summary>
		/// Remove from collection.
		/// </summary>
		/// <param name="id">The id.</param>
		public void RemoveFromCollection(string id)
		{
			// Drops only the cached copy; the file stays, so the next GetBehaviorById reloads it
			// from disk.
			if (behaviorsCollection.ContainsKey(id))
			{
				behaviorsCollection.Remove(id);
			}
		}

		public bool ExistBehavior(BehaviorSettings settings)
		{
			bool retValue = false;

			if (settings!=null)
			{
				retValue = ExistBehavior(settings.Id);
			}

			return retValue;
		}

		public bool ExistBehavior(string id)
		{
			bool retValue = false;

			// A null id counts as absent. Otherwise the cache is checked before the file, so an id
			// that is saved but not yet loaded also counts as existing.
			if (id!=null)
			{
				retValue = behaviorsCollection.ContainsKey(id);
				if (!retValue)
				{
					string fileName = GetSerializedFileName(id);
					retValue = File.Exists(fileName);
				}

			}
			return retValue;
		}

		public void SaveById(string id)
		{
			// Does nothing unless the id is cached, so settings must first pass through
			// AddBehavior or GetBehaviorById. FileMode.Create replaces any earlier file.
			if (behaviorsCollection.ContainsKey(id))
			{
				string fileName = GetSerializedFileName(id);
				using(Stream sr = File.Open(fileName, FileMode.Create))
				{
					serializationStrategyInstance.Serialize(sr, behaviorsCollection[id]);
				}
			}
		}

		public SerializationStrategy ActualStrategy
		{
			get {return actualStrategy;}
		}

		public string GetSerializedFileName(string id)
		{
			// Changes the configured base file's extension to the strategy's extension, then
			// inserts the id just before that extension. Example: base "behaviors.cfg", XML
			// strategy and id "grid1" give "behaviors.xml", then "behaviorsgrid1.xml".
			string actualFile =  SystemSettings.BehaviorsFile;
			actualFile = Path.ChangeExtension(actualFile, serializationStrategyInstance.FileExtension);
			return actualFile.Insert(actualFile.Length - Path.GetExtension(actualFile).Length, id);
		}

		private static SerializationStrategy GetConfiguredStrategy()
		{
			// Always Xml, so the Binary and SOAP branches of the constructor are never taken.
			SerializationStrategy retValue = SerializationStrategy.Xml;

			return retValue;
		}

		private static BehaviorsRepository instance = new BehaviorsRepository();
		private SerializationStrategy actualStrategy;
		private IBehaviorSerializationStrategy serializationStrategyInstance;
		/// <summary>
		/// Cache of added or loaded settings keyed by id; the files hold only what SaveById last
		/// wrote.
		/// </summary>
		private Dictionary<string, BehaviorSettings> behaviorsCollection;

		private BehaviorsRepository()
		{
			try
			{
				actualStrategy = GetConfiguredStrategy();
				// The chosen strategy fixes both the file format and the file extension for the
				// repository's lifetime; unknown values fall back to XML.
				switch (actualStrategy)
				{
					case SerializationStrategy.Binary:
						serializationStrategyInstance = new BinarySerializationStrategy();
						break;
					case SerializationStrategy.Soap:
						serializationStrategyInstance = new SOAPSerializationStrategy();
						break;
					case SerializationStrategy.Xml:
					default:
						serializationStrategyInstance = new XMLSerializationStrategy();
						break;
				}
				behaviorsCollection = new Dictionary<string,BehaviorSettings>();
			}
			catch (Exception )
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Summary description for UIBehaviorKey.
	/// </summary>
	public class UIBehaviorKey
	{
		private string id;

		/// <summary>
		/// Immutable holder of a behavior id, set once at construction.
		/// </summary>
		public UIBehaviorKey(string id)
		{
			this.id = id;
		}

		/// <summary>
		/// Gets the id.
		/// </summary>
		/// <value>The id.</value>
		public string Id
		{
			get {return id;}
		}
	}

	#region Serialization Helpers classes

	/// <summary>
	/// Summary description for SOAPSerializationStrategy.
	/// </summary>
	internal class SOAPSerializationStrategy: IBehaviorSerializationStrategy
	{
		// The SOAP Serializer has only the "Serialize" and "Deserialize" methods
		private IFormatter formatter;             // SOAP serializer/deserializer
	    public SOAPSerializationStrategy()
	    {
			// One formatter is created per strategy and reused for every call, with the behavior
			// binder limiting the types that deserialization may create.
			formatter = new SoapFormatter();  // constructor creates serializer
			formatter.Binder = new BehaviorSerializationBinder();
		}

		public  void Serialize(Stream strm, BehaviorSettings settings)  
		{
			// Writes only the wrapped data object, not the BehaviorSettings itself; Deserialize
			// wraps the data again in a new BehaviorSettings.
			formatter.Serialize(strm, settings.behaviorData);
		}

		public BehaviorSettings Deserialize(Stream strm)  
		{
			return new BehaviorSettings((BehaviorSettingsData)formatter.Deserialize(strm));
		}
		public string FileExtension
		{
			get {return "soap";}
		}
	}

	/// <summary>
	/// Summary description for BinarySerializationStrategy.
	/// </summary>
	internal class BinarySerializationStrategy: IBehaviorSerializationStrategy
	{
		private IFormatter formatter;             // Binary serializer/deserializer

		public BinarySerializationStrategy()
		{
			formatter = new BinaryFormatter();        // create Binary serializer/deserializer
			formatter.Binder = new BehaviorSerializationBinder();
		}

		/// <summary>
		/// Saves the settings.
		/// </summary>
		/// <param name="settings">The settings.</param>
		public    void Serialize(Stream strm, BehaviorSettings settings)
		{
			formatter.Serialize(strm, settings.behaviorData);
		}

		/// <summary>
		/// Gets the settings.
		/// </summary>
		/// <returns></returns>
		public BehaviorSettings Deserialize(Stream strm)  
		{
			// Open a file stored with Binary serializer
			return new BehaviorSettings((BehaviorSettingsData)formatter.Deserialize(strm));			
		}
		public string FileExtension
		{
			get {return "bin";}
		}
	}

	/// <summary>
	/// Restricts binary deserialization to the types that behavior settings contain.
	/// </summary>
	internal sealed class BehaviorSerializationBinder: BelriVel.Framework.Serialization.FrameworkTypesBinder
	{
		/// <summary>
		/// Besides the primitive types, the list names FontStyle and GraphicsUnit because a
		/// serialized Font carries its style and unit as well as its name and size.
		/// </summary>
		public BehaviorSerializationBinder()
			: base(new string[] {
				"System.String", "System.Boolean", "System.Int32", "System.Single",
				"System.Drawing.Color", "System.Drawing.Font", "System.Drawing.FontStyle", "System.Drawing.GraphicsUnit",
				"System.Windows.Forms.Keys" }, "Type not allowed in behavior settings: ")
		{
		}
	}

	/// <summary>
	/// Summary description for XMLSerializationStrategy.
	/// </summary>
	internal class XMLSerializationStrategy: IBehaviorSerializationStrategy
	{
		/// <summary>
		/// XmlSerializer writes the public read/write properties of BehaviorSettingsData and of its
		/// elements. Element values go through ValueName as text because Value is XmlIgnore'd, and
		/// no binder takes part on this path.
		/// </summary>
		public     void Serialize(Stream strm, BehaviorSettings settings)
		{
			try 
			{
				XmlSerializer serializer = new XmlSerializer(typeof(BehaviorSettingsData));
				serializer.Serialize(strm, settings.behaviorData);	
			}
			catch (Exception )
			{
				throw;
			}
		}

		public    BehaviorSettings Deserialize(Stream strm)  
		{
			// The XML deserializer in the Framework takes some more attention.
			XmlSerializer serializer = new XmlSerializer(typeof(BehaviorSettingsData));
			// On load, the ValueName setter of each typed element parses its text back into a
			// typed Value; a stream that does not match BehaviorSettingsData throws
			// InvalidOperationException.
			return new BehaviorSettings((BehaviorSettingsData)serializer.Deserialize(strm));			
		}
		public string FileExtension
		{
			get {return "xml";}
		}

	}
	#endregion
}
