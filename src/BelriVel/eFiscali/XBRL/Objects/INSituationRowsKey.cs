/*
 * Identifies an INSituationRows record by INRowProgr and INSituationProgr, kept in the base key's
 * indexer under the INSituationRows name; the same two indexer names are also parts of
 * INSituationRowDetailsKey.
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
	public class INSituationRowsKey : BaseBusinessKey
	{

		#region Construtors
	
		public INSituationRowsKey() : 
			base("INSituationRows")
        {
		}
		
		public INSituationRowsKey(INSituationRowsKey businessKey) : 
			base(businessKey)
		{
		}
		
		/// <summary>
		/// Takes the row number first and the situation number second, the reverse of
		/// INSituationRowDetailsKey, although both write the same indexer names.
		/// </summary>
		public INSituationRowsKey(AlrilixInt iNRowProgr, AlrilixInt iNSituationProgr) : 
			base("INSituationRows")
		{
			this["INRowProgr"] = iNRowProgr;
			this["INSituationProgr"] = iNSituationProgr;
		}
		

		#endregion
		
		#region Properties
		
		public AlrilixInt INRowProgr
		{
			get { return (AlrilixInt)this["INRowProgr"]; }
            set { this["INRowProgr"] = value; }
		}
		
		public AlrilixInt INSituationProgr
		{
			get { return (AlrilixInt)this["INSituationProgr"]; }
            set { this["INSituationProgr"] = value; }
		}
		
		#endregion
	
	}
}
