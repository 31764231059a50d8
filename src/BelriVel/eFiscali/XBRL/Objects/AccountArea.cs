/*
 * Holds one account area row as a serializable business object, together with the key type that
 * identifies it. Each property reads through GetPropertyValue, passing its name and backing field,
 * and writes through SetPropertyValue by reference. MappingField links each property to a column
 * of the AccountArea table. GetObjectData writes the backing fields under fixed names, and the
 * serialization constructor reads them back under the same names. CreateBusinessKey supplies an
 * AccountAreaKey, which stores AreaCode and CompanyCode in the base key's indexer under those
 * column names.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.Objects
{
/// <summary>
/// The entity wrapper for a single AccountAreaRow. It can be built from a row, from a row with a
/// parent collection, or from serialized data.
/// </summary>
[Serializable()]
public class AccountArea : BaseElementItemRow<AccountAreaRow>
{
	#region public Constructor

	/// <summary>
	/// Costruttore dell'entità
	/// </summary>
	public AccountArea()
	{
	}
	/// <summary>
	/// Costruttore dell'entità
	/// </summary>
	public AccountArea(AccountAreaRow row, IBaseElementRows parentObject) : base(row, parentObject)
	{
	}
	#endregion

	#region public Constructor

	/// <summary>
	/// Costruttore dell'entità
	/// </summary>
	public AccountArea(System.Runtime.Serialization.SerializationInfo info,
						   System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		// Assegnazione dei valori di tutte le variabili membro dell'entità
		_AreaCode = (String) info.GetValue("_AreaCode", typeof(String));
		// Each name read here must match a name written in GetObjectData. If a name is missing,
		// SerializationInfo.GetValue throws a SerializationException.
		_AreaDescription = (String) info.GetValue("_AreaDescription", typeof(String));
		_CompanyCode = (String) info.GetValue("_CompanyCode", typeof(String));
		_MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
		_MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
		_UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
		_UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
		// The enum is stored under its own type and read back under that same type, so both sides
		// must keep to AreaTypeIndicator.
		_AreaTypeIndicator = (AreaTypeIndicator) info.GetValue("_AreaTypeIndicator", typeof(AreaTypeIndicator));
		_CompanyMaster_CompanyName = (String) info.GetValue("_CompanyMaster_CompanyName", typeof(String));
	}
	#endregion


	/// <summary>
	/// Costruttore dell'entità
	/// </summary>
	public AccountArea(AccountAreaRow row) : base(row)
	{
	}
	#region variabili private dell'entità AccountArea generata dal modello

	/// <summary>
	/// These fields are passed to GetPropertyValue and updated by reference in SetPropertyValue.
	/// They are also the values written out by GetObjectData.
	/// </summary>
	private String _AreaCode;
	private String _AreaDescription;
	private String _CompanyCode;
	private AlrilixDateTime _MadeDate;
	private AlrilixInt _MadeUser;
	private AlrilixDateTime _UpdateDate;
	private AlrilixInt _UpdateUser;
	private AreaTypeIndicator _AreaTypeIndicator;
	private String _CompanyMaster_CompanyName;

	#endregion

	#region proprietà dell'entità AccountArea generate dal modello
	/// <summary>
	/// The string given to GetPropertyValue and SetPropertyValue must match the property name, and
	/// MappingField ties the property to the AreaCode column of AccountArea.
	/// </summary>
	[MappingField("AccountArea", "AreaCode")]
	public String AreaCode
	{
		get
		{
			return (String) GetPropertyValue("AreaCode", _AreaCode);
		}
		set
		{
			SetPropertyValue(value, "AreaCode", ref _AreaCode);
		}
	}

	[MappingField("AccountArea", "AreaDescription")]
	public String AreaDescription
	{
		get
		{
			return (String) GetPropertyValue("AreaDescription", _AreaDescription);
		}
		set
		{
			SetPropertyValue(value, "AreaDescription", ref _AreaDescription);
		}
	}

	[MappingField("AccountArea", "CompanyCode")]
	public String CompanyCode
	{
		get
		{
			return (String) GetPropertyValue("CompanyCode", _CompanyCode);
		}
		set
		{
			SetPropertyValue(value, "CompanyCode", ref _CompanyCode);
		}
	}

	[MappingField("AccountArea", "MadeDate")]
	public AlrilixDateTime MadeDate
	{
		get
		{
			return (AlrilixDateTime) GetPropertyValue("MadeDate", _MadeDate);
		}
		set
		{
			SetPropertyValue(value, "MadeDate", ref _MadeDate);
		}
	}

	[MappingField("AccountArea", "MadeUser")]
	public AlrilixInt MadeUser
	{
		get
		{
			return (AlrilixInt) GetPropertyValue("MadeUser", _MadeUser);
		}
		set
		{
			SetPropertyValue(value, "MadeUser", ref _MadeUser);
		}
	}

	[MappingField("AccountArea", "UpdateDate")]
	public AlrilixDateTime UpdateDate
	{
		get
		{
			return (AlrilixDateTime) GetPropertyValue("UpdateDate", _UpdateDate);
		}
		set
		{
			SetPropertyValue(value, "UpdateDate", ref _UpdateDate);
		}
	}

	[MappingField("AccountArea", "UpdateUser")]
	public AlrilixInt UpdateUser
	{
		get
		{
			return (AlrilixInt) GetPropertyValue("UpdateUser", _UpdateUser);
		}
		set
		{
			SetPropertyValue(value, "UpdateUser", ref _UpdateUser);
		}
	}

	/// <summary>
	/// AccountAreaDL sets this column to Contabile by default on new rows. ThereIsOnlyOneArea reads
	/// the column to detect a single Contabile area.
	/// </summary>
	[MappingField("AccountArea", "AreaTypeIndicator")]
	public AreaTypeIndicator AreaTypeIndicator
	{
		get
		{
			return (AreaTypeIndicator) GetPropertyValue("AreaTypeIndicator", _AreaTypeIndicator);
		}
		set
		{
			SetPropertyValue(value, "AreaTypeIndicator", ref _AreaTypeIndicator);
		}
	}

	[MappingField("AccountArea", "CompanyMaster_CompanyName")]
	public String CompanyMaster_CompanyName
	{
		get
		{
			return (String) GetPropertyValue("CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
		}
		set
		{
			SetPropertyValue(value, "CompanyMaster_CompanyName", ref _CompanyMaster_CompanyName);
		}
	}

	#endregion


	/// <summary>
	/// Metodo che completa la serializzazione aggiungendo le variabili locali della classe
	/// </summary>
	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		// Aggiunta delle proprietà dell'entità alla fine della serializzazione
		base.GetObjectData(info, context);
		
		// Aggiunta delle proprietà di classe
		info.AddValue("_AreaCode", _AreaCode);
		// The base data is written first, then each field under the same name the serialization
		// constructor reads back.
		info.AddValue("_AreaDescription", _AreaDescription);
		info.AddValue("_CompanyCode", _CompanyCode);
		info.AddValue("_MadeDate", _MadeDate);
		info.AddValue("_MadeUser", _MadeUser);
		info.AddValue("_UpdateDate", _UpdateDate);
		info.AddValue("_UpdateUser", _UpdateUser);
		info.AddValue("_AreaTypeIndicator", _AreaTypeIndicator);
		info.AddValue("_CompanyMaster_CompanyName", _CompanyMaster_CompanyName);
	
	}

	/// <summary>
	/// Creazione dell'oggetto chiave
	/// </summary>
	protected override BaseBusinessKey CreateBusinessKey()
	{
		// Built with the parameterless constructor, so this method sets no AreaCode or CompanyCode
		// values.
		BaseBusinessKey businessKey = new AccountAreaKey();
		return businessKey;
	}	
}
}

namespace BelriVel.eFiscali.XBRL.Objects
{
/// <summary>
/// Identifies an account area by the pair AreaCode and CompanyCode. Both values are kept in the
/// base key's indexer under their column names, not in fields.
/// </summary>
[Serializable()]
public class AccountAreaKey : BaseBusinessKey
{
	/// <summary>
	/// Passes "AccountArea" as the entity name; no key values are assigned.
	/// </summary>
	public AccountAreaKey() : base("AccountArea")
	{
	}
	/// <summary>
	/// Costruisce la chiave dell'entità
	/// </summary>
	/// <param name="businessKey">Chiave dell'entità</param>
	public AccountAreaKey(AccountAreaKey businessKey) : base(businessKey)
	{
	}

	/// <summary>
	/// Costruisce la chiave dell'entità
	/// </summary>
	public AccountAreaKey(string areaCode, string companyCode) :
	base("AccountArea")
	{
		// For example, new AccountAreaKey("A1", "C01") stores "A1" under "AreaCode" and "C01"
		// under "CompanyCode".
		this["AreaCode"] = areaCode;
		this["CompanyCode"] = companyCode;
	}

	/// <summary>
	/// Sets and gets the AreaCode
	/// </summary>
	public string AreaCode
	{
		get
		{
			// A direct cast: if a non-string value is stored under "AreaCode", this throws an
			// InvalidCastException.
			return (string) this["AreaCode"];
		}
		set
		{
			this["AreaCode"] = value;
		}
	}
	/// <summary>
	/// Sets and gets the CompanyCode
	/// </summary>
	public string CompanyCode
	{
		get
		{
			// Reads the same indexer entry that the two-argument constructor fills; the same cast
			// rule applies.
			return (string) this["CompanyCode"];
		}
		set
		{
			this["CompanyCode"] = value;
		}
	}
}
}
