using System.Collections.Generic;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Fornitura telematica del modulo (Black list, Comunicazione 3000 euro, Spesometro, Dati fattura):
	/// testata della fornitura e generazione del file, con l'avanzamento dell'elaborazione.
	/// </summary>
	public interface ITelematicSupply : IProgressElaborationEvent
	{
		AlrilixInt SupplyProgr { get; }

		string CompanyName { get; }

		string FiscalCode { get; }

		AlrilixDateTime MadeDate { get; }

		List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear);

		List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr);

		void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr);

		void ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr);

		void ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr);
	}

	/// <summary>
	/// Gestione dei file telematici di una fornitura (importazione, esportazione, cambio intermediario).
	/// </summary>
	public interface ITelematicSupplyManage : IProgressElaborationEvent
	{
		void ManageTelematicFile(ManageTelematicFileParams manageTelematicFileParams, ReportResultManager repResMgr);
	}
}
