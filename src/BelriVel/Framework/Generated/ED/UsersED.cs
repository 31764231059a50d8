/*
 * Describes the Users entity to the framework: two tables, FW_Users and FW_UsersCompanies, with
 * their columns, lengths, nullability and key flags, and a Version timestamp column on each. It
 * also hangs an external FW_Companies table off FW_UsersCompanies and adds a relation joining
 * FW_Users.Code to FW_UsersCompanies.UserCode. The constructor only records names. The descriptors
 * are built in four overrides (MasterEntitiesDefinition, PrimaryEntitiesDefinition,
 * ExternalEntitiesDefinition and RelationEntitiesDefinition), which assign the private descriptor
 * fields. Each public property calls InternalMakeDefinition with the status its table belongs to
 * (MasterDefined, PrimaryDefined or FullDefined) before returning the matching field.
 * UsersDeserializationLevel adds only a public parameterless constructor to its base.
 */
#region Using directives

using System;
using System.Xml.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;

#endregion


namespace BelriVel.Framework.Generated.ED
{
/// <summary>
/// Entity Definition for the business object Users
/// </summary>
[System.Serializable()]
public class UsersED: EntityDefinition
{
    /// <summary>
    /// Gets the FW_UsersCompanies table definition.
    /// </summary>
    public ITableDescriptorView FW_UsersCompanies
    {
    	get
    	{
    		// PrimaryDefined is requested because _FW_UsersCompanies is assigned only in
    		// PrimaryEntitiesDefinition; returning the field without this call could hand back
    		// null.
    		InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
    		return this._FW_UsersCompanies;
    	}
    }

    /// <summary>
    /// Gets the FW_UsersCompanies table's CompanyCode field.
    /// </summary>
    public StringFieldDescriptor FW_UsersCompanies_CompanyCode
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
    		return this._FW_UsersCompanies_CompanyCode;
    	}
    }

    /// <summary>
    /// Gets the FW_UsersCompanies table's UserCode field.
    /// </summary>
    public StringFieldDescriptor FW_UsersCompanies_UserCode
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
    		return this._FW_UsersCompanies_UserCode;
    	}
    }

    /// <summary>
    /// Gets the FW_UsersCompanies table's Version field.
    /// </summary>
    public TimeStampFieldDescriptor FW_UsersCompanies_Version
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.PrimaryDefined);
    		return this._FW_UsersCompanies_Version;
    	}
    }

    /// <summary>
    /// Gets the FW_UsersCompanies table's external table FW_Companies.
    /// </summary>
    public IExternalTableDescriptorView FW_UsersCompanies_FW_Companies
    {
    	get
    	{
	    	// This getter asks for FullDefined rather than PrimaryDefined because its backing
	    	// field is set only in ExternalEntitiesDefinition, which itself reads the
	    	// FW_UsersCompanies table back from Tables.
	    	InternalMakeDefinition(EntityDefinitionStatus.FullDefined);
    		return this._FW_UsersCompanies_FW_Companies;
    	}
    }


    /// <summary>
    /// Backing fields for the FW_UsersCompanies descriptors. They stay null until
    /// PrimaryEntitiesDefinition runs, except the external table, which waits for
    /// ExternalEntitiesDefinition.
    /// </summary>
    private ITableDescriptorView _FW_UsersCompanies;
    private StringFieldDescriptor _FW_UsersCompanies_CompanyCode;
    private StringFieldDescriptor _FW_UsersCompanies_UserCode;
    private TimeStampFieldDescriptor _FW_UsersCompanies_Version;
    private IExternalTableDescriptorView _FW_UsersCompanies_FW_Companies;
    /// <summary>
    /// Gets the FW_Users table definition.
    /// </summary>
    public ITableDescriptorView FW_Users
    {
    	get
    	{
    		// FW_Users descriptors are requested at MasterDefined, matching
    		// MasterEntitiesDefinition, the only place their backing fields are assigned.
    		InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's Code field.
    /// </summary>
    public StringFieldDescriptor FW_Users_Code
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_Code;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's DBUser field.
    /// </summary>
    public StringFieldDescriptor FW_Users_DBUser
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_DBUser;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's DBPassword field.
    /// </summary>
    public StringFieldDescriptor FW_Users_DBPassword
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_DBPassword;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's Description field.
    /// </summary>
    public StringFieldDescriptor FW_Users_Description
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_Description;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's EMail field.
    /// </summary>
    public StringFieldDescriptor FW_Users_EMail
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_EMail;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's Password field.
    /// </summary>
    public StringFieldDescriptor FW_Users_Password
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_Password;
    	}
    }

    /// <summary>
    /// Gets the FW_Users table's Version field.
    /// </summary>
    public TimeStampFieldDescriptor FW_Users_Version
    {
    	get
    	{
	    	InternalMakeDefinition(EntityDefinitionStatus.MasterDefined);
    		return this._FW_Users_Version;
    	}
    }


    /// <summary>
    /// Backing fields for FW_Users, assigned only in MasterEntitiesDefinition; read them through
    /// the properties so InternalMakeDefinition is called first.
    /// </summary>
    private ITableDescriptorView _FW_Users;
    private StringFieldDescriptor _FW_Users_Code;
    private StringFieldDescriptor _FW_Users_DBUser;
    private StringFieldDescriptor _FW_Users_DBPassword;
    private StringFieldDescriptor _FW_Users_Description;
    private StringFieldDescriptor _FW_Users_EMail;
    private StringFieldDescriptor _FW_Users_Password;
    private TimeStampFieldDescriptor _FW_Users_Version;

    /// <summary>
    /// Initializes a new instance of UsersED class.
    /// </summary>
    public UsersED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
    {
        // The entity, business, data-layer and data-set names are full type names held as plain
        // strings, so renaming or moving one of those classes means editing the matching string
        // here. No table is built in the constructor.
        BaseName = "Users";
        BaseNamespace = "BelriVel.Framework.Generated";
        EntityName = "BelriVel.Framework.Generated.ED.UsersED";
        BusinessName = "BelriVel.Framework.Generated.BS.UsersBS";
        DataLayerName = "BelriVel.Framework.Generated.DL.UsersDL";
        DataSetName = "BelriVel.Framework.Generated.DL.UsersDataSet";
        TechnicalObjectsNamespace = "BelriVel.Framework.Generated.Objects";
        Description = "Users";
        StaticData = false;
    }
    /// <summary>
    /// Makes all master entities definition.
    /// </summary>
    protected override void MasterEntitiesDefinition()
    {
        // FW_Users table
        _FW_Users = CreateTable();
        // The descriptor is reached through the FW_Users property, which returns _FW_Users, so the
        // assignment on the line above has to come first. The alias "FW_Users" is also the table
        // name RelationEntitiesDefinition passes to CreateRelation.
        FW_Users.Alias = "FW_Users";
        FW_Users.DBName = "FW_Users";
        FW_Users.Description = "Users";
        AddTable(_FW_Users);

        // Code field

        _FW_Users_Code = FW_Users.CreateStringField();
        _FW_Users_Code.Alias = "Code";
        _FW_Users_Code.DBName = "Code";
        _FW_Users_Code.LabelDescription = "User Code";
        _FW_Users_Code.StatusBarDescription = "User Code";
        _FW_Users_Code.ToolTipDescription = "User Code";
        _FW_Users_Code.Nullable = false;
        // Code is the only key field of FW_Users and is non-nullable. Its length of 20 equals that
        // of FW_UsersCompanies.UserCode, the column the relation joins it to, so the two lengths
        // are kept equal.
        _FW_Users_Code.KeyField = true;
        _FW_Users_Code.Length = 20;
        _FW_Users_Code.AllowedChars = AllowedChars.All;
        _FW_Users_Code.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_Code);

        // DBUser field

        _FW_Users_DBUser = FW_Users.CreateStringField();
        _FW_Users_DBUser.Alias = "DBUser";
        _FW_Users_DBUser.DBName = "DBUser";
        _FW_Users_DBUser.LabelDescription = "DataBase User";
        _FW_Users_DBUser.StatusBarDescription = "DataBase User";
        _FW_Users_DBUser.ToolTipDescription = "DataBase User";
        _FW_Users_DBUser.Nullable = true;
        _FW_Users_DBUser.KeyField = false;
        _FW_Users_DBUser.Length = 20;
        _FW_Users_DBUser.AllowedChars = AllowedChars.All;
        _FW_Users_DBUser.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_DBUser);

        // DBPassword field

        _FW_Users_DBPassword = FW_Users.CreateStringField();
        _FW_Users_DBPassword.Alias = "DBPassword";
        _FW_Users_DBPassword.DBName = "DBPassword";
        _FW_Users_DBPassword.LabelDescription = "DataBase's Password";
        _FW_Users_DBPassword.StatusBarDescription = "DataBase's Password";
        _FW_Users_DBPassword.ToolTipDescription = "DataBase's Password";
        _FW_Users_DBPassword.Nullable = true;
        _FW_Users_DBPassword.KeyField = false;
        _FW_Users_DBPassword.Length = 80;
        _FW_Users_DBPassword.AllowedChars = AllowedChars.All;
        _FW_Users_DBPassword.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_DBPassword);

        // Description field

        _FW_Users_Description = FW_Users.CreateStringField();
        _FW_Users_Description.Alias = "Description";
        _FW_Users_Description.DBName = "Description";
        _FW_Users_Description.LabelDescription = "User's Description";
        _FW_Users_Description.StatusBarDescription = "User's Description";
        _FW_Users_Description.ToolTipDescription = "User's Description";
        _FW_Users_Description.Nullable = true;
        _FW_Users_Description.KeyField = false;
        _FW_Users_Description.Length = 40;
        _FW_Users_Description.AllowedChars = AllowedChars.All;
        _FW_Users_Description.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_Description);

        // EMail field

        _FW_Users_EMail = FW_Users.CreateStringField();
        _FW_Users_EMail.Alias = "EMail";
        _FW_Users_EMail.DBName = "EMail";
        _FW_Users_EMail.LabelDescription = "User's EMail";
        _FW_Users_EMail.StatusBarDescription = "User's EMail";
        _FW_Users_EMail.ToolTipDescription = "User's EMail";
        _FW_Users_EMail.Nullable = true;
        _FW_Users_EMail.KeyField = false;
        // At 255 characters, EMail is the longest string field in this entity; the others range
        // from 20 to 80.
        _FW_Users_EMail.Length = 255;
        _FW_Users_EMail.AllowedChars = AllowedChars.All;
        _FW_Users_EMail.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_EMail);

        // Password field

        _FW_Users_Password = FW_Users.CreateStringField();
        _FW_Users_Password.Alias = "Password";
        _FW_Users_Password.DBName = "Password";
        _FW_Users_Password.LabelDescription = "User's Password";
        _FW_Users_Password.StatusBarDescription = "User's Password";
        _FW_Users_Password.ToolTipDescription = "User's Password";
        _FW_Users_Password.Nullable = true;
        _FW_Users_Password.KeyField = false;
        _FW_Users_Password.Length = 80;
        _FW_Users_Password.AllowedChars = AllowedChars.All;
        _FW_Users_Password.ZeroFilled = false;

        FW_Users.AddField(_FW_Users_Password);

        // Version field

        _FW_Users_Version = FW_Users.CreateTimeStampField();
        _FW_Users_Version.Alias = "Version";
        _FW_Users_Version.DBName = "Version";
        _FW_Users_Version.Nullable = true;
        _FW_Users_Version.KeyField = false;

        // Once added, the same Version descriptor is assigned as the table's TimeStampField just
        // below, through the property that returns _FW_Users_Version.
        FW_Users.AddField(_FW_Users_Version);

        // Define TimeStampField

        FW_Users.TimeStampField = FW_Users_Version;
    }

    /// <summary>
    /// Makes all primary entities definition.
    /// </summary>
    protected override void PrimaryEntitiesDefinition()
    {
        // FW_UsersCompanies table
        _FW_UsersCompanies = CreateTable();
        // The string "FW_UsersCompanies" is also the key ExternalEntitiesDefinition uses to fetch
        // this table from Tables, and the name RelationEntitiesDefinition joins on, so these
        // strings have to stay in step.
        FW_UsersCompanies.Alias = "FW_UsersCompanies";
        FW_UsersCompanies.DBName = "FW_UsersCompanies";
        FW_UsersCompanies.Description = "Users's Companies";
        AddTable(_FW_UsersCompanies);

        // CompanyCode field

        _FW_UsersCompanies_CompanyCode = FW_UsersCompanies.CreateStringField();
        _FW_UsersCompanies_CompanyCode.Alias = "CompanyCode";
        _FW_UsersCompanies_CompanyCode.DBName = "CompanyCode";
        _FW_UsersCompanies_CompanyCode.LabelDescription = "Company Code";
        _FW_UsersCompanies_CompanyCode.StatusBarDescription = "Company Code";
        _FW_UsersCompanies_CompanyCode.ToolTipDescription = "Company Code";
        _FW_UsersCompanies_CompanyCode.Nullable = false;
        // CompanyCode and UserCode are both key fields and non-nullable, so a row is identified by
        // the pair; FW_UsersCompaniesKey exposes the same two parts.
        _FW_UsersCompanies_CompanyCode.KeyField = true;
        _FW_UsersCompanies_CompanyCode.Length = 50;
        _FW_UsersCompanies_CompanyCode.AllowedChars = AllowedChars.All;
        _FW_UsersCompanies_CompanyCode.ZeroFilled = false;

        FW_UsersCompanies.AddField(_FW_UsersCompanies_CompanyCode);

        // UserCode field

        _FW_UsersCompanies_UserCode = FW_UsersCompanies.CreateStringField();
        _FW_UsersCompanies_UserCode.Alias = "UserCode";
        _FW_UsersCompanies_UserCode.DBName = "UserCode";
        _FW_UsersCompanies_UserCode.LabelDescription = "User Code";
        _FW_UsersCompanies_UserCode.StatusBarDescription = "User Code";
        _FW_UsersCompanies_UserCode.ToolTipDescription = "User Code";
        _FW_UsersCompanies_UserCode.Nullable = false;
        _FW_UsersCompanies_UserCode.KeyField = true;
        // UserCode has length 20, the same as FW_Users.Code, which it is joined to in
        // RelationEntitiesDefinition.
        _FW_UsersCompanies_UserCode.Length = 20;
        _FW_UsersCompanies_UserCode.AllowedChars = AllowedChars.All;
        _FW_UsersCompanies_UserCode.ZeroFilled = false;

        FW_UsersCompanies.AddField(_FW_UsersCompanies_UserCode);

        // Version field

        _FW_UsersCompanies_Version = FW_UsersCompanies.CreateTimeStampField();
        _FW_UsersCompanies_Version.Alias = "Version";
        _FW_UsersCompanies_Version.DBName = "Version";
        _FW_UsersCompanies_Version.Nullable = true;
        _FW_UsersCompanies_Version.KeyField = false;

        // As with FW_Users, Version is added as a field and then set as this table's
        // TimeStampField.
        FW_UsersCompanies.AddField(_FW_UsersCompanies_Version);

        // Define TimeStampField

        FW_UsersCompanies.TimeStampField = FW_UsersCompanies_Version;
    }

    /// <summary>
    /// Makes all external entities definition.
    /// </summary>
    protected override void ExternalEntitiesDefinition()
    {
        // This method reads FW_UsersCompanies back from Tables by name, so it depends on
        // PrimaryEntitiesDefinition having already added that table.
        IExternalTableDescriptorView newTable;
        GenericFieldDescriptor gField;
        ITableDescriptorView table;

        // FW_UsersCompanies.FW_Companies table
        table = Tables["FW_UsersCompanies"];
       	// The external table is created from the FW_UsersCompanies descriptor and stored in the
       	// backing field before it is configured, so the FW_UsersCompanies_FW_Companies property
       	// returns this same object.
       	newTable = table.CreateExternalTable();
       	this._FW_UsersCompanies_FW_Companies = newTable;
        newTable.Alias = "FW_Companies";
        newTable.LocalAlias = "FW_Companies";
        // ExternalBusinessName names the companies business class by its full type name as a
        // string. ForeignTableAlias names the owning table.
        newTable.ExternalBusinessName = "BelriVel.Framework.Generated.BS.CompaniesBS";
        newTable.ForeignTableAlias = "FW_UsersCompanies";
        newTable.RelationType = RelationsType.LeftOuterJoin;
        // Both calls receive newTable after Alias, LocalAlias, ExternalBusinessName,
        // ForeignTableAlias and RelationType are set, so moving them earlier would pass a partly
        // configured descriptor.
        newTable.DBName = GetExternalTableDBName(newTable);
        newTable.SubstituteStatement = GetExternalTableSubstituteStatement(newTable);
       	// After registration, the bind below pairs the local CompanyCode with the external table's
       	// Code field. For example, a FW_UsersCompanies row with CompanyCode "C01" is matched to
       	// the company whose Code is "C01".
       	table.AddExternalTable(newTable);

        // indicate expresion in Where clause
        newTable.ExternalBinds.Add("CompanyCode", GetExternalField(newTable, "Code"));

        // Of the external table's fields, only Description is added as a column here; Code is
        // fetched just for the bind above.
        gField = CreateExternalField(newTable, "Description");
        newTable.AddField(gField);
    }

    /// <summary>
    /// Makes all relation entities definition.
    /// </summary>
    protected override void RelationEntitiesDefinition()
    {
        // The one-element arrays pair FW_Users.Code with FW_UsersCompanies.UserCode. For example,
        // the user "ADMIN" relates to each FW_UsersCompanies row whose UserCode is "ADMIN". Both
        // table names must match the aliases set in the definition methods above.
        IRelationDescriptorView relation;
        relation = CreateRelation("FW_Users", "FW_UsersCompanies" , new string[]{"Code"}, new string[]{"UserCode"});
        relation.Description = "UsersCompanies";
        relation.Type = RelationsType.LeftOuterJoin;
        AddRelation(relation);
    }
}

/// <summary>
/// Deserialization Level class for the business object Users
/// </summary>
[System.Serializable()]
public class UsersDeserializationLevel: BelriVel.Framework.DeserializationLevels.DeserializationLevel
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of UsersDeserializationLevel class.
    /// </summary>
    public UsersDeserializationLevel() : base() {}

    #endregion
}

}
