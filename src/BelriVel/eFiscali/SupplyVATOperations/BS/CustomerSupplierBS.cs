/*
 * Manages customer and supplier records, each stored per company, VAT year, source application and
 * customer/supplier type, on top of the generic BusinessObject that loads one master row into the
 * typed data set. Mapped properties read and write that master row. Their getters throw when no
 * row is loaded and their setters ignore writes in that case, so New or Read must come first.
 * Query helpers build a ClauseList and a CustSupplSortElements and run them through the data layer
 * reader. Each result row is then reloaded by its five-part key into a separate
 * CustomerSupplierBS. A lazily created NationBS and a per-instance dictionary answer whether any
 * of the record's country codes is blacklisted, while the validation, save and new-record
 * overrides enforce required key fields, derive GroupingCode and fill defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;
using CheckCustSupplPrintOrderType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.CheckCustSupplPrintOrderType;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Marked serializable, so the instance fields take part in binary serialization, including the
	/// blacklist cache, the lazily created NationBS and the UseCompanyDataCache flag.
	/// </summary>
	[Serializable]
	public class CustomerSupplierBS : BusinessObject<CustomerSupplierDL, CustomerSupplierDataSet, BelriVel.eFiscali.SupplyVATOperations.ED.CustomerSupplierED>, IProvideFind
	{
		/// <summary>
		/// Holds the class's full type name as a literal string, so it does not follow a rename of
		/// the class or its namespace.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";

		#region IsBlackListCountryCache
		/// <summary>
		/// Maps a nation ISO code to the answer IsBlackListCountry found for it. Entries are added
		/// once and never removed while this instance lives, so a nation changed in the database
		/// after its first lookup keeps its old answer here. Codes that match no nation are cached
		/// as false.
		/// </summary>
		private Dictionary<string, bool> IsBlackListCountryCache = new Dictionary<string, bool>();
		#endregion
		#region NationBS
		/// <summary>
		/// Stays null until the NationBS property first needs it.
		/// </summary>
		private NationBS nationBS;
		/// <summary>
		/// Built on first access through BusinessObjectFactory with this object's connection and
		/// info system, passing null as the last argument. IsBlackListCountry and
		/// DecodeNationFromISOCodeCust share the one instance, so each leaves it positioned on
		/// whatever nation it last read.
		/// </summary>
		protected NationBS NationBS
		{
			get
			{
				if (nationBS == null)
				{
					// Created once and reused for every later lookup made by this object.
					nationBS = (NationBS)BusinessObjectFactory.CreateInstance(typeof(NationBS).FullName, ConnectionInstance, InfoSystemInstance, null);
				}
				return nationBS;
			}
		}
		#endregion
		#region IsBlackListCountry
		/// <summary>
		/// Answers from the cache when it can. Otherwise it reads the nation by ISO code and
		/// returns true only when a record was found and its BlackListCounty is BlackList. An
		/// unknown code gives false, and either result is stored. The code must not be null,
		/// because Dictionary rejects a null key, and both callers screen out null and empty codes
		/// before calling.
		/// </summary>
		private bool IsBlackListCountry(string isoCode)
		{
			if (IsBlackListCountryCache.ContainsKey(isoCode))
				return IsBlackListCountryCache[isoCode];
			bool bl = false;
			// Read replaces NationBS's current record, so anything relying on NationBS's position
			// afterwards sees the nation just looked up.
			NationBS.Read(isoCode);
			if (NationBS.CurrentKey != null)
			{
				if (NationBS.BlackListCounty == BlackListCounty.BlackList)
				{
					bl = true;
				}
			}
			// Add is safe from duplicates here because the ContainsKey check above returned early
			// for a known code.
			IsBlackListCountryCache.Add(isoCode, bl);
			return bl;
		}
		#endregion
		#region BelongToABlacklistCountry
		/// <summary>
		/// Checks the loaded record's ISOCode, ResidenceISOCode and FiscalAddressISOCode in that
		/// order, skipping empty ones and stopping at the first blacklisted hit. For example, with
		/// ISOCode empty, ResidenceISOCode blacklisted and FiscalAddressISOCode set, the residence
		/// code returns true and the fiscal address code is never looked up. With no current key,
		/// or an empty one, the result is false and no code is read.
		/// </summary>
		public bool BelongToABlacklistCountry()
		{
			bool bl = false;
			if (CurrentKey != null)
			{
				if (CurrentKey.Count > 0)
				{
					if (!string.IsNullOrEmpty(ISOCode))
						bl = IsBlackListCountry(ISOCode);
					if (!bl && !string.IsNullOrEmpty(ResidenceISOCode))
						bl = IsBlackListCountry(ResidenceISOCode);
					if (!bl && !string.IsNullOrEmpty(FiscalAddressISOCode))
						bl = IsBlackListCountry(FiscalAddressISOCode);
				}
			}
			return bl;
		}
		/// <summary>
		/// Same order and short-circuit as the parameterless overload, but on codes the caller
		/// supplies, so values not yet written to the row can be tested. It still returns false
		/// unless this object has a non-empty CurrentKey, although none of the key's fields are
		/// used.
		/// </summary>
		public bool BelongToABlacklistCountry(string isoCode, string residenceISOCode, string fiscalAddressISOCode)
		{
			bool bl = false;
			if (CurrentKey != null)
			{
				if (CurrentKey.Count > 0)
				{
					if (!string.IsNullOrEmpty(isoCode))
						bl = IsBlackListCountry(isoCode);
					if (!bl && !string.IsNullOrEmpty(residenceISOCode))
						bl = IsBlackListCountry(residenceISOCode);
					if (!bl && !string.IsNullOrEmpty(fiscalAddressISOCode))
						bl = IsBlackListCountry(fiscalAddressISOCode);
				}
			}
			return bl;
		}
		#endregion

		#region protected nestedClasses

		#region Master

		/// <summary>
		/// Adds nothing to CustomerSuppliers beyond a public parameterless constructor.
		/// </summary>
		public class Master : CustomerSuppliers
		{
			public Master()
			{
			}
		}

		#endregion

        #region nestedClassCustSupplSortElements
        /// <summary>
        /// Collects OrderByElement entries in the order the Add methods are called, and the data
        /// layer receives them through OrderByElements. The combined methods pass several columns
        /// as one comma-joined field name with a single order type. For example,
        /// AddOrderByTypeAndCompanyNameGrouping(OrderTypes.Asc) adds one element whose field is
        /// GroupingCode,CustSupplType,CompanyName. An instance with no calls yields nothing, and
        /// the unsorted queries below pass it that way.
        /// </summary>
        public class CustSupplSortElements
        {
            /// <summary>
            /// Every element belongs to the CustomerSupplier table, since each Add method
            /// hard-codes that table name.
            /// </summary>
            List<OrderByElement> orderByElements;

            public CustSupplSortElements()
            {
                orderByElements = new List<OrderByElement>();
            }

            public void AddOrderByCustSupplCode(OrderTypes orderType)
            {
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "CustSupplCode", orderType);
                orderByElements.Add(orderByElement);
            }

			public void AddOrderByTypeAndCustSupplCode(OrderTypes orderType)
            {
                // The two column names are joined with a comma into one field string rather than
                // added as two elements.
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "CustSupplType" + "," + "CustSupplCode", orderType);
                orderByElements.Add(orderByElement);
            }
			
			public void AddOrderByTypeAndCustSupplCodeGrouping(OrderTypes orderType)
			{
				// GroupingCode is placed ahead of type and code in the field list, which the
				// grouped check report selects when PrintCustSupplGroup is set.
				OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "GroupingCode" + "," + "CustSupplType" + "," + "CustSupplCode", orderType);
				orderByElements.Add(orderByElement);
			}

            public void AddOrderByCustSupplType(OrderTypes orderType)
            {
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "CustSupplType", orderType);
                orderByElements.Add(orderByElement);
            }

            public void AddOrderByGroupingCode(OrderTypes orderType)
            {
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "GroupingCode", orderType);
                orderByElements.Add(orderByElement);
            }

            public void AddOrderByCompanyName(OrderTypes orderType)
            {
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "CompanyName", orderType);
                orderByElements.Add(orderByElement);
            }

			public void AddOrderByTypeAndCompanyName(OrderTypes orderType)
            {
                OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "CustSupplType" + "," + "CompanyName", orderType);
                orderByElements.Add(orderByElement);
            }
			
			public void AddOrderByTypeAndCompanyNameGrouping(OrderTypes orderType)
			{
				OrderByElement orderByElement = new OrderByElement("CustomerSupplier", "GroupingCode" + "," + "CustSupplType" + "," + "CompanyName", orderType);
				orderByElements.Add(orderByElement);
			}

            /// <summary>
            /// Iterates the live list, so it yields every element added before enumeration starts.
            /// Adding an element during enumeration makes the List&lt;T&gt; enumerator throw
            /// InvalidOperationException on its next step.
            /// </summary>
            public IEnumerable<OrderByElement> OrderByElements
            {
                get
                {
                    foreach (OrderByElement element in orderByElements)
                    {
                        yield return element;
                    }
                }
            }
        }
        #endregion
		#endregion protected nestedClasses
		#region Constructors

		/// <summary>
		/// Every constructor only forwards its arguments to the BusinessObject base. The overloads
		/// differ in whether they also supply currency information, a transaction, a master row
		/// collection or a key.
		/// </summary>
		protected internal CustomerSupplierBS()
			: base()
		{
		}

		public CustomerSupplierBS(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		public CustomerSupplierBS(BelriVel.Framework.Connections.BaseConnection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		public CustomerSupplierBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
			: base(connection, infoSystem, keys)
		{
		}

		public CustomerSupplierBS(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction)
			: base(connection, infoSystem, infoDivisa, transaction)
		{
		}

		public CustomerSupplierBS(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
			: base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}

		public CustomerSupplierBS(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
			: base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}

		#endregion Constructors
        
		#region CustomerSupplier collection

		/// <summary>
		/// Typed collection for the CustomerSupplier table, bound through MappingElement and hidden
		/// from designers and data binding. NewInternal writes Company_CompanyName straight into
		/// its first element.
		/// </summary>
		[MappingElement("CustomerSupplier", true)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public CustomerSuppliers CustomerSuppliers
		{
			get
			{
				return _CustomerSuppliers;
			}
			set
			{
				_CustomerSuppliers = value;
			}
		}

		private CustomerSuppliers _CustomerSuppliers;

		/// <summary>
		/// Casts the base MasterRow to the CustomerSupplier row type. It is null when no record is
		/// loaded, which every mapped property below tests. Being virtual, a subclass can point all
		/// the properties at a different row.
		/// </summary>
		protected virtual CustomerSupplier CustomerSupplier_MasterRow
		{
			get
			{
				return ((CustomerSupplier)MasterRow);
			}
		}

		/// <summary>
		/// Each mapped property below follows one pattern. The getter throws AlrilixException with
		/// NoCurrentRowExceptionIsGenerated when there is no master row, and the setter silently
		/// drops the value in that case. Code that assigns fields must therefore call New or Read
		/// first, which is why NewInternal calls the base before setting defaults. CompanyCode is
		/// also a key field: CustomValidateRow requires it and NewInternal fills it from the info
		/// system's company name.
		/// </summary>
		[MappingField("CustomerSupplier", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.CompanyCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.CompanyCode = value;
				}
			}
		}

		/// <summary>
		/// Required by CustomValidateDocument, which rejects null or empty values. GetFieldState
		/// fills it from FamilyName and FirstName while it is still null.
		/// </summary>
		[MappingField("CustomerSupplier", "CompanyName")]
		public string CompanyName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.CompanyName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.CompanyName = value;
				}
			}
		}

		/// <summary>
		/// Last part of the five-part key. CustomValidateRow rejects null, Find matches partial
		/// values of it, and GetLastCustomerSupplierKeyOfGroup compares codes as strings.
		/// </summary>
		[MappingField("CustomerSupplier", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.CustSupplCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.CustSupplCode = value;
				}
			}
		}

		/// <summary>
		/// When a change to this column reaches OnMappingFieldChanged, GetFieldState is called and
		/// may set CompanyName from the two names.
		/// </summary>
		[MappingField("CustomerSupplier", "FamilyName")]
		public string FamilyName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FamilyName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FamilyName = value;
				}
			}
		}

		/// <summary>
		/// Cleared together with FamilyName and the birth fields when PhysicalPerson changes to
		/// false.
		/// </summary>
		[MappingField("CustomerSupplier", "FirstName")]
		public string FirstName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FirstName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FirstName = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "FiscalAddressProvince")]
		public string FiscalAddressProvince
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddressProvince;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddressProvince = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "FiscalAddressZIPCode")]
		public string FiscalAddressZIPCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddressZIPCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddressZIPCode = value;
				}
			}
		}

		/// <summary>
		/// First choice for GroupingCode when a new record is saved without one. CheckFiscalCode
		/// validates values of 16 or 11 characters.
		/// </summary>
		[MappingField("CustomerSupplier", "FiscalCode")]
		public string FiscalCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalCode = value;
				}
			}
		}

		/// <summary>
		/// First of the three codes that BelongToABlacklistCountry checks.
		/// </summary>
		[MappingField("CustomerSupplier", "ISOCode")]
		public string ISOCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ISOCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ISOCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.MadeDate;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.MadeDate = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.MadeUser;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.MadeUser = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.UpdateDate;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.UpdateDate = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.UpdateUser;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.UpdateUser = value;
				}
			}
		}

		/// <summary>
		/// Key field. NewInternal sets it to GlobalParam.Instance.CurrentYear and CustomValidateRow
		/// rejects null.
		/// </summary>
		[MappingField("CustomerSupplier", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.VATYear;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.VATYear = value;
				}
			}
		}

		/// <summary>
		/// Key field. CustomValidateRow treats CustSupplType.Unknown as missing.
		/// </summary>
		[MappingField("CustomerSupplier", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.CustSupplType;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.CustSupplType = value;
				}
			}
		}

		/// <summary>
		/// The check report filters on this column when IntrastatNationAreaPrint names one of the
		/// five areas it tests.
		/// </summary>
		[MappingField("CustomerSupplier", "IntrastatNationArea")]
		public IntrastatNationArea IntrastatNationArea
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.IntrastatNationArea;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.IntrastatNationArea = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthISOCode")]
		public string BirthISOCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthISOCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthISOCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthProvince")]
		public string BirthProvince
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthProvince;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthProvince = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthZIPCode")]
		public string BirthZIPCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthZIPCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthZIPCode = value;
				}
			}
		}

		/// <summary>
		/// When a change to false reaches OnMappingFieldChanged, first and family names and every
		/// birth field are cleared on the row. A change to true leaves them as they are.
		/// NewInternal starts new records at false.
		/// </summary>
		[MappingField("CustomerSupplier", "PhysicalPerson")]
		public AlrilixBool PhysicalPerson
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.PhysicalPerson;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.PhysicalPerson = value;
				}
			}
		}

		/// <summary>
		/// NewInternal starts new records at false.
		/// </summary>
		[MappingField("CustomerSupplier", "CheckedVATRegNo")]
		public AlrilixBool CheckedVATRegNo
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.CheckedVATRegNo;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.CheckedVATRegNo = value;
				}
			}
		}

		/// <summary>
		/// NewInternal starts new records at true.
		/// </summary>
		[MappingField("CustomerSupplier", "InVATAttachment")]
		public AlrilixBool InVATAttachment
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.InVATAttachment;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.InVATAttachment = value;
				}
			}
		}

		/// <summary>
		/// UpdateControlError passes only a key and a value to the data layer and does not touch
		/// this row, so the value held here is not changed by that call.
		/// </summary>
		[MappingField("CustomerSupplier", "ControlError")]
		public AlrilixBool ControlError
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ControlError;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ControlError = value;
				}
			}
		}

		/// <summary>
		/// Nullable, so the getter can return null when no value is set, unlike the enum-typed
		/// fields around it.
		/// </summary>
		[MappingField("CustomerSupplier", "BirthSex")]
		public BirthSex? BirthSex
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthSex;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthSex = value;
				}
			}
		}

		/// <summary>
		/// Key field. CustomValidateRow treats SourceApplType.Unknown as missing, and NewInternal
		/// sets it from the company data cache only when UseCompanyDataCache is true.
		/// </summary>
		[MappingField("CustomerSupplier", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.SourceApplType;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.SourceApplType = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BLExclusion")]
		public AlrilixBool BLExclusion
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BLExclusion;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BLExclusion = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "FiscalAddressCity")]
		public string FiscalAddressCity
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddressCity;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddressCity = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthCity")]
		public string BirthCity
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthCity;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthCity = value;
				}
			}
		}

		/// <summary>
		/// Third and last code checked by BelongToABlacklistCountry, after ISOCode and
		/// ResidenceISOCode.
		/// </summary>
		[MappingField("CustomerSupplier", "FiscalAddressISOCode")]
		public string FiscalAddressISOCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddressISOCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddressISOCode = value;
				}
			}
		}

		/// <summary>
		/// Second code checked by BelongToABlacklistCountry; it is only looked up when ISOCode did
		/// not already give a blacklisted answer.
		/// </summary>
		[MappingField("CustomerSupplier", "ResidenceISOCode")]
		public string ResidenceISOCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ResidenceISOCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ResidenceISOCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "ResidenceCountyName")]
		public string ResidenceCountyName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ResidenceCountyName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ResidenceCountyName = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "FiscalAddressCountyName")]
		public string FiscalAddressCountyName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddressCountyName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddressCountyName = value;
				}
			}
		}

		/// <summary>
		/// Last fallback for GroupingCode in SaveInternal, used only when FiscalCode and VATRegNo
		/// are both null.
		/// </summary>
		[MappingField("CustomerSupplier", "ForeignFiscalCode")]
		public string ForeignFiscalCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ForeignFiscalCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ForeignFiscalCode = value;
				}
			}
		}

		/// <summary>
		/// Second fallback for GroupingCode in SaveInternal. CheckVATRegNo accepts only
		/// 11-character values.
		/// </summary>
		[MappingField("CustomerSupplier", "VATRegNo")]
		public string VATRegNo
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.VATRegNo;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.VATRegNo = value;
				}
			}
		}

		/// <summary>
		/// SaveInternal derives this for new records from the fiscal code, VAT number or foreign
		/// fiscal code. GetAllCustSupplGrouping returns only rows where it is set, and
		/// GetLastCustomerSupplierKeyOfGroup uses it to find the highest code sharing it.
		/// </summary>
		[MappingField("CustomerSupplier", "GroupingCode")]
		public string GroupingCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.GroupingCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.GroupingCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "FiscalAddress")]
		public string FiscalAddress
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.FiscalAddress;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.FiscalAddress = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "City")]
		public string City
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.City;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.City = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "Address")]
		public string Address
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.Address;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.Address = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "ZIPCode")]
		public string ZIPCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.ZIPCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.ZIPCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "Province")]
		public string Province
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.Province;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.Province = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthDate")]
		public AlrilixDate BirthDate
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthDate;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthDate = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "BirthCityCode")]
		public string BirthCityCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.BirthCityCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.BirthCityCode = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "C3SubjectType")]
		public C3SubjectType C3SubjectType
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.C3SubjectType;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.C3SubjectType = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyFamilyName")]
		public string DeputyFamilyName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyFamilyName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyFamilyName = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyFirstName")]
		public string DeputyFirstName
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyFirstName;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyFirstName = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyBirthCity")]
		public string DeputyBirthCity
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyBirthCity;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyBirthCity = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyBirthDate")]
		public AlrilixDate DeputyBirthDate
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyBirthDate;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyBirthDate = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyBirthProvince")]
		public string DeputyBirthProvince
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyBirthProvince;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyBirthProvince = value;
				}
			}
		}

		[MappingField("CustomerSupplier", "DeputyISOCode")]
		public string DeputyISOCode
		{
			get
			{
				if (CustomerSupplier_MasterRow != null)
				{
					return CustomerSupplier_MasterRow.DeputyISOCode;
				}
				else
				{
					throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
				}
			}
			set
			{
				if (CustomerSupplier_MasterRow != null)
				{
					CustomerSupplier_MasterRow.DeputyISOCode = value;
				}
			}
		}

        [MappingField("CustomerSupplier", "VATDataExclusion")]
        public AlrilixBool VATDataExclusion
        {
            get
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    return CustomerSupplier_MasterRow.VATDataExclusion;
                }
                else
                {
                    throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
                }
            }
            set
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    CustomerSupplier_MasterRow.VATDataExclusion = value;
                }
            }
        }

        [MappingField("CustomerSupplier", "CrossBorderTransactionsInclusion")]
        public AlrilixBool CrossBorderTransactionsInclusion
        {
            get
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    return CustomerSupplier_MasterRow.CrossBorderTransactionsInclusion;
                }
                else
                {
                    throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
                }
            }
            set
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    CustomerSupplier_MasterRow.CrossBorderTransactionsInclusion = value;
                }
            }
        }

        /// <summary>
        /// NewInternal fills this from CompanyDataCache when UseCompanyDataCache is true, writing
        /// through CustomerSuppliers[0] rather than through this property.
        /// </summary>
        [MappingField("CustomerSupplier", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    return CustomerSupplier_MasterRow.Company_CompanyName;
                }
                else
                {
                    throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoCurrentRowExceptionIsGenerated, "CustomerSupplierBS");
                }
            }
            set
            {
                if (CustomerSupplier_MasterRow != null)
                {
                    CustomerSupplier_MasterRow.Company_CompanyName = value;
                }
            }
        }

		#endregion
		#region frameworkUtilities

		/// <summary>
		/// Runs the base handling first and then reacts only to rows of the CustomerSupplier table,
		/// matched by comparing the table descriptor alias with the data set's table name. Changes
		/// on any other table pass through untouched.
		/// </summary>
		protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
		{
			base.OnMappingFieldChanged(e);

            // The alias is compared with CompareTo, and equality is tested by a result of zero.
            if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.CustomerSupplier.TableName) == 0)
			{
				if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CustomerSupplier.PhysicalPersonColumn.ColumnName) == 0)
				{
					CustomerSupplier customerSupplier = e.Row as CustomerSupplier;
					// Works on the changed row taken from the event rather than on MasterRow,
					// clearing first and family names and every birth field.
					if (customerSupplier.PhysicalPerson == false)
					{
						customerSupplier.BirthCity = null;
						customerSupplier.BirthCityCode = null;
						customerSupplier.BirthDate = null;
						customerSupplier.BirthISOCode = null;
						customerSupplier.BirthProvince = null;
						customerSupplier.BirthZIPCode = null;
						customerSupplier.FirstName = null;
						customerSupplier.FamilyName = null;
					}
				}
				// The returned field state is discarded. The call is made for its side effect of
				// filling an empty CompanyName from the family and first names.
				if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CustomerSupplier.FamilyNameColumn.ColumnName) == 0)
				{
					GetFieldState(e.Row.Parent.AssociateTableDescriptor.Alias, e.Row.AssociatedRow, e.FieldAlias);
				}
			}
		}
        #endregion

        #region IEnumerable
        #region GetAllCustSupplGrouping
        /// <summary>
        /// Yields the records of one year, company and type that have a GroupingCode, in ascending
        /// GroupingCode order. Being an iterator, it runs no query until the caller starts
        /// enumerating. The finally block closes the reader when enumeration ends or when the
        /// enumerator is disposed, for example by leaving a foreach early.
        /// </summary>
        public IEnumerable<CustomerSupplierBS> GetAllCustSupplGrouping(AlrilixInt vatYear, string companyCode, CustSupplType custSupplType)
        {
			ClauseList clauses = new ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.AND, "VATYear", CompareOperators.Equal, vatYear);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, custSupplType);
			// Rows with a null GroupingCode are excluded in the query itself, not filtered
			// afterwards.
			clauses.AddIsNotNullField(BinaryLogicalOperators.And, "GroupingCode");

			CustSupplSortElements sortElements = new CustSupplSortElements();
            sortElements.AddOrderByGroupingCode(OrderTypes.Asc);

            // The reader stays open for the whole enumeration while each row triggers a further
            // Read through DeserializeDataReaderResultKey.
            AlrilixDataReader reader = BusinessObjectDataLayerInstance.CustomersSuppliers(ConnectionInstance, InfoSystemInstance, clauses, sortElements);
            try
            {
                while (reader.Read())
                {
                    // Each row becomes a new CustomerSupplierBS loaded by its key, which costs one
                    // extra read per row. Objects whose read found no record, shown by a null
                    // CurrentKey, are skipped.
                    CustomerSupplierBS customerSupplier = DeserializeDataReaderResultKey(reader);
                    if (customerSupplier.CurrentKey != null)
                    {
                        yield return customerSupplier;
                    }
                }
            }
            finally
            {
                reader.Close();
            }
        }
        #endregion

		#region DeserializeDataReaderResultKey
		/// <summary>
		/// Creates a fresh business object through the factory with this object's connection and
		/// info system, passing null as the last argument. It then loads the row named by the
		/// reader's five key columns. The returned object is independent of this one, so loading it
		/// does not move this object's current record.
		/// </summary>
		private CustomerSupplierBS DeserializeDataReaderResultKey(AlrilixDataReader alrilixDataReader)
		{
			CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, ConnectionInstance, InfoSystemInstance, null);

			CustomerSupplierKey key = new CustomerSupplierKey();
			key.CompanyCode = (string)alrilixDataReader["CompanyCode"];
			// Enum columns arrive as AlrilixInt and are cast through int, so a stored value of 1
			// becomes the enum member whose underlying value is 1.
			key.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixDataReader["CustSupplType"];
			key.CustSupplCode = (string)alrilixDataReader["CustSupplCode"];
			key.VATYear = (AlrilixInt)alrilixDataReader["VATYear"];
			key.SourceApplType = (SourceApplType)(int)(AlrilixInt)alrilixDataReader["SourceApplType"];

			// If no row matches, Read leaves CurrentKey null, and the callers use that to skip the
			// result.
			customerSupplierBS.Read(key);
			return customerSupplierBS;
		}
		#endregion

		#region GetAllCustSuppl
		/// <summary>
		/// Same loop as GetAllCustSupplGrouping but without the GroupingCode filter and with an
		/// empty sort list. Close comes after the loop, so the reader is released once the caller
		/// has enumerated to the last row.
		/// </summary>
		private IEnumerable<CustomerSupplierBS> GetAllCustSuppl(AlrilixInt vatYear, string companyCode, CustSupplType custSupplType)
		{
			ClauseList clauses = new ClauseList();
			clauses.AddCompareToValue(BinaryLogicalOperators.AND, "VATYear", CompareOperators.Equal, vatYear);
			clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
			clauses.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, custSupplType);

			CustSupplSortElements sortElements = new CustSupplSortElements();

			AlrilixDataReader alrilixReader = BusinessObjectDataLayerInstance.CustomersSuppliers(ConnectionInstance, InfoSystemInstance, clauses, sortElements);
			while (alrilixReader.Read())
			{
				CustomerSupplierBS customerSupplier = DeserializeDataReaderResultKey(alrilixReader);
				if (customerSupplier.CurrentKey != null)
				{
					yield return customerSupplier;
				}
			}
			alrilixReader.Close();
		}
		#endregion GetAllCustSuppl

		#region GetAllCustSupplForCheckReport
		/// <summary>
		/// Builds the check report query from the parameters. Year and company always filter. Each
		/// optional setting adds a clause only for the values tested below, and any other value
		/// leaves that dimension unfiltered. As with the other iterators nothing runs until
		/// enumeration, so the parameter object is read at that point, not when GetAllCustSuppl
		/// returns.
		/// </summary>
		private IEnumerable<CustomerSupplierBS> GetAllCustSupplForCheckReport(string companyCode, CheckCustomerSupplierReportParams checkCustomerSupplierReportParams)
		{
			CustSupplSortElements sortElements = new CustSupplSortElements();

			ClauseList clauses = new ClauseList();
			clauses.AddCompareToValue(BinaryLogicalOperators.AND, "VATYear", CompareOperators.Equal, checkCustomerSupplierReportParams.VATYear);
			clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);

			// Clienti selects customers and Fornitori selects suppliers. Any other
			// CustSupplTypePrint value keeps both types.
			if (checkCustomerSupplierReportParams.CustSupplTypePrint == CustSupplTypePrint.Clienti)
			{
				clauses.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, CustSupplType.Customer);
			}
			else if (checkCustomerSupplierReportParams.CustSupplTypePrint == CustSupplTypePrint.Fornitori)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, CustSupplType.Supplier);
			}

			// Each of the five listed areas adds an equality clause on IntrastatNationArea. Any
			// other IntrastatNationAreaPrint value adds none.
			if (checkCustomerSupplierReportParams.IntrastatNationAreaPrint == BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Indefinite)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "IntrastatNationArea", CompareOperators.Equal, BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Indefinite);
			}
			else if (checkCustomerSupplierReportParams.IntrastatNationAreaPrint == BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.EU)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "IntrastatNationArea", CompareOperators.Equal, BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.EU);
			}
			else if (checkCustomerSupplierReportParams.IntrastatNationAreaPrint == BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Extra_EU)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "IntrastatNationArea", CompareOperators.Equal, BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Extra_EU);
			}
			else if (checkCustomerSupplierReportParams.IntrastatNationAreaPrint == BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Italy)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "IntrastatNationArea", CompareOperators.Equal, BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.Italy);
			}
			else if (checkCustomerSupplierReportParams.IntrastatNationAreaPrint == BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.San_Marino)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "IntrastatNationArea", CompareOperators.Equal, BelriVel.eFiscali.SharedObjects.Enumerations.IntrastatNationAreaPrint.San_Marino);
			}

			// Physical_Persons and No_Physical_Persons filter on the flag. Any other value keeps
			// both kinds of record.
			if (checkCustomerSupplierReportParams.PersonTypePrint == PersonTypePrint.Physical_Persons)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "PhysicalPerson", CompareOperators.Equal, true);
			}
			else if (checkCustomerSupplierReportParams.PersonTypePrint == PersonTypePrint.No_Physical_Persons)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "PhysicalPerson", CompareOperators.Equal, false);
			}

			// C3SubjectTypePrint.All filters on C3SubjectType.NoC3Subject. The other listed
			// options map to the C3SubjectType member of the same name, passed as int.
			if (checkCustomerSupplierReportParams.C3SubjectTypePrint == C3SubjectTypePrint.All)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "C3SubjectType", CompareOperators.Equal, (int)C3SubjectType.NoC3Subject);
			}
			else if (checkCustomerSupplierReportParams.C3SubjectTypePrint == C3SubjectTypePrint.Subject_executed)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "C3SubjectType", CompareOperators.Equal, (int)C3SubjectType.Subject_executed);
			}
            else if (checkCustomerSupplierReportParams.C3SubjectTypePrint == C3SubjectTypePrint.Subject_Older_Month_Executed)
            {
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "C3SubjectType", CompareOperators.Equal, (int)C3SubjectType.Subject_Older_Month_Executed);
            }
            else if (checkCustomerSupplierReportParams.C3SubjectTypePrint == C3SubjectTypePrint.Subject_Newer_Month_Executed)
            {
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "C3SubjectType", CompareOperators.Equal, (int)C3SubjectType.Subject_Newer_Month_Executed);
            }
			else if (checkCustomerSupplierReportParams.C3SubjectTypePrint == C3SubjectTypePrint.Subject_executed_and_resident_abroad)
			{
                clauses.AddCompareToValue(BinaryLogicalOperators.And, "C3SubjectType", CompareOperators.Equal, (int)C3SubjectType.Subject_executed_and_resident_abroad);
			}

			// A correlated sub-select matching VATAttachmentRow on all five key columns of the
			// outer CustomerSupplier row. It is built on every call but added only when
			// UsedSubjectTypePrint is Used, as EXISTS, or Non_Used, as AND NOT EXISTS.
			SelectStatement subClause = new SelectStatement();
			subClause.SelectsList.AddField("VATAttachmentRow", "CompanyCode");
			subClause.FromsList.AddElement("VATAttachmentRow");
			subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.AND, "VATAttachmentRow", "CompanyCode", CompareOperators.Equal, "CustomerSupplier", "CompanyCode");
			subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "VATAttachmentRow", "VATYear", CompareOperators.Equal, "CustomerSupplier", "VATYear");
			subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "VATAttachmentRow", "SourceApplType", CompareOperators.Equal, "CustomerSupplier", "SourceApplType");
			subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplType", CompareOperators.Equal, "CustomerSupplier", "CustSupplType");
			subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplCode", CompareOperators.Equal, "CustomerSupplier", "CustSupplCode");

			if (checkCustomerSupplierReportParams.UsedSubjectTypePrint == UsedSubjectTypePrint.Used)
			{
				clauses.AddExists(BinaryLogicalOperators.And, subClause);
			}
			else if (checkCustomerSupplierReportParams.UsedSubjectTypePrint == UsedSubjectTypePrint.Non_Used)
			{
				clauses.AddExists(BinaryLogicalOperators.AndNot, subClause);
			}

			// With PrintCustSupplGroup set, a SQL text clause keeps only rows whose GroupingCode
			// occurs more than once within the same company, year and source application. Type is
			// not grouped on, so customers and suppliers count together. For example, three rows
			// with group G1 and one with G2 keep only the G1 rows. Null grouping codes never
			// qualify, because count ignores them and IN does not match null.
			if (checkCustomerSupplierReportParams.PrintCustSupplGroup)
			{
				const string inClause =
					"CustomerSupplier.GroupingCode IN " +
					"(SELECT " +
					"G.GroupingCode " +
					"FROM CustomerSupplier G " +
					"WHERE G.CompanyCode = CustomerSupplier.CompanyCode " +
					"AND G.VATYear = CustomerSupplier.VATYear " +
					"AND G.SourceApplType = CustomerSupplier.SourceApplType " +
					"GROUP BY " +
					"G.CompanyCode, " +
					"G.VATYear, " +
					"G.SourceApplType, " +
					"G.GroupingCode " +
					"HAVING count(G.GroupingCode) > 1) ";
				// The clause is plain text rather than built from the SqlDom helpers, so its table
				// alias and column names do not follow any change made elsewhere.
				clauses.AddUnChecked(BinaryLogicalOperators.And, inClause);

				// Grouped output sorts by grouping code first, then by type and either code or
				// company name. Codice sorts by code, Ragione_sociale by company name, and any
				// other order type leaves the sort list empty.
				if (checkCustomerSupplierReportParams.CheckCustSupplPrintOrderType == CheckCustSupplPrintOrderType.Codice)
				{
					sortElements.AddOrderByTypeAndCustSupplCodeGrouping(OrderTypes.Asc);
				}
				else if (checkCustomerSupplierReportParams.CheckCustSupplPrintOrderType == CheckCustSupplPrintOrderType.Ragione_sociale)
				{
					sortElements.AddOrderByTypeAndCompanyNameGrouping(OrderTypes.Asc);
				}
			}
			else
			{
				// Without grouping, the sort starts from the type and then uses code or company
				// name.
				if (checkCustomerSupplierReportParams.CheckCustSupplPrintOrderType == CheckCustSupplPrintOrderType.Codice)
				{
					sortElements.AddOrderByTypeAndCustSupplCode(OrderTypes.Asc);
				}
				else if (checkCustomerSupplierReportParams.CheckCustSupplPrintOrderType == CheckCustSupplPrintOrderType.Ragione_sociale)
				{
					sortElements.AddOrderByTypeAndCompanyName(OrderTypes.Asc);
				}
			}
			// Only one of the sort methods above runs, so the data layer receives at most one sort
			// element.
			AlrilixDataReader alrilixReader = BusinessObjectDataLayerInstance.CustomersSuppliers(ConnectionInstance, InfoSystemInstance, clauses, sortElements);

			while (alrilixReader.Read())
			{
				CustomerSupplierBS customerSupplier = DeserializeDataReaderResultKey(alrilixReader);
				if (customerSupplier.CurrentKey != null)
				{
					yield return customerSupplier;
				}
			}
			alrilixReader.Close();
		}
		#endregion GetAllCustSupplForCheckReport

        #region UpdateControlError
        /// <summary>
        /// Hands the key and the value to the data layer within the current transaction. It neither
        /// reads nor changes the row loaded in this object.
        /// </summary>
        public void UpdateControlError(CustomerSupplierKey key, bool val)
        {
            BusinessObjectDataLayerInstance.UpdateControlError(ConnectionInstance, InfoSystemInstance, TransactionInstance, key, val);
        }
        #endregion

        #region InternalGetNewCustSuppl
        /// <summary>
        /// Returns the company's previousYear records that have no currentYear row with the same
        /// type and code, found with AND NOT EXISTS over the table aliased CustomerSupplierCurrent.
        /// SourceApplType is not part of the match, so a code present in the current year under any
        /// source application excludes the record. For example, customer C1 present in both years
        /// is left out, while customer C1 whose current-year row exists only as a supplier is
        /// returned.
        /// </summary>
        private IEnumerable<CustomerSupplierBS> InternalGetNewCustSuppl(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
		{
			ClauseList clauses = new ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.AND, "VATYear", CompareOperators.Equal, previousYear);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);

			SelectStatement subClause = new SelectStatement();
            // The alias lets the sub-select refer to the same table as the outer query without
            // ambiguity.
            subClause.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "CustomerSupplier" + "Current", "VATYear", CompareOperators.Equal, currentYear);
            subClause.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier" + "Current", "CompanyCode", CompareOperators.Equal, companyCode);
            subClause.FromsList.AddElement("CustomerSupplier", "CustomerSupplier" + "Current");
			// The sub-select only tests for existence, so it selects the constant 1.
			subClause.SelectsList.AddValue(1);
            subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "CustomerSupplier" + "Current", "CustSupplType", CompareOperators.Equal, "CustomerSupplier", "CustSupplType");
            subClause.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "CustomerSupplier" + "Current", "CustSupplCode", CompareOperators.Equal, "CustomerSupplier", "CustSupplCode");
            clauses.AddExists(BinaryLogicalOperators.AndNot, subClause);

			CustSupplSortElements sortElements = new CustSupplSortElements();
			AlrilixDataReader alrilixReader = BusinessObjectDataLayerInstance.CustomersSuppliers(ConnectionInstance, InfoSystemInstance, clauses, sortElements);

			while (alrilixReader.Read())
			{
				CustomerSupplierBS customerSupplier = DeserializeDataReaderResultKey(alrilixReader);
				if (customerSupplier.CurrentKey != null)
				{
					yield return customerSupplier;
				}
			}
			alrilixReader.Close();
		}
		#endregion InternalGetNewCustSuppl

		#region CustSupplCodeExistInVATAttachmentRow
		/// <summary>
		/// Builds the five-part key and asks the data layer whether any VAT attachment rows
		/// reference it, inside the current transaction.
		/// </summary>
		public bool CustSupplCodeExistInVATAttachmentRow(string companyCode, string custSupplCode, AlrilixInt vatYear, CustSupplType custSupplType, SourceApplType sourceApplType)
		{
			CustomerSupplierKey key = new CustomerSupplierKey(companyCode, custSupplCode, vatYear, custSupplType, sourceApplType);
			return BusinessObjectDataLayerInstance.CustSupplCodeExistInVATAttachmentRow(ConnectionInstance, TransactionInstance, key);
		}
		#endregion CustSupplCodeExistInVATAttachmentRow

		#region GetAllCustSuppl
		/// <summary>
		/// Public entry point for the check report query. The returned sequence is lazy, so no
		/// database work happens until it is enumerated.
		/// </summary>
		public IEnumerable<CustomerSupplierBS> GetAllCustSuppl(string companyCode, CheckCustomerSupplierReportParams checkCustomerSupplierReportParams)
		{
			return GetAllCustSupplForCheckReport(companyCode, checkCustomerSupplierReportParams);
		}
		#endregion

		#region GetNewCustSuppl
		/// <summary>
		/// Returns the lazy sequence unchanged, so the query runs only when the caller enumerates
		/// it.
		/// </summary>
		public IEnumerable<CustomerSupplierBS> GetNewCustSuppl(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
		{
			return InternalGetNewCustSuppl(previousYear, currentYear, companyCode);
		}
		#endregion GetNewCustSuppl

		#region GetAllCustomers
		/// <summary>
		/// Fixes the type to Customer and returns the lazy, unsorted sequence from GetAllCustSuppl.
		/// </summary>
		public IEnumerable<CustomerSupplierBS> GetAllCustomers(AlrilixInt vatYear, string companyCode)
		{
			return GetAllCustSuppl(vatYear, companyCode, CustSupplType.Customer);
		}
		#endregion GetAllCustomers

		#region GetAllSuppliers
		/// <summary>
		/// Fixes the type to Supplier and otherwise matches GetAllCustomers.
		/// </summary>
		public IEnumerable<CustomerSupplierBS> GetAllSuppliers(AlrilixInt vatYear, string companyCode)
		{
			return GetAllCustSuppl(vatYear, companyCode, CustSupplType.Supplier);
		}
		#endregion GetAllSuppliers

		#region GetCustSupplierCodeByFiscalCode
		/// <summary>
		/// Delegates the lookup by fiscal code to the data layer within the current transaction.
		/// The out parameters carry the type, company name, fiscal code and VAT number that the
		/// data layer reports alongside the returned code.
		/// </summary>
		public string GetCustSupplCodeByFiscalCode(string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, out CustSupplType outCustSupplType, out string companyName, out string fiscalCode, out string vatRegNo)
		{
			return BusinessObjectDataLayerInstance.GetCustSupplCodeByFiscalCode(ConnectionInstance, sFiscalCode, sCompanyCode, vatYear, TransactionInstance, out outCustSupplType, out companyName, out fiscalCode, out vatRegNo);
		}
		#endregion GetCustSupplierCodeByFiscalCode

		#region GetCustSupplCodeByVATRegno
		/// <summary>
		/// Same shape as the fiscal code lookup, but keyed on the VAT registration number.
		/// </summary>
		public string GetCustSupplCodeByVATRegno(string sVATRegno, string sCompanyCode, AlrilixInt vatYear, out CustSupplType outCustSupplType, out string companyName, out string fiscalCode, out string vatRegNo)
		{
			return BusinessObjectDataLayerInstance.GetCustSupplCodeByVATRegno(ConnectionInstance, sVATRegno, sCompanyCode, vatYear, TransactionInstance, out outCustSupplType, out companyName, out fiscalCode, out vatRegNo);
		}
		#endregion GetCustSupplCodeByVATRegno

		#region GetCustSupplCodeByFiscalCode
		/// <summary>
		/// Overload that takes the source application and type as filters instead of returning a
		/// type.
		/// </summary>
		public string GetCustSupplCodeByFiscalCode(string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType)
		{
			return BusinessObjectDataLayerInstance.GetCustSupplCodeByFiscalCode(ConnectionInstance, sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType, TransactionInstance);
		}
		#endregion GetCustSupplierCodeByFiscalCode

		#region GetMaxCustSupplCodeByFiscalCode
		/// <summary>
		/// Takes the same arguments as the filtered fiscal code lookup, but delegates to the data
		/// layer's GetMaxCustSupplCodeByFiscalCode.
		/// </summary>
		public string GetMaxCustSupplCodeByFiscalCode(string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType)
		{
			return BusinessObjectDataLayerInstance.GetMaxCustSupplCodeByFiscalCode(ConnectionInstance, sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType, TransactionInstance);
		}

		#endregion GetCustSupplierCodeByFiscalCode

		#region GetCustSupplCodeByVATRegno
		public string GetCustSupplCodeByVATRegno(string sVATRegno, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType)
		{
			return BusinessObjectDataLayerInstance.GetCustSupplCodeByVATRegno(ConnectionInstance, sVATRegno, sCompanyCode, vatYear, sourceApplType, custSupplType, TransactionInstance);
		}
		#endregion GetCustSupplCodeByVATRegno

		#region GetMaxCustSupplCodeByVATRegno
		public string GetMaxCustSupplCodeByVATRegno(string sVATRegno, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType)
		{
			return BusinessObjectDataLayerInstance.GetMaxCustSupplCodeByVATRegno(ConnectionInstance, sVATRegno, sCompanyCode, vatYear, sourceApplType, custSupplType, TransactionInstance);
		}
		#endregion GetMaxCustSupplCodeByVATRegno


		#region GetFieldState
		/// <summary>
		/// Only the FamilyName field of a CustomerSupplierRow is treated specially; every other
		/// field, or a row of another type, returns Normal. When family and first names are both
		/// set and CompanyName is null, it writes CompanyName as family name, a space and first
		/// name, and returns Normal. For example, family A and first B give A B. Every other case
		/// reports the field Disabled, including once CompanyName already has a value.
		/// </summary>
		public override FieldStates GetFieldState(string tableName, AlrilixDataRow row, string fieldName)
		{
			FieldStates fieldState = FieldStates.Normal;

			// A new data set is created only to look up the FamilyName column name.
			BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierDataSet csDS = new BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierDataSet();
			BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierRow csRow = row as BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierRow;

			if (fieldName.CompareTo(csDS.CustomerSupplier.FamilyNameColumn.ColumnName) == 0 && csRow != null)
			{
				if (csRow.FamilyName != null && csRow.FirstName != null && csRow.CompanyName == null)
					csRow.CompanyName = csRow.FamilyName + " " + csRow.FirstName;
				else
					fieldState = FieldStates.Disabled;
			}

			return fieldState;
		}
		#endregion GetFieldState

        #endregion IEnumerable
        #region CustomValidateDocument
        /// <summary>
        /// Runs the base validation first, then checks CompanyName and throws the collected list
        /// when it is not empty. The label in the message comes from the online entity definition's
        /// primary field list.
        /// </summary>
        protected override void CustomValidateDocument()
		{
			base.CustomValidateDocument();

			EntityDefinition entityDefinition = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance, ConnectionInstance, TransactionInstance, BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.OnLine);
			BaseExceptionList baseExceptionList = new BaseExceptionList();
			string errorString = String.Empty;
			Exception exception = null;
			if (String.IsNullOrEmpty(CompanyName))
			{
				errorString = string.Format("Il campo '{0}' non può essere nullo", entityDefinition.Tables[0].PrimaryFieldList["CompanyName"].LabelDescription);
				exception = new Exception(errorString);
				baseExceptionList.Add(exception);
			}

			// Errors are gathered into a list before throwing, although only the CompanyName check
			// adds to it.
			if (baseExceptionList.Count > 0)
			{
				throw baseExceptionList;
			}
		}
		#endregion CustomValidateDocument

		#region CustomValidateRow
		/// <summary>
		/// Checks the five key fields of this object's master row, not those of the row argument.
		/// It works in a fixed order and throws a plain Exception on the first missing field, so
		/// later fields are not reported. For example, with CompanyCode set and VATYear null, the
		/// VATYear message is thrown and CustSupplCode is never checked. The base validation runs
		/// only when all five pass.
		/// </summary>
		protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
		{
			EntityDefinition entityDefinition = BusinessObjectDataLayerInstance.GetEntityDefinition(InfoSystemInstance, ConnectionInstance, TransactionInstance, BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.OnLine);
			// Labels come from the first table's key field list, looked up by column name.
			FieldDescriptorList primaryFieldList = entityDefinition.Tables[0].KeyFieldList;
			string errorString = String.Empty;

			// These property getters throw AlrilixException before any of these messages if no
			// master row is loaded.
			if (this.CompanyCode == null)
			{
				errorString = string.Format(@"Il campo '{0}' non può essere nullo", primaryFieldList["CompanyCode"].LabelDescription);
				throw new Exception(errorString);
			}
			if (this.VATYear == null)
			{
				errorString = string.Format(@"Il campo '{0}' non può essere nullo", primaryFieldList["VATYear"].LabelDescription);
				throw new Exception(errorString);
			}
			// For the two enum key fields, Unknown counts as missing, because an unset enum cannot
			// be null.
			if (this.SourceApplType == SourceApplType.Unknown)
			{
				errorString = string.Format(@"Il campo '{0}' non può essere nullo", primaryFieldList["SourceApplType"].LabelDescription);
				throw new Exception(errorString);
			}
			if (this.CustSupplType == CustSupplType.Unknown)
			{
				errorString = string.Format(@"Il campo '{0}' non può essere nullo", primaryFieldList["CustSupplType"].LabelDescription);
				throw new Exception(errorString);
			}
			if (this.CustSupplCode == null)
			{
				errorString = string.Format(@"Il campo '{0}' non può essere nullo", primaryFieldList["CustSupplCode"].LabelDescription);
				throw new Exception(errorString);
			}

			base.CustomValidateRow(row, tableAlias, ref warningToIngore);
		}
		#endregion CustomValidateRow

		#region SaveInternal
		/// <summary>
		/// Before the base save, a newly added record with no GroupingCode takes it from
		/// FiscalCode, else VATRegNo, else ForeignFiscalCode, and it stays null if all three are
		/// null. Records already in the database keep their grouping code even when these values
		/// change. For example, FiscalCode null and VATRegNo V give GroupingCode V.
		/// </summary>
		protected override void SaveInternal(ref WarningMessageLogList warningToIngore, bool fromSaveAndNew)
		{
			// Only the first row of the CustomerSupplier table is examined.
			CustomerSupplierRow customerSupplier = this.DocumentAlrilixDataSet.CustomerSupplier[0];
			if (customerSupplier != null && customerSupplier.RowState == DataRowState.Added)
			{
				// An explicitly entered GroupingCode is never overwritten by the derived value.
				if (customerSupplier.GroupingCode == null)
				{
					if (customerSupplier.FiscalCode != null)
					{
						customerSupplier.GroupingCode = customerSupplier.FiscalCode;
					}
					else if (customerSupplier.VATRegNo != null)
					{
						customerSupplier.GroupingCode = customerSupplier.VATRegNo;
					}
					else if (customerSupplier.ForeignFiscalCode != null)
					{
						customerSupplier.GroupingCode = customerSupplier.ForeignFiscalCode;
					}
				}
			}
			base.SaveInternal(ref warningToIngore, fromSaveAndNew);
		}
		#endregion SaveInternal

		#region RemoveAll
		/// <summary>
		/// Passes removeParams to the data layer's RemoveAll inside the current transaction. The
		/// method itself does not touch the record loaded in this object.
		/// </summary>
		public void RemoveAll(RemoveAllCustomerSupplierParams removeParams)
		{
			BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, removeParams);
		}
		#endregion RemoveAll

		#region Dispose
		/// <summary>
		/// Disposes the data layer instance whether disposing is true or false, then lets the base
		/// finish.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.BusinessObjectDataLayerInstance.Dispose();
			base.Dispose(disposing);
		}
		#endregion

        #region UseCompanyDataCache

        /// <summary>
        /// True by default. NewInternal reads it to decide whether to load the company name and
        /// source application from CompanyDataCache.
        /// </summary>
        private bool useCompanyDataCache = true;
        public bool UseCompanyDataCache
        {
            get
            {
                return useCompanyDataCache;
            }
            set
            {
                useCompanyDataCache = value;
            }
        }
		#endregion

        #region NewInternal
        /// <summary>
        /// The base call must come first because it creates the master row that the setters below
        /// need; before it exists they would drop every value. New records default to the global
        /// current year, the info system's company name as company code, not a physical person,
        /// included in the VAT attachment, and VAT number not checked.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
		{
			base.NewInternal(ref warningToIgnore);

			VATYear = GlobalParam.Instance.CurrentYear;
			CompanyCode = InfoSystemInstance.CompanyName;
			PhysicalPerson = false;
			InVATAttachment = true;
			CheckedVATRegNo = false;

			// With the cache off, SourceApplType keeps whatever the base left, and
			// CustomValidateRow rejects Unknown at save time.
			if (UseCompanyDataCache)
			{
                // CompanyDataCache.Instance receives this object's connection, info system and
                // transaction, and its result supplies both values below.
                CompanyDataCache.CompanyData companyData = CompanyDataCache.Instance(ConnectionInstance, InfoSystemInstance, TransactionInstance);
                CustomerSuppliers[0].Company_CompanyName = companyData.CompanyName;
                SourceApplType = companyData.SourceApplType;
			}
		}
		#endregion

        #region ReadLastOfGroup
        /// <summary>
        /// Moves to the record with the highest code among those sharing the current record's
        /// group. It reads only when that code is non-empty and differs from the current one, so an
        /// ungrouped record, or one that already holds the highest code, stays loaded unchanged.
        /// </summary>
        public void ReadLastOfGroup()
        {
            CustomerSupplierKey lastKey = GetLastCustomerSupplierKeyOfGroup();
            if (!String.IsNullOrEmpty(lastKey.CustSupplCode) && lastKey.CustSupplCode != this.CustSupplCode)
            {
                Read(lastKey);
            }
        }
		#endregion

		#region CheckFiscalCode
		/// <summary>
		/// Accepts a 16-character value that passes Revenue.CheckFiscalCodeCheckSum, or an
		/// 11-character value that passes Revenue.CheckVATRegNo. Null, empty and every other length
		/// return false, so a 12-character value fails without any checksum test.
		/// </summary>
		public bool CheckFiscalCode(string fiscalCode)
		{
			if (String.IsNullOrEmpty(fiscalCode))
			{
				return false;
			}
			else
			{
				if (fiscalCode.Length == 16)
				{
					if (!Revenue.CheckFiscalCodeCheckSum(fiscalCode))
						return false;
				}
				else if (fiscalCode.Length == 11)
				{
					if (!Revenue.CheckVATRegNo(fiscalCode))
						return false;
				}
				else
					return false;
			}
			return true;
		}
		#endregion
		#region CheckVATRegNo
		/// <summary>
		/// Only 11-character values reach Revenue.CheckVATRegNo. Null, empty or other lengths
		/// return false.
		/// </summary>
		public bool CheckVATRegNo(string vatRegNo)
		{
			if (String.IsNullOrEmpty(vatRegNo))
			{
				return false;
			}
			else
			{
				if (vatRegNo.Length == 11)
				{
					if (!Revenue.CheckVATRegNo(vatRegNo))
						return false;
				}
				else
					return false;
			}
			return true;
		}
		#endregion

		#region DecodeNationFromISOCodeCust
		/// <summary>
		/// Positions the shared NationBS on the given code. An empty code starts a new blank nation
		/// record, and a code TryRead cannot load throws an Exception naming the code. It does not
		/// add anything to the blacklist cache.
		/// </summary>
		public void DecodeNationFromISOCodeCust(string fieldAlias, string isoCode)
		{
			if (String.IsNullOrEmpty(isoCode))
			{
				NationBS.New();
			}
			else
			{
				if (!NationBS.TryRead(isoCode))
				{
					throw new Exception("Codice ISO errato: " + isoCode);
				}
			}
		}
		#endregion

        #region GetLastCustomerSupplierKeyOfGroup
        /// <summary>
        /// Builds a key from the current record's year, company, source application and type.
        /// Without a GroupingCode the record's own code is used. Otherwise a MAX over CustSupplCode
        /// picks the highest code among rows sharing those four values and the grouping code,
        /// within the current transaction. MAX compares strings, so C10 ranks below C9.
        /// </summary>
        protected virtual CustomerSupplierKey GetLastCustomerSupplierKeyOfGroup()
        {
            CustomerSupplierKey maxKey = new CustomerSupplierKey();
            maxKey.VATYear = this.VATYear; 
            maxKey.CompanyCode = this.CompanyCode;
            maxKey.SourceApplType = this.SourceApplType;
            maxKey.CustSupplType = this.CustSupplType;

            // An empty grouping code returns the current key unchanged, which makes
            // ReadLastOfGroup skip its read.
            if (String.IsNullOrEmpty(this.GroupingCode))
            {
                maxKey.CustSupplCode = this.CustSupplCode;
            }
            else
            {
                using (AlrilixCommand command = new AlrilixCommand())
                {
                    SelectStatement cSelect = new SelectStatement();
                    // Table and column names come from Definition, so they follow the entity
                    // definition rather than literal strings.
                    cSelect.FromsList.AddElement(Definition.CustomerSupplier.DBName, Definition.CustomerSupplier.Alias);
                    cSelect.SelectsList.AddMax(Definition.CustomerSupplier.Alias, Definition.CustomerSupplier_CustSupplCode.DBName, Definition.CustomerSupplier_CustSupplCode.Alias);
                    cSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, Definition.CustomerSupplier_VATYear.DBName, CompareOperators.Equal, VATYear);
                    cSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, Definition.CustomerSupplier_CompanyCode.DBName, CompareOperators.Equal, CompanyCode);
                    cSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, Definition.CustomerSupplier_SourceApplType.DBName, CompareOperators.Equal, SourceApplType);
                    cSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, Definition.CustomerSupplier_CustSupplType.DBName, CompareOperators.Equal, CustSupplType);
                    cSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, Definition.CustomerSupplier_GroupingCode.DBName, CompareOperators.Equal, GroupingCode);
                    command.SetStatement(cSelect, ConnectionInstance, InfoSystemInstance, TransactionInstance);
                    // The scalar result is cast straight to string and becomes the code that
                    // ReadLastOfGroup compares and reads.
                    maxKey.CustSupplCode = (string)command.ExecuteScalar();
                }
            }
            return maxKey;
        }
        #endregion

        #region Find

		/// <summary>
		/// Copies every entry of the incoming key, CustSupplCode included, into a new
		/// CustomerSupplierKey. It passes the partial code separately to the data layer's
		/// FindCustSupplCode, which sets requiredLookUp and returns the key that was found.
		/// </summary>
		public BelriVel.Framework.BusinessObjects.BaseBusinessKey Find(BelriVel.Framework.BusinessObjects.BaseBusinessKey key, out bool requiredLookUp, bool minCharAlfaForLookUp, bool minCharIntForLookUp)
		{
			// Overwritten by the data layer call below, which receives it as an out argument.
			requiredLookUp = false;
			string sPartialCode = (string)key["CustSupplCode"];
			CustomerSupplierKey keyWithOutCode = new CustomerSupplierKey();
			foreach (string keyName in key)
			{
                keyWithOutCode[keyName] = key[keyName];
			}
			BaseBusinessKey foundKey = null;
			foundKey = this.BusinessObjectDataLayerInstance.FindCustSupplCode(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, keyWithOutCode, sPartialCode, out requiredLookUp, minCharAlfaForLookUp, minCharIntForLookUp);
			return foundKey;
		}
		#endregion
	}
}
