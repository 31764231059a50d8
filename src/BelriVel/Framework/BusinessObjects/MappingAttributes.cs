using System;

namespace BelriVel.Framework.BusinessObjects
{

#region Attribute base

	public abstract class MappingAttributeBase : Attribute
	{
		private string element;

		protected MappingAttributeBase(string element)
		{
			this.element = element;
		}

		protected MappingAttributeBase()
		{
		}

		public string AliasElement
		{
			get
			{
				return this.element;
			}
			set
			{
				this.element = value;
			}
		}
	}

#endregion

	// Como la mayoría de las propiedades son campos de campos se suele utilizar en las propiedades de los campos.

#region Mapping Field

	[AttributeUsage(AttributeTargets.Property)]
	public sealed class MappingFieldAttribute : MappingAttributeBase
	{
		private readonly BindingFieldInfo fieldInfo;

		#region Constructor

		public MappingFieldAttribute(string elementName, string fieldName): base(elementName)
		{
			fieldInfo = new BindingFieldInfo(elementName, fieldName);
		}

		// Forma estesa dei generatori precedenti: oltre a elemento e campo porta la descrizione completa del campo,
		// che qui non serve (la danno i descrittori dell'entita'); conta solo il legame elemento / campo.
		public MappingFieldAttribute(string elementName, string fieldName, PersistenceType persistenceType, BelriVel.Framework.BaseBusiness.FieldStates fieldState,
			string format, string mask, string labelDescription, string typeName, int decimals, int length, bool nullable, int minValue, int maxValue,
			string defaultValue, string externalElement, string externalField, string toolTipDescription, bool readOnly,
			string extra1, string extra2, string extra3) : this(elementName, fieldName)
		{
		}

		#endregion

		public BindingFieldInfo FieldInfo
		{
			get
			{
				return this.fieldInfo;
			}
		}

		/// <summary>
		/// Il campo mappato non va aggiornato sul database.
		/// </summary>
		public bool FieldNotUpdatable { get; set; }
	}

	/// <summary>Come il valore della proprieta' mappata si lega alla riga (forma estesa di MappingField)</summary>
	public enum PersistenceType
	{
		PersistentField,
		NotPersistent,
		InitialValueRelated,
		RowPropertyRelated
	}

#endregion

	// Como en la mayoría de los compoentes solo se cunfiguran fila / elemento botón / no se define campo y el campo
	//	se embebe con el nombre del elemento. En el caso de usar "." en el dataMember se entenderá lo usrá como elemento
	//	y la parte que quede fuera será el campo.

#region Mapping ExternalField

	// En la forma: elemento.campo / elem1.elem2.campo.
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class MappingExternalFieldAttribute : MappingAttributeBase
	{
		private const char separator = '.';

		private readonly string elementPath;
		private readonly BindingFieldInfo fieldInfo;

		public MappingExternalFieldAttribute (string dataMember)
		{
			elementPath = dataMember.Remove(dataMember.LastIndexOf(separator));

			string element = elementPath;
			// último campo del path
			string field = dataMember.Substring(dataMember.LastIndexOf(separator) + 1);

			int index = elementPath.LastIndexOf(separator);

			if (index > -1)
			{
				// último campo del path
				element = elementPath.Substring(index + 1);
			}

			fieldInfo = new BindingFieldInfo(element, field);
		}

		public string ElementPath
		{
			get
			{
				return this.elementPath;
			}
		}

		public BindingFieldInfo FieldInfo
		{
			get
			{
				return this.fieldInfo;
			}
		}
	}

#endregion

#region MappingCharact

	public abstract class DelegateFieldAttributeBase : MappingAttributeBase
	{
		private readonly string aliasfield;

		protected DelegateFieldAttributeBase(string element, string field): base(element)
		{
			this.aliasfield = field;
		}

		public string Aliasfield
		{
			get
			{
				return this.aliasfield;
			}
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ValidatingFieldAttribute : DelegateFieldAttributeBase
	{
		public ValidatingFieldAttribute(string element, string field): base(element, field)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class GetFieldStateAttribute : DelegateFieldAttributeBase
	{
		public GetFieldStateAttribute(string element, string field): base(element, field)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ValidatedFieldAttribute : DelegateFieldAttributeBase
	{
		public ValidatedFieldAttribute(string element, string field): base(element, field)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class GetFieldValueAttribute : DelegateFieldAttributeBase
	{
		public GetFieldValueAttribute(string element, string field): base(element, field)
		{
		}
	}

#endregion

	// El ItemType se utiliza para saber que tipo de elementos contiene una colección
	// también podría ser util saber el tipo base de un bussiness de un plural

#region ItemType

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class ElementTypeAttribute : Attribute
	{
		private Type mItemType;

		public ElementTypeAttribute(Type itemType)
		{
			mItemType = itemType;
		}

		public Type ItemType
		{
			get { return mItemType; }
		}
	}

#endregion

#region MappingElement

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public sealed class MappingElementAttribute : MappingAttributeBase
	{
		private bool isMaster;

		public MappingElementAttribute(string aliasElement): base(aliasElement)
		{
		}

		public MappingElementAttribute(string aliasElement, bool isMaster): this(aliasElement)
		{
			this.isMaster = isMaster;
		}

		public bool IsMaster
		{
			get
			{
				return this.isMaster;
			}

			set
			{
				this.isMaster = value;
			}
		}
	}

#endregion

#region MappingBusiness

	// Es igual que el MappingElement pero cuando más claro mejor.
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public sealed class MappingBusinessAttribute : MappingAttributeBase
	{
		public MappingBusinessAttribute(string element): base(element)
		{
		}
	}

#endregion

#region MappingExternalField

	// Define un elemento fuera del maestro. No es necesario
	// para ciertas operaciones física pero siempre es más seguro definirlo.
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public sealed class MappingExternalElementAttribute : MappingAttributeBase
	{
		public MappingExternalElementAttribute(string element): base(element)
		{
		}
	}

#endregion
}
