using System;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	/// <summary>
	/// Oggetto Chiave per il sistema della tabella LocationMaster
	/// </summary>
	[Serializable()]
	public class LocationMasterKey : BaseBusinessKey
	{
		/// <summary>
		/// Questo costruttore viene chiamato dalla classe padre in caso di deserializzazione
		/// </summary>
		public LocationMasterKey()
			: base("LocationMaster")
		{
		}

		/// <summary>
		/// Questo costruttore viene chiamato dalla classe padre in caso di clone
		/// </summary>
		public LocationMasterKey(LocationMasterKey businessKey)
			: base(businessKey)
		{
		}

		/// <summary>
		/// Questo costruttore può essere invocato quando la chiave non è composta da oggetti data container
		/// </summary>
		public LocationMasterKey(string companyCode, string locationCode)
			: base("LocationMaster")
		{
			// CompanyCode and LocationCode together form the key. These entry names must match the
			// ones read by the properties below.
			base["CompanyCode"] = companyCode;
			base["LocationCode"] = locationCode;
		}

		/// <summary>
		/// CompanyCode
		/// </summary>
		public string CompanyCode
		{
			// A null entry comes back as null. An entry of another type makes the cast throw
			// InvalidCastException.
			get { return (string) base["CompanyCode"]; }
			set { base["CompanyCode"] = value; }
		}

		/// <summary>
		/// LocationCode
		/// </summary>
		public string LocationCode
		{
			get { return (string) base["LocationCode"]; }
			set { base["LocationCode"] = value; }
		}
	}
}
