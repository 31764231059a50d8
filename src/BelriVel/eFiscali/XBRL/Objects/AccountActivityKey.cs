using System;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Business key implementation for the table AccountActivity.
	/// </summary>
	[Serializable()]
	public class AccountActivityKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public AccountActivityKey() : base("AccountActivity")
		{
		}

		/// <summary>
		/// Copy constructor 
		/// </summary>
		/// <param name="businessKey">The business key to copy</param>
		public AccountActivityKey(AccountActivityKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Constructor with key members.
		/// </summary>
        /// <param name="activityCode"> of type String </param>
        /// <param name="companyCode"> of type String </param>
		public AccountActivityKey(string activityCode, string companyCode) : base("AccountActivity")
		{
			// The names given to the indexer must match the AccountActivity properties
			// ActivityCode and CompanyCode, since the key members carry exactly those names.
			this["ActivityCode"] = activityCode;
			this["CompanyCode"] = companyCode;
		}
		#endregion

		#region Key properties
        /// <summary>
        /// ActivityCode
        /// </summary>
        /// <value>String</value>
        public string ActivityCode
        {
            // The cast throws InvalidCastException if a value of another type was stored under
            // this name. A stored null casts to null.
            get { return (string)this["ActivityCode"]; }
            set { this["ActivityCode"] = value; }
        }

        /// <summary>
        /// CompanyCode
        /// </summary>
        /// <value>String</value>
        public string CompanyCode
        {
            get { return (string)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }

		#endregion
	}
}
