/*
 * Data types used for CEE account situations. They include parameter holders for bulk removal and
 * for situation progress numbers, and an amount row per balance sheet item whose identity is its
 * item code alone. Alongside these are an item account holder that starts with zeroed amounts, and
 * an exception and warning type. The only logic is the summed TotalAmount and the item-code
 * equality used for hashing and comparison.
 */
using System;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;

namespace BelriVel.eFiscali.XBRL.BS
{
	/// <summary>
	/// Holds the group and company codes for a bulk removal; it has no defaults and no validation.
	/// </summary>
	public class RemoveAllCompanyAccountSituationCeeParams
	{
		private string companyGroupCode;
		private string companyCode;

		public string CompanyGroupCode
		{
			get { return this.companyGroupCode; }
			set { this.companyGroupCode = value; }
		}

		public string CompanyCode
		{
			get { return this.companyCode; }
			set { this.companyCode = value; }
		}
	}

	/// <summary>
	/// Only the item code is set by the constructor; the company, situation, model and amount
	/// fields keep their defaults until assigned.
	/// </summary>
	public class SituationCEERowsAmount
	{
		private string companyGroupCode;
		private string companyCode;
		private string accountSituationCode;
		private string balanceSheetModelCode;
		private string balanceSheetItemCode;
		private AlrilixDecimal balanceSheetCEEAccount;
		private AlrilixDecimal adjustmentAmount;
		private AlrilixDecimal balanceSheetCEERoundedUnitAccount;

		public SituationCEERowsAmount( string balanceSheetItemCode )
		{
			this.balanceSheetItemCode = balanceSheetItemCode;
		}

		public string CompanyGroupCode
		{
			get { return this.companyGroupCode; }
			set { this.companyGroupCode = value; }
		}

		public string CompanyCode
		{
			get { return this.companyCode; }
			set { this.companyCode = value; }
		}

		public string AccountSituationCode
		{
			get { return this.accountSituationCode; }
			set { this.accountSituationCode = value; }
		}

		public string BalanceSheetModelCode
		{
			get { return this.balanceSheetModelCode; }
			set { this.balanceSheetModelCode = value; }
		}

		public string BalanceSheetItemCode
		{
			get { return this.balanceSheetItemCode; }
			set { this.balanceSheetItemCode = value; }
		}

		public AlrilixDecimal BalanceSheetCEEAccount
		{
			get { return this.balanceSheetCEEAccount; }
			set { this.balanceSheetCEEAccount = value; }
		}

		public AlrilixDecimal AdjustmentAmount
		{
			get { return this.adjustmentAmount; }
			set { this.adjustmentAmount = value; }
		}

		/// <summary>
		/// Computed on each read and never stored. For example, a CEE account of 1000 and an
		/// adjustment of -25 give 975. The rounded unit account is not included.
		/// </summary>
		public AlrilixDecimal TotalAmount
		{
			get { return this.balanceSheetCEEAccount + this.adjustmentAmount; }
		}

		public AlrilixDecimal BalanceSheetCEERoundedUnitAccount
		{
			get { return this.balanceSheetCEERoundedUnitAccount; }
			set { this.balanceSheetCEERoundedUnitAccount = value; }
		}

		/// <summary>
		/// Two rows are equal when their BalanceSheetItemCode values match, whatever their
		/// companies or amounts. The GetType test means an instance of a subclass is never equal to
		/// a base instance.
		/// </summary>
		public override bool Equals( object obj )

		{
			if( obj == null || this.GetType() != obj.GetType() ) return false;

			SituationCEERowsAmount item = ( SituationCEERowsAmount )obj;
			// The code on obj is the receiver of Equals, so a null code on obj throws.
			bool ret = item.BalanceSheetItemCode.Equals( this.BalanceSheetItemCode );

			return ret;
		}

		/// <summary>
		/// Uses the same field as Equals, which keeps the two consistent. A null item code throws
		/// here. Changing BalanceSheetItemCode after a row has been put into a hashed collection
		/// leaves the row under its old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.balanceSheetItemCode.GetHashCode();
		}

	}

	/// <summary>
	/// Has only a parameterless constructor, so no error code or message is passed to the base.
	/// </summary>
	public class AccountSituationCEEException : BelriVel.eFiscali.Exceptions.ApplicationException
	{
		public AccountSituationCEEException() { }
	}

	/// <summary>
	/// Each public constructor casts an ApplicationErrors or ApplicationLogs value to int for the
	/// base. The optional args are forwarded unchanged.
	/// </summary>
	public class AccountSituationCEEWarning : ApplicationWarning
	{
		protected AccountSituationCEEWarning() { }

		public AccountSituationCEEWarning( ApplicationErrors applicationError )
			: base( ( int )applicationError ) { }

		public AccountSituationCEEWarning( ApplicationErrors applicationError, params string[] args )
			: base( ( int )applicationError, args ) { }

		public AccountSituationCEEWarning( ApplicationLogs applicationLog )
			: base( ( int )applicationLog ) { }

		public AccountSituationCEEWarning( ApplicationLogs applicationLog, params string[] args )
			: base( ( int )applicationLog, args )
		{
		}
	}

	/// <summary>
	/// The constructor sets all three amounts to 0 and the skipping flag to false. ItemBalanceSheet
	/// is left null.
	/// </summary>
	public class ItemAccount
	{
		private string itemBalanceSheet;
		private AlrilixDecimal balanceSheetCEEAccount;
		private AlrilixDecimal adjustmentAmount;
		private AlrilixDecimal balanceSheetCEERoundedUnitAccount;
		private AlrilixBool displayZeroItemSkippingFlag;

		public ItemAccount()
		{
			this.balanceSheetCEEAccount = 0;
			this.adjustmentAmount = 0;
			this.balanceSheetCEERoundedUnitAccount = 0;
			this.displayZeroItemSkippingFlag = false;
		}

		public string ItemBalanceSheet
		{
			get { return this.itemBalanceSheet; }
			set { this.itemBalanceSheet = value; }
		}

		public AlrilixDecimal BalanceSheetCEEAccount
		{
			get { return this.balanceSheetCEEAccount; }
			set { this.balanceSheetCEEAccount = value; }
		}

		public AlrilixDecimal AdjustmentAmount
		{
			get { return this.adjustmentAmount; }
			set { this.adjustmentAmount = value; }
		}

		public AlrilixDecimal BalanceSheetCEERoundedUnitAccount
		{
			get { return this.balanceSheetCEERoundedUnitAccount; }
			set { this.balanceSheetCEERoundedUnitAccount = value; }
		}

		public AlrilixBool DisplayZeroItemSkippingFlag
		{
			get { return this.displayZeroItemSkippingFlag; }
			set { this.displayZeroItemSkippingFlag = value; }
		}
	}

	/// <summary>
	/// Holds a current and a previous situation progress value, with no defaults.
	/// </summary>
	public class AccountSituationCEEBSParams
	{
		private AlrilixInt inSituationProgr;
		private AlrilixInt inSituationProgrPrev;

		public AlrilixInt InSituationProgr
		{
			get { return this.inSituationProgr; }
			set { this.inSituationProgr = value; }
		}

		public AlrilixInt InSituationProgrPrev
		{
			get { return this.inSituationProgrPrev; }
			set { this.inSituationProgrPrev = value; }
		}
	}
}
