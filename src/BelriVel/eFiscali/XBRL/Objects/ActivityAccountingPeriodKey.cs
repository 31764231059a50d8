/*
 * Business key for the ActivityAccountingPeriod element. It stores CompanyCode, ActivityCode and
 * AccountingPeriod as named entries through the base indexer, and typed properties cast those
 * entries back on read.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Messages;


namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	public class ActivityAccountingPeriodKey : BaseBusinessKey
	{
		public ActivityAccountingPeriodKey()
			: base( "ActivityAccountingPeriod" )
		{
		}

		/// <summary>
		/// Builds the key from an existing key by passing it to the base constructor.
		/// </summary>
		public ActivityAccountingPeriodKey( ActivityAccountingPeriodKey businessKey )
			: base( businessKey )
		{
		}

		/// <summary>
		/// Sets all three key parts at once, under the same names the properties read.
		/// </summary>
		public ActivityAccountingPeriodKey( string companyCode, string activityCode, AlrilixInt accountingPeriod )
			: base( "ActivityAccountingPeriod" )
		{
			this["CompanyCode"] = companyCode;
			this["ActivityCode"] = activityCode;
			this["AccountingPeriod"] = accountingPeriod;
		}

		public string CompanyCode
		{
			get { return ( string )this["CompanyCode"]; }
			set { this["CompanyCode"] = value; }
		}

		public string ActivityCode
		{
			get { return ( string )this["ActivityCode"]; }
			set { this["ActivityCode"] = value; }
		}

		public AlrilixInt AccountingPeriod
		{
			get { return ( AlrilixInt )this["AccountingPeriod"]; }
			set { this["AccountingPeriod"] = value; }
		}
	}
}
