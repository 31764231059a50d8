/*
 * Identifies an INSituationRowDetails record by three parts, INSituationProgr, INRowProgr and
 * INRowDetailProgr, kept in the base key's string indexer under the INSituationRowDetails name;
 * the typed properties read and write those same entries.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
	[Serializable]
	public class INSituationRowDetailsKey : BaseBusinessKey
	{

		#region Construtors
	
		public INSituationRowDetailsKey() : 
			base("INSituationRowDetails")
        {
		}
		
		/// <summary>
		/// Copy constructor; the copying itself is done by BaseBusinessKey.
		/// </summary>
		public INSituationRowDetailsKey(INSituationRowDetailsKey businessKey) : 
			base(businessKey)
		{
		}
		
		/// <summary>
		/// Parts are taken in the order situation, row, row detail, whereas INSituationRowsKey
		/// takes row first, so check argument order when building one key from the other.
		/// </summary>
		public INSituationRowDetailsKey(AlrilixInt iNSituationProgr, AlrilixInt iNRowProgr, AlrilixInt iNRowDetailProgr) : 
			base("INSituationRowDetails")
		{
			this["INSituationProgr"] = iNSituationProgr;
			this["INRowProgr"] = iNRowProgr;
			this["INRowDetailProgr"] = iNRowDetailProgr;
		}
		

		#endregion
		
		#region Properties
		
		public AlrilixInt INSituationProgr
		{
			// The cast assumes the entry holds an AlrilixInt, which is what the constructor and
			// setter store.
			get { return (AlrilixInt)this["INSituationProgr"]; }
            set { this["INSituationProgr"] = value; }
		}
		
		public AlrilixInt INRowProgr
		{
			get { return (AlrilixInt)this["INRowProgr"]; }
            set { this["INRowProgr"] = value; }
		}
		
		public AlrilixInt INRowDetailProgr
		{
			get { return (AlrilixInt)this["INRowDetailProgr"]; }
            set { this["INRowDetailProgr"] = value; }
		}
		
		#endregion
	}
}
