/*
 * Collects the telematic supply numbers to process, each with a boolean format flag, plus the VAT
 * year they belong to. The list keeps the order supplies were added in, and the dictionary holds
 * the flag for each supply number. Both add methods write to both collections, so a number already
 * present makes Dictionary.Add throw ArgumentException.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations
{
	public class VatFileSuppliesToPrecess
	{
		#region Fields

		AlrilixInt vatYear;
		List<int> telematicSupplies;
		Dictionary<int, bool> telematicSuppliesDic;
		#endregion

		#region Constructors

		public VatFileSuppliesToPrecess()
		{
			this.telematicSupplies = new List<int>();
			this.telematicSuppliesDic = new Dictionary<int, bool>();
		}

		#endregion
		#region Public Methods

		public void AddTelematicSupply(int supplyNumber, bool formatType = true)
		{
			this.telematicSupplies.Add(supplyNumber);
			telematicSuppliesDic.Add(supplyNumber, formatType);
		}

		public void AddTelematicSupplies(List<int> supplies, bool formatType = true)
		{
			foreach (int supply in supplies)
			{
				this.telematicSupplies.Add(supply);
				telematicSuppliesDic.Add(supply, formatType);
			}
		}

		#endregion

		#region Properties

		public List<int> TelematicSupplies
		{
			get { return this.telematicSupplies; }
		}

		/// <summary>
		/// Throws KeyNotFoundException for a number that was never added.
		/// </summary>
		public bool GetFormatType(int supplyNumber)
		{
			return telematicSuppliesDic[supplyNumber];
		}

		/// <summary>
		/// Unlike the add methods, assigning through the indexer inserts an unknown number into the
		/// flags only and leaves TelematicSupplies unchanged. It returns the value just stored.
		/// </summary>
		public bool SetFormatType(int supplyNumber, bool value)
		{
			return telematicSuppliesDic[supplyNumber] = value;
		}


		public AlrilixInt VatYear
		{
			get
			{
				return vatYear;
			}

			set
			{
				vatYear = value;
			}
		}

		#endregion
	}
}
