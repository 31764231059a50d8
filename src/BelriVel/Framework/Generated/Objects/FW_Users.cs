/*
 * Business-object row for one FW_Users record, built over the generated FW_UsersRow type. Each
 * string property is tied to an FW_Users column by MappingFieldAttribute. Reads and writes go
 * through the base class's GetPropertyValue and SetPropertyValue, with the column name and the
 * backing field. FW_UsersCompaniess holds the related FW_UsersCompanies rows in a plain field. The
 * serialization constructor and GetObjectData read and write the same seven keys, one per backing
 * field, after the base class handles its own part.
 */
#region Using directives

using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;

#endregion


namespace BelriVel.Framework.Generated.Objects
{
/// <summary>
/// Class for the business object FW_Users
/// </summary>
[System.Serializable()]
public class FW_Users: BaseElementItemRow<BelriVel.Framework.Generated.DL.FW_UsersRow>
{
    /// <summary>
    /// Property Code
    /// </summary>
    [MappingFieldAttribute("FW_Users", "Code")]
    public string Code
    {
        get
        {
            // The getter passes GetPropertyValue the property name and the cached field, and
            // returns whatever the base class gives back, not _Code directly.
            return GetPropertyValue<string>("Code", this._Code);
        }
        set
        {
            // The field is passed by ref, so any store into _Code happens inside SetPropertyValue.
            // The name "Code" is the same one the getter and the MappingFieldAttribute use.
            SetPropertyValue<string>(value, "Code", ref this._Code);
        }
    }

    private string _Code;
    /// <summary>
    /// Property DBUser
    /// </summary>
    [MappingFieldAttribute("FW_Users", "DBUser")]
    public string DBUser
    {
        get
        {
            return GetPropertyValue<string>("DBUser", this._DBUser);
        }
        set
        {
            SetPropertyValue<string>(value, "DBUser", ref this._DBUser);
        }
    }

    private string _DBUser;
    /// <summary>
    /// Property DBPassword
    /// </summary>
    [MappingFieldAttribute("FW_Users", "DBPassword")]
    public string DBPassword
    {
        get
        {
            return GetPropertyValue<string>("DBPassword", this._DBPassword);
        }
        set
        {
            SetPropertyValue<string>(value, "DBPassword", ref this._DBPassword);
        }
    }

    private string _DBPassword;
    /// <summary>
    /// Property Description
    /// </summary>
    [MappingFieldAttribute("FW_Users", "Description")]
    public string Description
    {
        get
        {
            return GetPropertyValue<string>("Description", this._Description);
        }
        set
        {
            SetPropertyValue<string>(value, "Description", ref this._Description);
        }
    }

    private string _Description;
    /// <summary>
    /// Property EMail
    /// </summary>
    [MappingFieldAttribute("FW_Users", "EMail")]
    public string EMail
    {
        get
        {
            return GetPropertyValue<string>("EMail", this._EMail);
        }
        set
        {
            SetPropertyValue<string>(value, "EMail", ref this._EMail);
        }
    }

    private string _EMail;
    /// <summary>
    /// Property Password
    /// </summary>
    [MappingFieldAttribute("FW_Users", "Password")]
    public string Password
    {
        get
        {
            return GetPropertyValue<string>("Password", this._Password);
        }
        set
        {
            SetPropertyValue<string>(value, "Password", ref this._Password);
        }
    }

    private string _Password;
    /// <summary>
    /// FW_UsersCompaniess object
    /// </summary>
    [MappingElementAttribute("FW_UsersCompanies")]
    public FW_UsersCompaniess FW_UsersCompaniess
    {
        get
        {
            // Unlike the column properties, this one skips GetPropertyValue and SetPropertyValue
            // and reads and writes its field directly. MappingElementAttribute names
            // FW_UsersCompanies as the related element.
            return this._FW_UsersCompaniess;
        }
        set
        {
            this._FW_UsersCompaniess = value;
        }
    }

    private FW_UsersCompaniess _FW_UsersCompaniess;

    /// <summary>
    /// Initializes a new instance of FW_Users class.
    /// </summary>
    /// <param name="info">Info for deserialization</param>
    /// <param name="context">Streaming context</param>
    public FW_Users(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
        // Each key read here must equal a key written in GetObjectData, or the lookup in the
        // SerializationInfo fails. Values come back as object and are cast to the field types.
        _Code = (string)info.GetValue("_Code", typeof(string));
        _DBUser = (string)info.GetValue("_DBUser", typeof(string));
        _DBPassword = (string)info.GetValue("_DBPassword", typeof(string));
        _Description = (string)info.GetValue("_Description", typeof(string));
        _EMail = (string)info.GetValue("_EMail", typeof(string));
        _Password = (string)info.GetValue("_Password", typeof(string));
        // The whole child collection is restored as one serialized object under a single key.
        _FW_UsersCompaniess = (FW_UsersCompaniess)info.GetValue("_FW_UsersCompaniess", typeof(FW_UsersCompaniess));
    }

    /// <summary>
    /// Initializes a new instance of FW_Users class.
    /// </summary>
    public FW_Users() : base() {}
    /// <summary>
    /// Initializes a new instance of FW_Users class.
    /// </summary>
    public FW_Users(BelriVel.Framework.Generated.DL.FW_UsersRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject) : base(row, parentObject) {}

    /// <summary>
    /// Initializes a new instance of FW_Users class.
    /// </summary>
    public FW_Users(BelriVel.Framework.Generated.DL.FW_UsersRow row) : base(row) {}

    /// <summary>
    /// GetObjectData. Serializes this entity row
    /// Note that is necesary to make this public when serailization mechanism uses reflection
    /// </summary>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        // The base class writes its own data first, mirroring the serialization constructor, which
        // calls base(info, context) before reading the keys below. No Version value is written,
        // since this class has no Version property.
        base.GetObjectData(info, context);
        info.AddValue("_Code", (object)this._Code);
        info.AddValue("_DBUser", (object)this._DBUser);
        info.AddValue("_DBPassword", (object)this._DBPassword);
        info.AddValue("_Description", (object)this._Description);
        info.AddValue("_EMail", (object)this._EMail);
        info.AddValue("_Password", (object)this._Password);
        info.AddValue("_FW_UsersCompaniess", (object)this._FW_UsersCompaniess);
    }
}
}
