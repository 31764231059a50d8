/*
 * Manages VAT code records identified by company group, VAT year, source application type and
 * code, on top of the framework's generic business object. Reads can be served from an optional
 * in-memory list of rows already read by this instance; a cache hit swaps the stored row back in
 * instead of querying again. Validation rejects a row missing any of the four key parts before
 * base validation runs. The two bulk getters stream keys from the data layer on a separate
 * connection and read each one into a new instance. New records get their year, group, source type
 * and group name from the company and company group records.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.Environment;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.DataProvider;
using System.Data.Common;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Business Object VATCodeBS
	/// </summary>
	[Serializable()]
	public class VATCodeBS:
		BusinessObject<VATCodeDL, VATCodeDataSet, VATCodeED>
	{
		#region Constant

		/// <summary>
		/// Nome della business
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";

		#endregion
	
		#region Private Members

		/// <summary>
		/// Pairs a VATCodeKey with the VATCode row read for it, so ReadInternal can find a previous
		/// read with List.IndexOf, which matches entries through Equals.
		/// </summary>
		private class VATCodeCache
		{
			private VATCodeKey vatCodeKey;
			private VATCode vatCode;

			public VATCode VATCode
			{
				get { return vatCode; }
				set { vatCode = value; }
			}
			
			public VATCodeKey VATCodeKey
			{
				get { return vatCodeKey; }
			}

			public VATCodeCache(VATCodeKey vatCodeKey)
			{
				this.vatCodeKey = vatCodeKey;
			}

			/// <summary>
			/// Two entries are equal when all four key parts match. Strings use string.Compare,
			/// which treats two nulls as equal. A non-null object of another type gives false
			/// instead of failing the cast below.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (obj == null || this.GetType() != obj.GetType())
					return false;

				VATCodeKey objVATCodeKey = ((VATCodeBS.VATCodeCache)obj).VATCodeKey;
				bool uguali = false;

				if (string.Compare(vatCodeKey.CompanyGroupCode, objVATCodeKey.CompanyGroupCode) == 0
					&& vatCodeKey.VATYear == objVATCodeKey.VATYear
					&& vatCodeKey.SourceApplType == objVATCodeKey.SourceApplType
					&& string.Compare(vatCodeKey.VATCodeCode, objVATCodeKey.VATCodeCode) == 0)
					uguali = true;

				return uguali;
			}

			/// <summary>
			/// XORs the hashes of the four key parts, so equal keys give equal hashes as Equals
			/// needs. A null CompanyGroupCode or VATCodeCode throws here, but IndexOf on the List
			/// never calls this method.
			/// </summary>
			public override int GetHashCode()
			{
				int i = vatCodeKey.CompanyGroupCode.GetHashCode() ^ vatCodeKey.VATYear.GetHashCode() ^ vatCodeKey.SourceApplType.GetHashCode() ^ vatCodeKey.VATCodeCode.GetHashCode();

				return i;
			}
		}

		/// <summary>
		/// Caching is off by default. The list stays null until ActiveCaching is first set to true,
		/// and _VATCodes backs the VATCodes collection used as the master collection.
		/// </summary>
		private bool activeCaching = false;
		private List<VATCodeCache> vatCodesCaching;
		private VATCodes _VATCodes;

		#endregion Private Members

		#region Constructor

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		protected internal VATCodeBS() : base()
		{
		}

		/// <summary>
		/// Costruttore per istanze da codice (esempio)
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		public VATCodeBS(Connection connection, InfoSystem infoSystem) :
			base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Costruttore per istanze da codice (esempio)
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		public VATCodeBS(BaseConnection connection, InfoSystem infoSystem) :
			base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Costruttore per istanze da codice (esempio)
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		public VATCodeBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) :
			base(connection, infoSystem, keys)
		{
		}
		
		/// <summary>
		/// Costruttore per istanze da codice (esempio)
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		/// <param name="infoDivisa">InfoDivisa da utilizzare</param>
		public VATCodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) :
			base(connection, infoSystem, infoDivisa, transaction)
		{
		}

		/// <summary>
		/// Costruttore che prende un main collection
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		/// <param name="infoDivisa">InfoDivisa da utilizzare</param>
		/// <param name="masterCollection">Main collection da usare</param>
		public VATCodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) :
			base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}

		/// <summary>
		/// Costruttore per istanze da codice (esempio)
		/// </summary>
		/// <param name="connection">Connessione da usare</param>
		/// <param name="infoSystem">InfoSystem da utilizzare</param>
		/// <param name="infoDivisa">InfoDivisa da utilizzare</param>
		public VATCodeBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) :
			base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}

		#endregion

		#region Proprietà
		/// <summary>
		/// Turning caching on creates the list only once. Turning it off keeps the stored entries,
		/// so turning it on again reuses them unless ResetCaching is called while active.
		/// </summary>
		public bool ActiveCaching
		{
			get { return activeCaching; }
			set
			{
				activeCaching = value;
				if (activeCaching && this.vatCodesCaching == null)
					this.vatCodesCaching = new List<VATCodeCache>();
			}
		}

		/// <summary>
		/// Does nothing when caching is off, so entries kept from an earlier active period survive
		/// until caching is on again and this is called.
		/// </summary>
		public void ResetCaching()
		{
			if (ActiveCaching)
				this.vatCodesCaching.Clear();
		}
		#endregion

		#region Read

		/// <summary>
		/// With caching on, looks for an entry with an equal key. On a hit it reuses the stored row
		/// and skips the data layer; on a miss it does the normal read and then stores the row it
		/// got. For example, reading the same key twice with caching on queries only the first
		/// time. On a hit, readOnlyValidDate and warningToIgnore are not used. The key must be a
		/// VATCodeKey or the cast throws.
		/// </summary>
		protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
		{
			bool letto = false;
			VATCodeCache cache = null;

			if (ActiveCaching)
			{
				cache = new VATCodeCache((VATCodeKey)key);
				int pos = -1;
				if ((pos = this.vatCodesCaching.IndexOf(cache)) >= 0)
				{
					// Puts the stored row into slot 0 of the master collection, replacing whatever
					// the last read left there.
					this.VATCodes[0] = this.vatCodesCaching[pos].VATCode;
					IBaseElementItemRow item = this.VATCodes[0];
					// Points the business object at the dataset that owns the stored row. Without
					// this, the instance would keep the current dataset while VATCodes[0] belongs
					// to another one.
					this.DocumentAlrilixDataSet = (VATCodeDataSet)item.AssociatedRow.Table.DataSet;

					letto = true;
				}
			}

			if (!letto)
			{
				// Cache miss or caching off: the base read loads the row. The cache entry is then
				// built from VATCodes[0] as the base read left it.
				base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

				if (ActiveCaching)
				{
					cache = new VATCodeCache((VATCodeKey)key);
					cache.VATCode = this.VATCodes[0];
					this.vatCodesCaching.Add(cache);
				}
			}
		}

		#endregion Read

		#region ValidateRules

		/// <summary>
		/// Checks the four key parts of the current row in a fixed order and throws a plain
		/// Exception for the first missing one, using the field label from the entity definition in
		/// the message. Base validation runs only when all four are present.
		/// </summary>
		protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
		{
			// Recupero dell'entity definition
			EntityDefinition ed = this.BusinessObjectDataLayerInstance.GetEntityDefinition(base.InfoSystemInstance,
				base.ConnectionInstance,
				base.TransactionInstance,
				EntityDefinitionStatus.OnlyTable);

			// Labels come from the key fields of the first table in the entity definition. The
			// code property is looked up under the name "VATCode", not "VATCodeCode".
			FieldDescriptorList keyFields = ed.Tables[0].KeyFieldList;
			string msg = string.Empty;

			if (this.CompanyGroupCode == null)
			{
				msg = string.Format("Il campo '{0}' non può essere nullo", keyFields["CompanyGroupCode"].LabelDescription);
				throw new Exception(msg);
			}
			if (this.VATYear == null)
			{
				msg = string.Format("Il campo '{0}' non può essere nullo", keyFields["VATYear"].LabelDescription);
				throw new Exception(msg);
			}
			// For SourceApplType, the Unknown value counts as missing, because the enum property
			// cannot be null.
			if (this.SourceApplType == SourceApplType.Unknown)
			{
				msg = string.Format("Il campo '{0}' non può essere nullo", keyFields["SourceApplType"].LabelDescription);
				throw new Exception(msg);
			}
			if (this.VATCodeCode == null)
			{
				msg = string.Format("Il campo '{0}' non può essere nullo", keyFields["VATCode"].LabelDescription);
				throw new Exception(msg);
			}

			base.CustomValidateRow(row, tableAlias, ref warningToIngore);
		}

		#endregion

		#region Remove all

		/// <summary>
		/// Hands the whole delete to the data layer with this instance's connection, info system
		/// and transaction. Which rows go is decided by removeParams there.
		/// </summary>
		public void RemoveAll(RemoveAllVATCodeParams removeParams)
		{
			base.BusinessObjectDataLayerInstance.RemoveAll(
				base.ConnectionInstance,
				base.InfoSystemInstance,
				base.TransactionInstance,
				removeParams);
		}
		#endregion Remove all

		#region Get All

		/// <summary>
		/// Opens its own Connection built from the current one and streams the keys for vatYear
		/// from the data layer. Each key is read into a new VATCodeBS, and only instances whose
		/// read set a CurrentKey are kept. Because every key uses a new instance, this instance's
		/// cache is never used. On any exception the reader and connection are closed and the
		/// exception is rethrown. The result is a read-only wrapper over the list.
		/// </summary>
		public ReadOnlyCollection<VATCodeBS> GetAllVATCodes(AlrilixInt vatYear)
		{
			List<VATCodeBS> vatCodes = new List<VATCodeBS>();

			AlrilixDataReader dr = null;
			Connection conn = null;

			try
			{
				conn = new Connection(base.ConnectionInstance);
				conn.Open();

				dr = base.BusinessObjectDataLayerInstance.GetAllVATCodes(
					conn,
					base.InfoSystemInstance,
					vatYear);

				while (dr.Read())
				{
					VATCodeKey key = new VATCodeKey();
					// The factory gets the instance's connection and a null transaction, so each
					// created object reads outside any transaction this instance holds.
					VATCodeBS vatCode = (VATCodeBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(
																									BusinessName,
																									base.ConnectionInstance,
																									base.InfoSystemInstance,
																									null);

					key.CompanyGroupCode = (string)dr["CompanyGroupCode"];
					// The stored value is read as an AlrilixInt and converted through int to the
					// enum. A value with no matching member still converts without error.
					key.SourceApplType = (SourceApplType)(int)(AlrilixInt)dr["SourceApplType"];
					key.VATCodeCode = (string)dr["VATCode"];
					key.VATYear = (AlrilixInt)dr["VATYear"];

					// A key whose read finds no record leaves CurrentKey null and is skipped, so
					// the result can hold fewer items than the reader returned rows.
					vatCode.Read(key);
					if (vatCode.CurrentKey != null)
						vatCodes.Add(vatCode);
				}

				dr.Close();
				conn.Close();
			}
			catch (Exception)
			{
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
				if (conn != null)
					conn.Close();
				throw;
			}

			return vatCodes.AsReadOnly();
		}

		/// <summary>
		/// Uses the same read-each-key pattern as GetAllVATCodes. Which keys count as new for
		/// previousYear, currentYear and companyCode is decided by the data layer query. The key
		/// built from each row is read into a new instance, with the same cleanup and rethrow on
		/// failure.
		/// </summary>
		public ReadOnlyCollection<VATCodeBS> GetNewVATCodes(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
		{
			List<VATCodeBS> vatCodes = new List<VATCodeBS>();

			AlrilixDataReader dr = null;
			Connection conn = null;

			try
			{
				conn = new Connection(base.ConnectionInstance);
				conn.Open();

				dr = base.BusinessObjectDataLayerInstance.GetNewVATCodes(
					conn,
					base.InfoSystemInstance,
					previousYear,
					currentYear,
					companyCode);


				while (dr.Read())
				{
					VATCodeKey key = new VATCodeKey();
					VATCodeBS vatCode = (VATCodeBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(
																									BusinessName,
																									base.ConnectionInstance,
																									base.InfoSystemInstance,
																									null);
					key.CompanyGroupCode = (string)dr["CompanyGroupCode"];
					key.SourceApplType = (SourceApplType)(int)(AlrilixInt)dr["SourceApplType"];
					key.VATCodeCode = (string)dr["VATCode"];
					key.VATYear = (AlrilixInt)dr["VATYear"];

					vatCode.Read(key);
					if (vatCode.CurrentKey != null)
						vatCodes.Add(vatCode);
				}
				
				dr.Close();
				conn.Close();
			}
			catch (Exception)
			{
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
				if (conn != null)
					conn.Close();
				throw;
			}

			return vatCodes.AsReadOnly();
		}

		#endregion Get All

		/// <summary>
		/// Runs the base setup for a new record and then fills defaults. The year comes from
		/// GlobalParam. Group code and source type come from the company with the InfoSystem
		/// company name for that year; if that company is missing, both keep their base values.
		/// NotTaxable is set to false. The group name is then read using whatever group code is set
		/// by then. The company read must come first, because the group lookup uses its code.
		/// </summary>
		public override void NewInternal(ref WarningMessageLogList warningToIgnore)
		{
			base.NewInternal(ref warningToIgnore);

			// VATYear is set before the company key is built because CompanyKey takes its year
			// from it.
			this.VATYear = GlobalParam.Instance.CurrentYear;

			CompanyBS companyBS = (CompanyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(
				typeof(CompanyBS).FullName,
				base.ConnectionInstance,
				base.InfoSystemInstance,
				base.TransactionInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.VATYear = this.VATYear;
			companyKey.CompanyCode = base.InfoSystemInstance.CompanyName;
			companyBS.Read(companyKey);
			if (companyBS.CurrentKey != null)
			{
				this.CompanyGroupCode = companyBS.CompanyGroupCode;
				this.SourceApplType = companyBS.SourceApplType;
			}

			this.NotTaxable = false;
			// Uses the instance's transaction, so a group created earlier in the same transaction
			// is found.
			BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS companyGroupBS = (BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(
				typeof(BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS).FullName,
				base.ConnectionInstance,
				base.InfoSystemInstance,
				base.TransactionInstance);
			BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey companyGroupKey = new BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey();
			companyGroupKey.CompanyGroupCode = this.CompanyGroupCode;
			companyGroupBS.Read(companyGroupKey);
			if (companyGroupBS.CurrentKey != null)
			{
				this.CompanyGroup_CompanyGroupName = companyGroupBS.CompanyGroupName;
			}
		}
		#region Custom Collection Class
		/// <summary>
		/// Collection di Objects.<see cref="BelriVel.eFiscali.SupplyVATOperations.Objects.VATCode"/> utilizzata come Collezione base del BS.
		/// </summary>
		public class Master : VATCodes
		{
		}		
		#endregion

		#region Collections

		/// <summary>
		/// Collezione principale su cui si basa il business object VATCodeBS.
		/// </summary>
		[Bindable(false),
		MappingElement("VATCode", true),
		Browsable(false)]
		public VATCodes VATCodes
		{
			get { return this._VATCodes; }
			set	{ this._VATCodes = value; }
		}

		/// <summary>
		/// The base master row cast to VATCode. It is null when no row is loaded, and every
		/// property below checks this.
		/// </summary>
		protected virtual Objects.VATCode VATCode_MasterRow 
		{
			get { return (BelriVel.eFiscali.SupplyVATOperations.Objects.VATCode)base.MasterRow; }
		}
		#endregion

		#region Business Rules
		/// <summary>
		/// Codice del gruppo a cui appartiene.
		/// </summary>
		[MappingField("VATCode", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			// All mapped properties follow this pattern. The getter throws AlrilixException with
			// ES_ERR_CODE_69008 when there is no master row. The setter silently does nothing in
			// that case, so values assigned before a row exists are lost.
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.CompanyGroupCode; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.CompanyGroupCode = value; }
		}
		/// <summary>
		/// Data di Creazione.
		/// </summary>
		[MappingField("VATCode", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.MadeDate; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.MadeDate = value; }
		}
		/// <summary>
		/// Utente di Creazione.
		/// </summary>
		[MappingField("VATCode", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.MadeUser; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.MadeUser = value; }
		}
		/// <summary>
		/// Percentuale 
		/// </summary>
		[MappingField("VATCode", "NonDeductVATPerc")]
		public AlrilixDecimal NonDeductVATPerc
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.NonDeductVATPerc; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.NonDeductVATPerc = value; }
		}
		/// <summary>
		/// Data di Aggiornamento.
		/// </summary>
		[MappingField("VATCode", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.UpdateDate; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.UpdateDate = value; }
		}
		/// <summary>
		/// Utilizzatore di Aggiornamento.
		/// </summary>
		[MappingField("VATCode", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.UpdateUser; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.UpdateUser = value; }
		}
		/// <summary>
		/// Descrizione.
		/// </summary>
		[MappingField("VATCode", "VATName")]
		public string VATName
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATName; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATName = value; }
		}
		/// <summary>
		/// Percentuale 
		/// </summary>
		[MappingField("VATCode", "VATPercentage")]
		public AlrilixDecimal VATPercentage
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATPercentage; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATPercentage = value; }
		}
		/// <summary>
		/// Anno.
		/// </summary>
		[MappingField("VATCode", "VATYear")]
		public AlrilixInt VATYear
		{
			// Part of the key matched by VATCodeCache. NewInternal sets it to the global current
			// year before the company lookup.
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATYear; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATYear = value; }
		}
		/// <summary>
		/// Tipo Applicativo Fonte.
		/// </summary>
		[MappingField("VATCode", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			// Copied from the company in NewInternal when the company is found. Validation treats
			// Unknown as an empty value.
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.SourceApplType; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.SourceApplType = value; }
		}
		/// <summary>
		/// Non imponibile
		/// </summary>
		[MappingField("VATCode", "NotTaxable")]
		public AlrilixBool NotTaxable
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.NotTaxable; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.NotTaxable = value; }
		}
		/// <summary>
		/// Tipo Allegato IVA
		/// </summary>
		[MappingField("VATCode", "VATAttachmentType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATAttachmentType VATAttachmentType
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATAttachmentType; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATAttachmentType = value; }
		}
		/// <summary>
		/// Codice IVA.
		/// </summary>
		[MappingField("VATCode", "VATCodeCode")]
		public string VATCodeCode
		{
			// Key part checked for null by CustomValidateRow and read from the "VATCode" column in
			// the bulk getters.
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATCodeCode; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATCodeCode = value; }
		}
		/// <summary>
		/// Tipo Blocco Dati IVA.
		/// </summary>
		[MappingField("VATCode", "BLType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLType BLType
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.BLType; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.BLType = value; }
		}
		/// <summary>
		/// Tipo Operazione.
		/// </summary>
		[MappingField("VATCode", "OperationType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType OperationType
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.OperationType; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.OperationType = value; }
		}
		/// <summary>
		/// Tipo di operazione contabilizzata C3
		/// </summary>
		[MappingField("VATCode", "C3Type")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.C3Type C3Type
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.C3Type; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.C3Type = value; }
		}
		/// <summary>
		/// Natura registrazione IVA
		/// </summary>
		[MappingField("VATCode", "VATNatureType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataNature VATNatureType
		{
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.VATNatureType; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.VATNatureType = value; }
		}
		/// <summary>
		/// Descrizione del Codice gruppo a cui appartiene.
		/// </summary>
		[MappingField("VATCode", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
			// Filled in NewInternal from the company group named by CompanyGroupCode. It stays
			// unset when that group is not found.
			get { if(VATCode_MasterRow != null) return this.VATCode_MasterRow.CompanyGroup_CompanyGroupName; throw new AlrilixException(SystemErrors.ES_ERR_CODE_69008, "VATCodeBS");}
			set { if(VATCode_MasterRow != null) this.VATCode_MasterRow.CompanyGroup_CompanyGroupName = value; }
		}
		#endregion
	}
}
