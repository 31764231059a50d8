using System;
using System.Collections.Generic;

using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	[System.Serializable()]
	public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply,ITelematicSupplyManage, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
	{
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.C3FileCommunicationBS";



		/// <summary>
		/// Classe per la gestione del Nation
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.BS.NationBS nationBS = null;

		/// <summary>
		/// Business di gestione del Nation.
		/// </summary>
		protected BelriVel.eFiscali.SharedObjects.BS.NationBS NationBS
		{
			get
			{
				if(this.nationBS == null)
					this.nationBS = Framework.Factory.Factory.CreateInstance<BelriVel.eFiscali.SharedObjects.BS.NationBS>(this.ConnectionInstance,this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
				this.nationBS.TransactionInstance = this.TransactionInstance;
				return this.nationBS;
			}
		}


		private AlrilixInt previouslySupplyProgr = null;

		private C3FileDataHeads _C3FileDataHeads;


		/// <summary>
		/// Ricerca il codice della nazione a partire dall'ISO
		/// </summary>
		/// <param name="isoCode"></param>
		/// <returns>null se non trova il codice</returns>
		public string GetStateCodeFromISO(string isoCode)
		{
			NationKey nationKey = null;
			nationKey = NationBS.GetNationKeyFromISO(isoCode);
			if (nationKey != null)
			{
				NationBS.Read(NationBS.GetNationKeyFromISO(isoCode));
				if (NationBS.CurrentKey != null)
				{
					return NationBS.NationCode;
				}
			}
			return null;
		}






		/// <summary>
		/// Business di gestione di VATCode.
		/// </summary>
		private VATCodeBS vatCodeBSInstance = null;

		/// <summary>
		/// Dictionary dei registri e dei corrispondenti codici ateco.
		/// ATTENZIONE è una cache!
		/// </summary>
		Dictionary<string, string> atecoCodeFromRegister = new Dictionary<string, string>();




		/// <summary>
		/// Business di gestione di VATCode.
		/// </summary>
		protected VATCodeBS vatCodeBS
		{
			get
			{
				if(this.vatCodeBSInstance == null)
				{
					this.vatCodeBSInstance = ((VATCodeBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName ,this.ConnectionInstance,this.InfoSystemInstance,this.TransactionInstance));
				}
				this.vatCodeBSInstance.TransactionInstance = this.TransactionInstance;
				return this.vatCodeBSInstance;
			}
		}

		/// <summary>
		/// dictionary dei tipi di C (quadro se servizio è valido).
		/// </summary>
		Dictionary<string, C3Type?> C3TypeFromVATCode = new Dictionary<string, C3Type?>();

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <remarks>
		/// Utilizzare le Factory specifiche per l'ambiente o comunque
		/// passare parametri non nulli
		/// </remarks>
		protected internal C3FileCommunicationBS() {}

		/// <summary>
		/// Costruttore Standard. 
		/// </summary>
		/// <param name="connection">Connessione al database</param>
		/// <param name="infoSystem">Istanza di <see cref="InfoSystem"/></param>
		public C3FileCommunicationBS(Connection connection, InfoSystem infoSystem) :
			base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Costruttore Standard. 
		/// </summary>
		/// <param name="connection">Connessione al database</param>
		/// <param name="infoSystem">Istanza di <see cref="InfoSystem"/></param>
		public C3FileCommunicationBS(BaseConnection connection, InfoSystem infoSystem) :
			base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <param name="connection">Connessione al database</param>
		/// <param name="infoSystem">Istanza di InfoSystem</param>
		/// <param name="keys">Chiavi di istanza</param>
		public C3FileCommunicationBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys):
			base(connection, infoSystem, keys)
		{
		}

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <param name="connection">Connessione ai dati</param>
		/// <param name="infoSystem">Informazioni di STage</param>
		/// <param name="infoDivisa">Informazioni sulla divisa in uso</param>
		/// <param name="transaction">Transazione</param>
		public C3FileCommunicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction):
			base(connection, infoSystem, infoDivisa, transaction)
		{
		}

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <param name="connection">Connessione ai dati</param>
		/// <param name="infoSystem">Informazioni di Stage</param>
		/// <param name="infoDivisa">Informazioni sulla divisa in uso</param>
		/// <param name="transaction">Transazione</param>
		/// <param name="masterCollection">Collezione padre dalla quale l'elemento dipende.</param>
		public C3FileCommunicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction,
			IBaseElementRows masterCollection):
			base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}

		/// <summary>
		/// Costruttore.
		/// </summary>
		/// <param name="connection">Connessione al database</param>
		/// <param name="infoSystem">Istanza di <see cref="InfoSystem"/></param>
		/// <param name="infoDivisa">Istanza di <see cref="InfoDivisa"/></param>
		/// <param name="transaction">Transazione</param>
		/// <param name="keys">Chiavi di istanza</param>
		public C3FileCommunicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa,
		                GenericTransaction transaction, BaseBusinessKey keys):
			base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}


		public override void NewInternal(ref Framework.Exceptions.WarningMessageLogList warningToIgnore)
		{
			base.NewInternal (ref warningToIgnore);
			this.SupplyProgr = 0;
			this.VATYear = (AlrilixInt)eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			this.ReferenceYear = (AlrilixInt)eFiscali.Environment.GlobalParam.Instance.CurrentYear;
			this.SetCompanyCode(this.InfoSystemInstance.CompanyName, false);
		}

		/// <summary>
		/// Assegna alla testa la company indicata
		/// </summary>
		/// <param name="code"></param>
		/// <param name="autoDecodeField"></param>
		public void SetCompanyCode(string code, bool autoDecodeField)
		{
			// Decodifica della Societa'
			var companyBS = Framework.Factory.Factory.CreateInstance<CompanyBS>(this.ConnectionInstance, null, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
			var companyKey = new CompanyKey();
			companyKey.CompanyCode = code;
			companyKey.VATYear = this.VATYear;
			var oldValue = this.AutoDecodField;
			try
			{
				this.AutoDecodField = autoDecodeField;
				if (companyBS.CheckExists(companyKey))
				{
					this.CompanyCode = code;
					this.DecodField("CompanyCode", this.MasterRow);
					((C3FileDataHead)this.MasterRow).ValidatedCompanyCode(this.CompanyCode);
				}
			}
			finally
			{
				this.AutoDecodField = oldValue;
			}
		}
		/// <summary>
		/// Assegna alla testa la company indicata
		/// </summary>
		/// <param name="code"></param>
		public void SetEmptyCompanyCode(string code = null)
		{
			// Decodifica della Societa'
			var companyBS = Framework.Factory.Factory.CreateInstance<CompanyBS>(this.ConnectionInstance, null, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
			var companyKey = new CompanyKey();
			companyKey.CompanyCode = code;
			companyKey.VATYear = this.VATYear;
			var oldValue = this.AutoDecodField;
			try
			{
				this.AutoDecodField = true;
				this.CompanyCode = code;
				this.DecodField("CompanyCode", this.MasterRow);
				((C3FileDataHead)this.MasterRow).ValidatedCompanyCode(this.CompanyCode);
			}
			finally
			{
				this.AutoDecodField = oldValue;
			}
		}

		protected override void SaveInternal(ref Framework.Exceptions.WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
		{
			if (this.SupplyProgr <= 0)
			{
				var sequence = new eFiscali.SupplyVATOperations.BS.C3TelematicFileSequence(ConnectionInstance);
				SupplyProgr = sequence.NexValue();
				this.previouslySupplyProgr = this.SupplyProgr;
				foreach (C3FileDataNVCRows row in this.C3FileDataNVCRowss)
				{
					row.SupplyProgr = this.SupplyProgr;
				}
				foreach (C3FileDataVCRows row in this.C3FileDataVCRowss)
				{
					row.SupplyProgr = this.SupplyProgr;
				}
				foreach (C3FileDataVCVNRows row in this.C3FileDataVCVNRowss)
				{
					row.SupplyProgr = this.SupplyProgr;
				}

				foreach (C3FileDataNFCRows row in this.C3FileDataNFCRowss)
				{
					row.SupplyProgr = this.SupplyProgr;
				}

				foreach (C3FileDataNFCVNRows row in this.C3FileDataNFCVNRowss)
				{
					row.SupplyProgr = this.SupplyProgr;
				}
			}
			// Calcolo il numero di pagine
			this.CalcPage(false);
			base.SaveInternal (ref warningToIgnore, fromSaveAndNew);
		}

		/// <summary>
		/// Numero di pagine della comunicazione: la comunicazione 3000 euro si invia solo in via telematica e la testata
		/// (C3FileDataHead) non ha colonne per pagine o moduli, quindi non c'e' nulla da calcolare ne' da salvare.
		/// </summary>
		private void CalcPage(bool recalculate)
		{
		}

		/// <summary>
		/// Business di gestione dell'Ateco2007Code.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS ateco2007CodeBS = null;

		/// <summary>
		/// Business di gestione dell'Ateco2007Code.
		/// </summary>
		protected BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS Ateco2007CodeBS
		{
			get
			{
				if(this.ateco2007CodeBS == null)
					this.ateco2007CodeBS = Framework.Factory.Factory.CreateInstance<BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS>(this.ConnectionInstance,this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
				this.ateco2007CodeBS.TransactionInstance = this.TransactionInstance;
				return this.ateco2007CodeBS;
			}
		}

		internal bool CheckExistAtecoCode(string AtecoCode)
		{
			var key = new Ateco2007CodeKey();
			key.AtecoCode = AtecoCode;
			return Ateco2007CodeBS.CheckExists(key);
		}

		/// <summary>
		/// Determina se la societa' può essere modificata al volo o se il programma deve lanciare un errore di solo warn.
		/// </summary>
		/// <param name="companyCode"></param>
		/// <returns></returns>
		public bool CheckCompanyCodeChange(string companyCode)
		{
			// Solamente se sono stati inputati dei dati, verifico se ho cambiato company
			if (this.C3FileDataNFCRowss.Count > 0 
				|| this.C3FileDataNVCRowss.Count > 0
				|| this.C3FileDataVCRowss.Count  > 0
				|| this.C3FileDataVCVNRowss.Count > 0
				|| this.C3FileDataNFCVNRowss.Count > 0)
			{
				if (this.CompanyCode != companyCode)
				{
					return false;
				}
			}
			return true;
		}

		private BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations = null;

		protected BelriVel.eFiscali.Configurations.ApplicationConfigurations ApplicationConfigurations
		{
			get
			{
				if (this.applicationConfigurations == null)
				{
					this.applicationConfigurations = new BelriVel.eFiscali.Configurations.ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.applicationConfigurations;
			}

		}
		/// <summary>
		/// La comunicazione viene spedita da un intermediario che è iscritto all'albo.
		/// </summary>
		public void DecodeIntermediary()
		{
			ElectronicSupplyKey electronicSupplyKey = null;
			if (!this.ReferenceYear.IsNull)
			{
				electronicSupplyKey = this.ElectronicSupplyBS.FindElectronicSupplyKey(
					new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Comunicazione_3000_euro,
					new AlrilixDate((short)this.ReferenceYear, 1, 1)));
			}
			if (electronicSupplyKey != null)
			{
				// Decodifica
				this.ElectronicSupplyBS.Read(electronicSupplyKey);
				this.CommitmentType = this.ElectronicSupplyBS.CommitmentType;
				this.CommitmentDate = this.ElectronicSupplyBS.CommitmentDate;
				if (!string.IsNullOrEmpty(this.ElectronicSupplyBS.IntermediaryCode))
				{
					var intermediaryKey = new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey();
					intermediaryKey.VATYear = this.ElectronicSupplyBS.VATYear;
					intermediaryKey.IntermediaryCode = this.ElectronicSupplyBS.IntermediaryCode;
					this.IntermediaryBS.Read(intermediaryKey);
					this.IntermediaryFiscalCode = this.IntermediaryBS.FiscalCode;
					this.CAFNumber = this.IntermediaryBS.CAFNumber;
				}
				else
				{
					this.IntermediaryFiscalCode = null;
					this.CAFNumber = AlrilixInt.Null;
				}
			}
			else
			{
				this.IntermediaryFiscalCode = null;
				this.CAFNumber = AlrilixInt.Null;
				this.CommitmentType = null;
				this.CommitmentDate = AlrilixDate.Null;
			}
		}

		/// <summary>
		/// Business di gestione di ElectronicSupply.
		/// </summary>
		private ElectronicSupplyBS electronicSupplyBS = null;
		/// <summary>
		/// Business di gestione di ElectronicSupply.
		/// </summary>
		protected ElectronicSupplyBS ElectronicSupplyBS
		{
			get
			{
				if(this.electronicSupplyBS == null)
				{
					electronicSupplyBS = Framework.Factory.Factory.CreateInstance<ElectronicSupplyBS>(this.ConnectionInstance,this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
				}
				return electronicSupplyBS;
			}
		}
		/// <summary>
		/// Business di gestione di Intermediary.
		/// </summary>
		private IntermediaryBS intermediaryBS = null;
		/// <summary>
		/// Business di gestione di Intermediary.
		/// </summary>
		protected IntermediaryBS IntermediaryBS
		{
			get
			{
				if(this.intermediaryBS == null)
				{
					intermediaryBS = Framework.Factory.Factory.CreateInstance<IntermediaryBS>(this.ConnectionInstance,this.TransactionInstance, new object[] { this.ConnectionInstance, this.InfoSystemInstance });
				}
				return intermediaryBS;
			}
		}

		/// <summary>
		/// Restituisce l'app consigliata
		/// </summary>
		/// <returns></returns>
		public SourceApplType? GetProposedSourceApplType()
		{
			if (!string.IsNullOrEmpty(this.CompanyCode))
			{
				if (this.Company_SourceApplType.HasValue)
				{
					return this.Company_SourceApplType.Value;
				}
			}
			return null;
		}

		private BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS vatRegisterBS = null;

		/// <summary>
		/// Contiene tutte le comunicazioni inserite nel database nell'anno
		/// </summary>
		/// <param name="vatYear"></param>
		public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
		{
			List<C3FileDataHeadKey> keys = new List<C3FileDataHeadKey>();
			keys = this.BusinessObjectDataLayerInstance.GetTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear);
			List<ITelematicSupply> list = new List<ITelematicSupply>();
			C3FileCommunicationBS bs = null;
			foreach (C3FileDataHeadKey key in keys)
			{
				// Ogni istanza viene creata senza transazione
				bs = (C3FileCommunicationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName,  this.ConnectionInstance, this.InfoSystemInstance, (GenericTransaction)null);
				bs.Read(key, Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);
				if (bs.CurrentKey != null)
				{
					list.Add(bs);
				}
			}
			return list;
		}

		/// <summary>
		/// Valida la testata, da estendere
		/// </summary>
		protected override void CustomValidateDocument()
		{
			base.CustomValidateDocument();
			this.CheckMax3000euroDateAllowed();
		}


		protected void CheckMax3000euroDateAllowed()
		{
			eFiscali.PKC.ProtectKey.CheckC3Year((int)this.ReferenceYear);
		}

		public void RemoveAll(BelriVel.eFiscali.SupplyVATOperations.BS.RemoveAllC3FileCommunicationBSParams removeParams)
		{
			AlrilixCommand cmd = new AlrilixCommand();
			try
			{
				this.ConnectionInstance.Open();


				var deleteC3FileDataHead = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataHead.DBName);
				deleteC3FileDataHead.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataHead.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				var deleteC3FileDataNVCRows = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataNVCRows.DBName);
				deleteC3FileDataNVCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataNVCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				var deleteC3FileDataVCRows = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataVCRows.DBName);
				deleteC3FileDataVCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataVCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				var deleteC3FileDataVCVNRows = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataVCVNRows.DBName);
				deleteC3FileDataVCVNRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataVCVNRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				var deleteC3FileDataNFCRows = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataNFCRows.DBName);
				deleteC3FileDataNFCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataNFCRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				var deleteC3FileDataNFCVNRows = new Framework.SqlDom.DeleteStatement(this.Definition.C3FileDataNFCVNRows.DBName);
				deleteC3FileDataNFCVNRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				deleteC3FileDataNFCVNRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				cmd.Transaction = this.TransactionInstance;
				cmd.SetStatement(deleteC3FileDataNVCRows, this.ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(deleteC3FileDataVCRows, this.ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(deleteC3FileDataVCVNRows, this.ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(deleteC3FileDataNFCRows, this.ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(deleteC3FileDataNFCVNRows, this.ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(deleteC3FileDataHead, this.ConnectionInstance);
				cmd.ExecuteNonQuery();
				
				this.ConnectionInstance.Close();
			}
			catch(Exception)
			{
				if (cmd != null)
					cmd.Dispose();
				this.ConnectionInstance.Close();
				throw;
			}
		}

		public event SupplyCreatedEventHandler SupplyCreatedEventHandler;

		private C3ThresholdValidator GetValidator(AlrilixInt vatYear, string companyCode)
		{
			if (this.validatorInstance == null || !this.validatorInstance.Check(vatYear, companyCode))
			{
				this.validatorInstance = new C3ThresholdValidator(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, companyCode);
			}
			return this.validatorInstance;
		}

		C3ThresholdValidator validatorInstance = null;
		int TotalNumRow;
		int PartialNumRow;
	}
}
