using System;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Controlli dei dati della Comunicazione 3000 euro (ART21) prima dell'invio: testata (tipo invio, soggetto obbligato,
	/// impegno alla trasmissione) e righe. Le anomalie sono restituite come avvisi.
	/// </summary>
	public class C3CommunicationDataValidator
	{
		public void ValidateCountryCommunication(C3FileCommunicationBS business, out ApplicationWarningMessageLogList warningMessages)
		{
			warningMessages = new ApplicationWarningMessageLogList();

			int rowsCount = business.C3FileDataNVCRowss.Count + business.C3FileDataVCRowss.Count + business.C3FileDataNFCRowss.Count
				+ business.C3FileDataVCVNRowss.Count + business.C3FileDataNFCVNRowss.Count;

			// Tipo invio
			if (business.SendingType == SendingType.Annullamento)
			{
				if (rowsCount > 0)
					warningMessages.Add(new RowsMustBeZeroWithCancelSendingTypeWarning());
			}
			else if (rowsCount <= 0)
				warningMessages.Add(new RowsMustBeMoreThanZeroWithOrdinarySendingTypeWarning());

			if (business.SendingType == SendingType.Invio_sostitutivo || business.SendingType == SendingType.Annullamento)
			{
				if (string.IsNullOrEmpty(business.ProtocolNumber))
					warningMessages.Add(new ProtocolNumberCantBeNullWarning());
				if (string.IsNullOrEmpty(business.ProtocolDocNumber))
					warningMessages.Add(new ProtocolDocNumberCantBeNullWarning());
			}

			// Soggetto obbligato
			if (string.IsNullOrEmpty(business.FiscalCode))
				warningMessages.Add(new CompanyFiscalCodeNotPresentWarning("non presente."));
			else if (!IsValidFiscalCode(business.FiscalCode))
				warningMessages.Add(new CompanyFiscalCodeNotPresentWarning("errato."));

			if (string.IsNullOrEmpty(business.VATRegNo))
				warningMessages.Add(new CompanyVATRegNoNotPresentWarning("non presente."));
			else if (business.VATRegNo.Length != 11 || !Revenue.CheckVATRegNo(business.VATRegNo))
				warningMessages.Add(new CompanyVATRegNoNotPresentWarning("errata."));

			if (string.IsNullOrEmpty(business.CompanyName))
			{
				if (string.IsNullOrEmpty(business.FamilyName) && string.IsNullOrEmpty(business.FirstName))
					warningMessages.Add(new CompanyDenominationNotPresentWarning());
				else
				{
					if (string.IsNullOrEmpty(business.FamilyName))
						warningMessages.Add(new CompanyFamilyNameNotPresentWarning());
					if (string.IsNullOrEmpty(business.FirstName))
						warningMessages.Add(new CompanyFirstNameNotPresentWarning());
					if (business.BirthSex != BirthSex.Maschile && business.BirthSex != BirthSex.Femminile)
						warningMessages.Add(new CompanyBirthSexNotPresentWarning());
					if (business.BirthDate.IsNull)
						warningMessages.Add(new CompanyBirthDateNotPresentWarning());
					if (string.IsNullOrEmpty(business.BirthCity))
						warningMessages.Add(new CompanyBirthCityNotPresentWarning());
					if (string.IsNullOrEmpty(business.BirthProvince))
						warningMessages.Add(new CompanyBirthProvinceNotPresentWarning());
				}
			}

			// Impegno alla trasmissione: richiesto quando la comunicazione e' inviata da un intermediario
			if (!string.IsNullOrEmpty(business.IntermediaryFiscalCode))
			{
				if (!IsValidFiscalCode(business.IntermediaryFiscalCode))
					warningMessages.Add(new CarriedOutIntermediaryFiscalCodeNotValid("errato."));
				if (business.CommitmentType != CommitmentType.Comunicazione_predisposta_dal_contribuente
					&& business.CommitmentType != CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio)
					warningMessages.Add(new ObligatoryValue("Impegno a trasmettere in via telematica la comunicazione"));
				if (business.CommitmentDate.IsNull)
					warningMessages.Add(new ObligatoryValue("Data dell'impegno a trasmettere in via telematica la comunicazione"));
			}

			// Righe
			foreach (C3FileDataNVCRows row in business.C3FileDataNVCRowss)
			{
				if (string.IsNullOrEmpty(row.FiscalCode))
					warningMessages.Add(new ObligatoryValue("Operazioni con soggetti privi di partita IVA, riga " + row.SupplyRowProgr.ToString() + ": Codice fiscale"));
			}
			foreach (C3FileDataVCRows row in business.C3FileDataVCRowss)
			{
				if (string.IsNullOrEmpty(row.VATRegNo))
					warningMessages.Add(new ObligatoryValue("Operazioni con soggetti titolari di partita IVA, riga " + row.SupplyRowProgr.ToString() + ": Partita IVA"));
			}
			foreach (C3FileDataNFCRows row in business.C3FileDataNFCRowss)
			{
				if (string.IsNullOrEmpty(row.CompanyName) && string.IsNullOrEmpty(row.FamilyName))
					warningMessages.Add(new ObligatoryValue("Operazioni con soggetti non residenti, riga " + row.SupplyRowProgr.ToString() + ": Cognome/Denominazione"));
			}
			foreach (C3FileDataVCVNRows row in business.C3FileDataVCVNRowss)
			{
				if (string.IsNullOrEmpty(row.VATRegNo) && string.IsNullOrEmpty(row.FiscalCode))
					warningMessages.Add(new ObligatoryValue("Note di variazione, riga " + row.SupplyRowProgr.ToString() + ": Partita IVA/Codice fiscale"));
			}
			foreach (C3FileDataNFCVNRows row in business.C3FileDataNFCVNRowss)
			{
				if (string.IsNullOrEmpty(row.CompanyName) && string.IsNullOrEmpty(row.FamilyName))
					warningMessages.Add(new ObligatoryValue("Note di variazione con soggetti non residenti, riga " + row.SupplyRowProgr.ToString() + ": Cognome/Denominazione"));
			}
		}

		private static bool IsValidFiscalCode(string fiscalCode)
		{
			if (fiscalCode.Length == 16)
				return Revenue.CheckFiscalCodeCheckSum(fiscalCode);
			if (fiscalCode.Length == 11)
				return Revenue.CheckVATRegNo(fiscalCode);
			return false;
		}
	}
}
