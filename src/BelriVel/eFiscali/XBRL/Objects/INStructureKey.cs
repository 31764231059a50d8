/*
 * Identifies an INStructure record by its StructureCode alone, stored in the base key's string
 * indexer under the INStructure name.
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
	public class INStructureKey : BaseBusinessKey
	{
		#region Construtors
	
		public INStructureKey() : 
			base("INStructure")
        {
		}
		
		public INStructureKey(INStructureKey businessKey) : 
			base(businessKey)
		{
		}
		
		/// <summary>
		/// Builds a ready key from the code, which is stored as given, null included.
		/// </summary>
		public INStructureKey(string structureCode) : 
			base("INStructure")
		{
			this["StructureCode"] = structureCode;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Reads and writes the same indexer entry the constructor fills.
		/// </summary>
		public string StructureCode
		{
			get { return (string)this["StructureCode"]; }
			set { this["StructureCode"] = value; }
		}
		
		#endregion
	}
}
