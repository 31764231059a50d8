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
/// Class for the business object FW_UsersCompanies
/// </summary>
[System.Serializable()]
public class FW_UsersCompanies: BaseElementItemRow<BelriVel.Framework.Generated.DL.FW_UsersCompaniesRow>
{
    /// <summary>
    /// Property CompanyCode
    /// </summary>
    [MappingFieldAttribute("FW_UsersCompanies", "CompanyCode")]
    public string CompanyCode
    {
        get
        {
            return GetPropertyValue<string>("CompanyCode", this._CompanyCode);
        }
        set
        {
            SetPropertyValue<string>(value, "CompanyCode", ref this._CompanyCode);
        }
    }

    private string _CompanyCode;
    /// <summary>
    /// Property UserCode
    /// </summary>
    [MappingFieldAttribute("FW_UsersCompanies", "UserCode")]
    public string UserCode
    {
        get
        {
            return GetPropertyValue<string>("UserCode", this._UserCode);
        }
        set
        {
            SetPropertyValue<string>(value, "UserCode", ref this._UserCode);
        }
    }

    private string _UserCode;
    /// <summary>
    /// Property FW_Companies_Description
    /// </summary>
    [MappingFieldAttribute("FW_UsersCompanies", "FW_Companies_Description")]
    public string FW_Companies_Description
    {
        get
        {
            return GetPropertyValue<string>("FW_Companies_Description", this._FW_Companies_Description);
        }
        set
        {
            SetPropertyValue<string>(value, "FW_Companies_Description", ref this._FW_Companies_Description);
        }
    }

    private string _FW_Companies_Description;

    /// <summary>
    /// Initializes a new instance of FW_UsersCompanies class.
    /// </summary>
    /// <param name="info">Info for deserialization</param>
    /// <param name="context">Streaming context</param>
    public FW_UsersCompanies(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
        _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
        _UserCode = (string)info.GetValue("_UserCode", typeof(string));
        _FW_Companies_Description = (string)info.GetValue("_FW_Companies_Description", typeof(string));
    }

    /// <summary>
    /// Initializes a new instance of FW_UsersCompanies class.
    /// </summary>
    public FW_UsersCompanies() : base() {}
    /// <summary>
    /// Initializes a new instance of FW_UsersCompanies class.
    /// </summary>
    public FW_UsersCompanies(BelriVel.Framework.Generated.DL.FW_UsersCompaniesRow row, BelriVel.Framework.BusinessObjects.IBaseElementRows parentObject) : base(row, parentObject) {}

    /// <summary>
    /// Initializes a new instance of FW_UsersCompanies class.
    /// </summary>
    public FW_UsersCompanies(BelriVel.Framework.Generated.DL.FW_UsersCompaniesRow row) : base(row) {}

    /// <summary>
    /// GetObjectData. Serializes this entity row
    /// Note that is necesary to make this public when serailization mechanism uses reflection
    /// </summary>
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
        base.GetObjectData(info, context);
        info.AddValue("_CompanyCode", (object)this._CompanyCode);
        info.AddValue("_UserCode", (object)this._UserCode);
        info.AddValue("_FW_Companies_Description", (object)this._FW_Companies_Description);
    }
}
}
