using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class SPFileCommunicationBS
	{
		/// <summary>
		/// Righe del file della comunicazione in creazione, raggruppate per codice di raggruppamento (per quadro).
		/// </summary>
		private SPDictionaryItems spDictionaryItems;

		// Righe totali ed elaborate, per l'avanzamento dell'elaborazione (DoProgressChanged)
		int TotalNumRow;
		int PartialNumRow;

		/// <summary>
		/// Oggetto SPFileHeads della comunicazione (testate).
		/// </summary>
		private SPFileHeads _SPFileHeads;

		private SupplyCreatedEventHandler at;

		/// <summary>
		/// Evento lanciato alla creazione di ogni fornitura.
		/// </summary>
		public event SupplyCreatedEventHandler SupplyCreatedEventHandler
		{
			add { at += value; }
			remove { at -= value; }
		}

		/// <summary>
		/// Business di gestione di VATCode.
		/// </summary>
		private VATCodeBS vatCodeBSInstance = null;

		/// <summary>
		/// Business di gestione dei registri IVA (VATRegisterBS).
		/// </summary>
		private VATRegisterBS vatRegisterBS = null;

		/// <summary>
		/// Dictionary dei registri e dei corrispondenti codici ateco.
		/// ATTENZIONE è una cache!
		/// </summary>
		Dictionary<string, string> atecoCodeFromRegister = new Dictionary<string, string>();

		/// <summary>
		/// Dictionary dei tipi di C3 dei codici IVA (cache).
		/// </summary>
		Dictionary<string, C3Type?> SPTypeFromVATCode = new Dictionary<string, C3Type?>();

		/// <summary>
		/// Business di gestione di VATCode.
		/// </summary>
		protected VATCodeBS vatCodeBS
		{
			get
			{
				if (this.vatCodeBSInstance == null)
				{
					this.vatCodeBSInstance = ((VATCodeBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance));
				}
				this.vatCodeBSInstance.TransactionInstance = this.TransactionInstance;
				return this.vatCodeBSInstance;
			}
		}

		/// <summary>
		/// Marca (SPSelected) le righe dei saldi C3 della ditta/anno che rispondono ai parametri:
		/// documento, data di registrazione (data operazione), cliente/fornitore, se valorizzati.
		/// </summary>
		private void UpdateC3SPSelected(CompanyBS companyBS, AlrilixCommand commandStatement, bool spSelected, UpdateC3SPSelectedParams updateParams)
		{
			C3BalanceCustSupplED ed = GetC3BalanceCustSupplDefinition();
			UpdateStatement update = CreateC3SPSelectedUpdate(ed, spSelected, updateParams.CompanyCode, updateParams.VATYear);
			if (!updateParams.DocCumulative.IsNull)
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_DocCumulative.DBName, CompareOperators.Equal, updateParams.DocCumulative);
			if (!string.IsNullOrEmpty(updateParams.DocumentNumber))
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_DocumentNumber.DBName, CompareOperators.Equal, updateParams.DocumentNumber);
			if (!updateParams.DocumentDate.IsNull)
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_DocumentDate.DBName, CompareOperators.Equal, updateParams.DocumentDate);
			if (!updateParams.RecordingDate.IsNull)
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_OperationDate.DBName, CompareOperators.Equal, updateParams.RecordingDate);
			if (!string.IsNullOrEmpty(updateParams.CustSupplCode))
			{
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplType.DBName, CompareOperators.Equal, (int)updateParams.CustSupplType);
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplCode.DBName, CompareOperators.Equal, updateParams.CustSupplCode);
			}
			ExecuteC3SPSelectedUpdate(commandStatement, update);
		}

		/// <summary>
		/// Marca (SPSelected) le righe dei saldi C3 del saldo per codice IVA elaborato: con i dati aggregati
		/// tutte le righe del cliente/fornitore, altrimenti la sola riga del saldo.
		/// </summary>
		private void UpdateC3SPSelected(CompanyBS companyBS, AlrilixCommand commandStatement, bool spSelected, VATCodeBalance vatCodeBalance, bool isAggregate)
		{
			C3BalanceCustSupplED ed = GetC3BalanceCustSupplDefinition();
			UpdateStatement update = CreateC3SPSelectedUpdate(ed, spSelected, vatCodeBalance.CompanyCode, vatCodeBalance.VATYear);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplType.DBName, CompareOperators.Equal, (int)vatCodeBalance.CustSupplType);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplCode.DBName, CompareOperators.Equal, vatCodeBalance.CustSupplCode);
			if (!isAggregate)
			{
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_DocCumulative.DBName, CompareOperators.Equal, vatCodeBalance.DocCumulative);
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_VATCode.DBName, CompareOperators.Equal, vatCodeBalance.VATCode);
				update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_GroupingCode.DBName, CompareOperators.Equal, vatCodeBalance.GroupingCode);
			}
			ExecuteC3SPSelectedUpdate(commandStatement, update);
		}

		/// <summary>
		/// Marca (SPSelected) la riga dei saldi C3 con la chiave data (es. righe escluse dalla comunicazione).
		/// </summary>
		private void UpdateC3SPSelected(CompanyBS companyBS, AlrilixCommand commandStatement, bool spSelected, C3BalanceCustSupplRowsKey key)
		{
			C3BalanceCustSupplED ed = GetC3BalanceCustSupplDefinition();
			UpdateStatement update = CreateC3SPSelectedUpdate(ed, spSelected, key.CompanyCode, key.VATYear);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplType.DBName, CompareOperators.Equal, (int)key.CustSupplType);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_CustSupplCode.DBName, CompareOperators.Equal, key.CustSupplCode);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_DocCumulative.DBName, CompareOperators.Equal, key.DocCumulative);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_VATCode.DBName, CompareOperators.Equal, key.VATCode);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_GroupingCode.DBName, CompareOperators.Equal, key.GroupingCode);
			ExecuteC3SPSelectedUpdate(commandStatement, update);
		}

		/// <summary>
		/// Contiene tutte le comunicazioni inserite nel database nell'anno
		/// </summary>
		public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
		{
			List<SPFileHeadKey> keys = this.BusinessObjectDataLayerInstance.GetTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear);
			List<ITelematicSupply> list = new List<ITelematicSupply>();
			foreach (SPFileHeadKey key in keys)
			{
				// Ogni istanza viene creata senza transazione
				SPFileCommunicationBS bs = (SPFileCommunicationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, (GenericTransaction)null);
				bs.Read(key, DeserializationLevel.MasterNoExternals);
				if (bs.CurrentKey != null)
				{
					list.Add(bs);
				}
			}
			return list;
		}

		/// <summary>
		/// Restituisce l'applicazione consigliata (quella dell'azienda della comunicazione)
		/// </summary>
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

		private C3BalanceCustSupplED GetC3BalanceCustSupplDefinition()
		{
			return ((C3BalanceCustSupplBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3BalanceCustSupplBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance)).Definition;
		}

		private static UpdateStatement CreateC3SPSelectedUpdate(C3BalanceCustSupplED ed, bool spSelected, string companyCode, AlrilixInt vatYear)
		{
			UpdateStatement update = new UpdateStatement(ed.C3BalanceCustSupplRows.DBName);
			update.UpdatesList.SetValueToField(ed.C3BalanceCustSupplRows_SPSelected.DBName, new AlrilixBool(spSelected));
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ed.C3BalanceCustSupplRows_CompanyCode.DBName, CompareOperators.Equal, companyCode);
			update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, ed.C3BalanceCustSupplRows_VATYear.DBName, CompareOperators.Equal, vatYear);
			return update;
		}

		private void ExecuteC3SPSelectedUpdate(AlrilixCommand commandStatement, UpdateStatement update)
		{
			commandStatement.SetStatement(update, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
			commandStatement.ExecuteNonQuery();
		}
	}
}
