/*
 * Represents one serializable detail row of a customer or supplier balance over a
 * BLBalanceCustSupplRowsRow, exposing a transaction count, a taxable amount and a VAT amount
 * through the base mapped-property helpers. It also carries an unmapped integer, PCBasket, which
 * is changed only by setPCBasket and is copied into clones by CloneRow. GetObjectData and the
 * streaming constructor handle only the three mapped fields, so PCBasket comes back as 0 after
 * deserialization.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// BLBalanceCustSupplRows object
	/// </summary>
	[Serializable]
	public class BLBalanceCustSupplRows : BaseElementItemRow<BLBalanceCustSupplRowsRow>
	{
		private AlrilixInt _TransactionsNumber;
		private AlrilixMoneyAmount _TaxableAmount;
		private AlrilixAmount _VATAmount;
		/// <summary>
		/// Kept in memory only; it has no mapping attribute and is not serialized.
		/// </summary>
		private int _PCBasket;

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSupplRows(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
			// Only three entries are read; PCBasket keeps the int default of 0 here.
			_TransactionsNumber = (AlrilixInt)info.GetValue("_TransactionsNumber", typeof(AlrilixInt));
			_TaxableAmount = (AlrilixMoneyAmount)info.GetValue("_TaxableAmount", typeof(AlrilixMoneyAmount));
			_VATAmount = (AlrilixAmount)info.GetValue("_VATAmount", typeof(AlrilixAmount));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BLBalanceCustSupplRows() : base()
		{
		}

		/// <summary>
		/// Constructor on a BLBalanceCustSupplRowsRow
		/// </summary>
		public BLBalanceCustSupplRows(BLBalanceCustSupplRowsRow row, IBaseElementRows parentObject) : base(row, parentObject)
		{
		}

		/// <summary>
		/// Constructor on a BLBalanceCustSupplRowsRow
		/// </summary>
		public BLBalanceCustSupplRows(BLBalanceCustSupplRowsRow row) : base(row)
		{
		}

		/// <summary>
		/// Property TransactionsNumber
		/// </summary>
		[MappingField("BLBalanceCustSupplRows", "TransactionsNumber")]
		public AlrilixInt TransactionsNumber
		{
			get
			{
				return GetPropertyValue<AlrilixInt>("TransactionsNumber", _TransactionsNumber);
			}
			set
			{
				SetPropertyValue<AlrilixInt>(value, "TransactionsNumber", ref _TransactionsNumber);
			}
		}

		/// <summary>
		/// Property TaxableAmount
		/// </summary>
		[MappingField("BLBalanceCustSupplRows", "TaxableAmount")]
		public AlrilixMoneyAmount TaxableAmount
		{
			get
			{
				return GetPropertyValue<AlrilixMoneyAmount>("TaxableAmount", _TaxableAmount);
			}
			set
			{
				SetPropertyValue<AlrilixMoneyAmount>(value, "TaxableAmount", ref _TaxableAmount);
			}
		}

		/// <summary>
		/// Property VATAmount
		/// </summary>
		[MappingField("BLBalanceCustSupplRows", "VATAmount")]
		public AlrilixAmount VATAmount
		{
			get
			{
				return GetPropertyValue<AlrilixAmount>("VATAmount", _VATAmount);
			}
			set
			{
				SetPropertyValue<AlrilixAmount>(value, "VATAmount", ref _VATAmount);
			}
		}

		public int PCBasket
        {
			get
            {
				return _PCBasket;
            }
        }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("_TransactionsNumber", _TransactionsNumber);
			info.AddValue("_TaxableAmount", _TaxableAmount);
			info.AddValue("_VATAmount", _VATAmount);
		}

		/// <summary>
		/// The only way to change PCBasket from outside, since the property has no setter.
		/// </summary>
		public void setPCBasket(int value)
        {
			this._PCBasket = value;
        }

		public override IBaseElementRow CloneRow(RowCloningInformation info)
        {
			// The base clone does not know about PCBasket, so it is copied across afterwards; the
			// cast relies on the base returning a row of this same type, and without the copy
			// every clone would carry 0.
			IBaseElementRow retRow = base.CloneRow(info);
			((BLBalanceCustSupplRows)retRow)._PCBasket = _PCBasket;
			return retRow;
        }

	}

}
