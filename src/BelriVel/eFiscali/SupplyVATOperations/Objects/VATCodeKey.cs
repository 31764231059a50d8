/*
 * Business key for VAT codes with four components stored through the base indexer: company group
 * code, VAT year, source application type and VAT code. The base is built with the name "VATCode",
 * and each typed property casts the indexer value for its own component.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Key Class
	[Serializable()]
	public class VATCodeKey : BaseBusinessKey
	{
		public VATCodeKey() : base("VATCode"){}
		public VATCodeKey(VATCodeKey businessKey) : base(businessKey){}
		/// <summary>
		/// Stores the four components by name; the group code and year use the same component names
		/// as in the attachment balance key.
		/// </summary>
		public VATCodeKey(string companyGroupCode, AlrilixInt vATYear, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType sourceApplType, string vATCodeCode) : base("VATCode")
		{
	   		this["CompanyGroupCode"] = companyGroupCode;
	   		this["VATYear"] = vATYear;
	   		this["SourceApplType"] = sourceApplType;
	   		this["VATCodeCode"] = vATCodeCode;
		}
		public string CompanyGroupCode
		{
			get { return (string)this["CompanyGroupCode"]; }
			set { this["CompanyGroupCode"] = value; }
		}
		public AlrilixInt VATYear
		{
			get { return (AlrilixInt)this["VATYear"]; }
			set { this["VATYear"] = value; }
		}
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
		{
			get { return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType)this["SourceApplType"]; }
			set { this["SourceApplType"] = value; }
		}
		/// <summary>
		/// Getter and setter use the indexer name "VATCodeCode", which matches the name the
		/// constructor writes.
		/// </summary>
		public string VATCodeCode
		{
			get { return (string)this["VATCodeCode"]; }
			set { this["VATCodeCode"] = value; }
		}
	}
	#endregion Key Class
}
