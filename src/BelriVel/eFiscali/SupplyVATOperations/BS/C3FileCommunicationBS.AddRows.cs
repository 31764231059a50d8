/*
 * Fills a C3 communication business object with its header and its detail rows. One
 * AddSubjectCompany overload builds the header of a generated file from company master data, fits
 * each text field to the width declared in Definition, and reads the intermediary through the
 * electronic supply and intermediary business objects. The other overload copies a parsed
 * HeaderRec into the first header row of an imported file. Each AddRows overload appends one row
 * to its own collection (NVC, VC, NFC, VCVN) and numbers it by that collection's count. Where a
 * row has a company code and an identifier, GetCustSupplData fills in the customer or supplier
 * code and name.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.TelematicC3File;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS
		: BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
	{
        #region Helper methods (read header, rows, aggregated)

        /// <summary>
        /// Builds the header for a newly generated file. Both ReferenceYear and VATYear come from
        /// the company's VATYear. That same year then selects the electronic supply record from
        /// which the intermediary data is taken.
        /// </summary>
        private void AddSubjectCompany(CompanyBS companyBS)
		{
			this.ReferenceYear = companyBS.VATYear;
			this.VATYear = companyBS.VATYear;
			this.CompanyCode = companyBS.CompanyCode;

		    this.AtecoCode = string.Empty;
		    this.AtecoCodeType = AtecoCodeType.Codice_attività_non_presente;
			// Each text value is passed through NormalizeFieldValueSize with the length of the
			// matching header field in Definition, so it fits the telematic record layout.
			this.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FiscalCode, this.Definition.C3FileDataHead_FiscalCode.Length);
            this.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.VATRegNo, this.Definition.C3FileDataHead_VATRegNo.Length);

			// Only one identity set is kept. A physical person gets name and birth data, and the
			// company fields are nulled. Otherwise the company name and fiscal address are set,
			// and every personal field is nulled, so values from an earlier subject cannot remain.
			if (companyBS.PhysicalPerson.IsTrue)
			{
                this.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FamilyName, this.Definition.C3FileDataHead_FamilyName.Length);
                this.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FirstName, this.Definition.C3FileDataHead_FirstName.Length);
				this.BirthSex = companyBS.BirthSex;
				this.BirthDate = companyBS.BirthDate;
                this.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthCity, this.Definition.C3FileDataHead_BirthCity.Length);
                this.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthProvince, this.Definition.C3FileDataHead_BirthProvince.Length);
				this.CompanyName = null;
				this.FiscalAddressCity = null;
				this.FiscalAddressProvince = null;
			}
			else
			{
				this.FamilyName = null;
				this.FirstName = null;
				this.BirthSex = null;
				this.BirthDate = null;
				this.BirthCity = null;
				this.BirthProvince = null;
                this.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.CompanyName, this.Definition.C3FileDataHead_CompanyName.Length);
                this.FiscalAddressCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.City, this.Definition.C3FileDataHead_FiscalAddressCity.Length);
                this.FiscalAddressProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.Province, this.Definition.C3FileDataHead_FiscalAddressProvince.Length);
			}

			// These are the defaults for a fresh, ordinary, generated send. Protocol numbers stay
			// null because they are only filled for replacement or cancellation sends, as the
			// imported-header overload shows.
			this.PreserveFile = false;
			
			this.CreationType = VATFileCreationType.Generato;
			this.SendingType = SendingType.Invio_ordinario;
			this.ProtocolNumber = null;
			this.ProtocolDocNumber = null;

			this.CorporateCommunication = false;
			this.ReportGenerationDate = null;
			this.FileGenerationDate = null;
			this.MadeDate = AlrilixDateTime.Now;

			// legge informazioni dell'intermediario
			ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS) BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
            // The supply is searched by VAT year, company code, the Comunicazione_3000_euro supply
            // type and 1 January of VATYear. For VATYear 2012 the date is 2012-01-01. The key is
            // looked up through the ElectronicSupplyBS property and then read into the local
            // instance created just above.
            ElectronicSupplyFindKey electronicSupplyFindKey = new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Comunicazione_3000_euro, new AlrilixDate((Int16) this.VATYear, 1, 1));
            ElectronicSupplyKey electronicSupplyKey = this.ElectronicSupplyBS.FindElectronicSupplyKey(electronicSupplyFindKey);
            // If no supply key is found, or any later read fails, the intermediary fields,
            // CAFNumber and the commitment fields keep whatever values they already had.
            if (electronicSupplyKey != null)
            {
                electronicSupplyBS.Read(electronicSupplyKey);
                // A null CurrentKey after Read is treated as "record not found". A supply with no
                // IntermediaryCode is skipped as well.
                if (electronicSupplyBS.CurrentKey != null && electronicSupplyBS.IntermediaryCode != null)
                {
                    IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
                    IntermediaryKey intermediaryKey = new IntermediaryKey();
                    intermediaryKey.IntermediaryCode = electronicSupplyBS.IntermediaryCode;
                    // The intermediary is keyed by its code and by the supply's VAT year, not by
                    // this object's year, although the two match through the find key.
                    intermediaryKey.VATYear = electronicSupplyBS.VATYear;
                    intermediaryBS.Read(intermediaryKey);

                    if (intermediaryBS.CurrentKey != null)
                    {
                        // The intermediary fiscal code is fitted to a fixed width of 16 instead of
                        // a Definition length. The commitment date and type come from the supply
                        // record, not from the intermediary.
                        this.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, 16);
                        this.CAFNumber = intermediaryBS.CAFNumber;
                        this.CommitmentDate = electronicSupplyBS.CommitmentDate;
                        this.CommitmentType = electronicSupplyBS.CommitmentType;
                    }
                }
			}
		}

		/// <summary>
		/// Loads the header of an imported file from a parsed header record. It edits
		/// C3FileDataHeads[0] between BeginEdit and EndEdit, so at least one header row must exist
		/// before the call.
		/// </summary>
		private void AddSubjectCompany(HeaderRec companyRec)
		{
            this.C3FileDataHeads[0].BeginEdit();

            this.SupplyProgr = 0; // increment by 1 on save
			// The record's numeric value is cast through int to the SendingType enum. The same
			// pattern is used for CommitmentType and for the payment and operation types in the
			// rows.
			this.SendingType = (SupplyVATOperations.Enumerations.SendingType) (int) companyRec.SendingType.Value;
			// Protocol number and protocol document number are copied only for replacement or
			// cancellation sends. For an ordinary send they keep their current values.
			if (this.SendingType == SupplyVATOperations.Enumerations.SendingType.Invio_sostitutivo ||
				this.SendingType == SupplyVATOperations.Enumerations.SendingType.Annullamento)
			{
				this.ProtocolNumber = companyRec.SendingProtocol.Value;
				this.ProtocolDocNumber = companyRec.ProtocolDocNumber.Value.ToString();
			}

			this.FiscalCode = companyRec.ObligatedSubjectFiscalCode.Value;
			this.VATRegNo = companyRec.ObligatedSubjectVATCode.Value;

            this.AtecoCodeType = AtecoCodeType.Codice_attività_non_presente;

		    // The subject counts as a physical person only when both family name and first name
		    // are non-empty. Unlike the other overload, the opposite set of fields is not nulled
		    // here.
		    if (!string.IsNullOrEmpty(companyRec.FamilyName.Value) && !string.IsNullOrEmpty(companyRec.FirstName.Value))
			{
				this.FamilyName = companyRec.FamilyName.Value;
				this.FirstName = companyRec.FirstName.Value;
				// An empty sex field leaves BirthSex unchanged. "M" maps to Maschile and "F" to
				// Femminile. Any other non-empty value stays NonAssegnato.
				if (!string.IsNullOrEmpty(companyRec.BirthSex.Value))
				{
					this.BirthSex = SharedObjects.Enumerations.BirthSex.NonAssegnato;
					if (companyRec.BirthSex.Value == "M") this.BirthSex = SharedObjects.Enumerations.BirthSex.Maschile;
					if (companyRec.BirthSex.Value == "F") this.BirthSex = SharedObjects.Enumerations.BirthSex.Femminile;
				}
				this.BirthDate = companyRec.BirthDate.Value;
				this.BirthCity = companyRec.BirthCity.Value;
				this.BirthProvince = companyRec.BirthProvince.Value;
			}
			else
			{
				this.CompanyName = companyRec.CompanyName.Value;
				this.FiscalAddressCity = companyRec.FiscalAddressCity.Value;
				this.FiscalAddressProvince = companyRec.FiscalAddressProvince.Value;
			}

			this.VATYear = companyRec.Year.Value;
			// Only the exact string "1" sets CorporateCommunication. Any other value, "0"
			// included, gives false.
			this.CorporateCommunication = companyRec.CorporateCommunication.Value.Equals("1");

			this.IntermediaryFiscalCode = companyRec.IntermediaryFiscalCode.Value;
			// The threshold is a string of zeros as long as the field's MaxLength, converted to
			// AlrilixInt. Only a record value greater than that threshold replaces CAFNumber;
			// otherwise the current value is kept.
			this.CAFNumber = companyRec.CAFNumber.Value > (AlrilixInt)"0".PadRight(companyRec.CAFNumber.MaxLength, '0') ? companyRec.CAFNumber.Value : this.CAFNumber;
			
			this.CommitmentType = (CommitmentType)(int)companyRec.CommitmentType.Value;
			this.CommitmentDate = companyRec.CommitmentDate.Value;
			this.PreserveFile = false;
			
			// Marks the header as imported, in contrast to Generato for headers built from company
			// data.
			this.CreationType = VATFileCreationType.Importato;

            this.C3FileDataHeads[0].EndEdit();
		}

		/// <summary>
		/// Appends a row identified by fiscal code, for a subject with no VAT number. Taxable type
		/// and operation type are fixed here, not read from the record.
		/// </summary>
		private void AddRows(NVCRec nvcRec)
		{
			C3FileDataNVCRows c3FileDataNVCRows = this.C3FileDataNVCRowss.AddNew();

            c3FileDataNVCRows.BeginEdit();

            c3FileDataNVCRows.SupplyProgr = 0; // increment by 1 on save
            // AddNew has already appended the row, so Count includes it. The first row gets 1, the
            // second 2, and so on. The other AddRows overloads number their rows the same way.
            c3FileDataNVCRows.SupplyRowProgr = this.C3FileDataNVCRowss.Count;

			c3FileDataNVCRows.FiscalCode = nvcRec.FiscalCode.Value;
		    c3FileDataNVCRows.OperationDate = nvcRec.OperationDate.Value;
            c3FileDataNVCRows.PaymentType = (PaymentType)(int)nvcRec.PaymentType.Value;
            c3FileDataNVCRows.TotalAmount = nvcRec.TotalAmount.Value;
		    c3FileDataNVCRows.TaxableType = TaxableType.Imponibile;
		    c3FileDataNVCRows.OperationType = C3OperationType.Cessione_e_o_prestazione_effettuata;

            // get customer or supplier data based on fiscal code
            if (!string.IsNullOrEmpty(c3FileDataNVCRows.CompanyCode) && !string.IsNullOrEmpty(c3FileDataNVCRows.FiscalCode))
            {
                // This initial value is overwritten, because the out parameter is always assigned
                // by the call. The lookup passes the fiscal code, no VAT number, and Cliente as
                // the requested type.
                CustSupplType custSupplierType = CustSupplType.Cliente;
                string custSupplCode;
                string companyName;
                GetCustSupplData(
                    c3FileDataNVCRows.FiscalCode, 
                    null, 
                    c3FileDataNVCRows.CompanyCode, 
                    c3FileDataNVCRows.VATYear, 
                    c3FileDataNVCRows.SourceApplType.Value, 
                    CustSupplType.Cliente, 
                    out custSupplierType, out custSupplCode, out companyName);
                // The lookup result is applied only when a customer or supplier code was found.
                // Otherwise the row keeps the type, code and name it had after AddNew.
                if (!string.IsNullOrEmpty(custSupplCode))
                {
                    c3FileDataNVCRows.CustSupplType = custSupplierType;
                    c3FileDataNVCRows.CustSupplCode = custSupplCode;
                    c3FileDataNVCRows.CompanyName = companyName;
                }
            }

            c3FileDataNVCRows.EndEdit();
		}

		/// <summary>
		/// Appends a row for a subject with a VAT number. The customer or supplier side is taken
		/// from the record's operation type before the registry lookup.
		/// </summary>
		private void AddRows(VCRec vcRec)
		{
			C3FileDataVCRows c3FileDataVCRows = this.C3FileDataVCRowss.AddNew();

            c3FileDataVCRows.BeginEdit();

            c3FileDataVCRows.SupplyProgr = 0; // increment by 1 on save
            c3FileDataVCRows.SupplyRowProgr = this.C3FileDataVCRowss.Count;

            // A VAT code made only of zeros at the field's full width counts as absent. With
            // MaxLength 11, "00000000000" keeps the row's existing VATRegNo instead of storing the
            // zeros.
            c3FileDataVCRows.VATRegNo = vcRec.VATCode.Value == ("0".PadRight(vcRec.VATCode.MaxLength, '0')) ? c3FileDataVCRows.VATRegNo : vcRec.VATCode.Value;
            c3FileDataVCRows.OperationDate = vcRec.OperationDate.Value;
            c3FileDataVCRows.InvoiceNumber = vcRec.InvoiceNumber.Value;
            c3FileDataVCRows.PaymentType = (PaymentType) (int) vcRec.PaymentType.Value;
            c3FileDataVCRows.TaxableAmount = vcRec.TaxableAmount.Value;
            c3FileDataVCRows.VATAmount = vcRec.VATAmount.Value;
            c3FileDataVCRows.TaxableType = TaxableType.Imponibile;
            c3FileDataVCRows.OperationType = (C3OperationType) (int) vcRec.OperationType.Value;
            // Active operations map to Cliente and passive operations to Fornitore. Any other
            // value leaves CustSupplType as AddNew set it. C3OperationType is cast from the same
            // record value.
            if ((int) vcRec.OperationType.Value == (int) OperationType.Operazioni_attive)
                c3FileDataVCRows.CustSupplType = CustSupplType.Cliente;
			else if ((int) vcRec.OperationType.Value == (int) OperationType.Operazioni_passive)
                c3FileDataVCRows.CustSupplType = CustSupplType.Fornitore;

            // get customer or supplier data based on VAT code
            if (!string.IsNullOrEmpty(c3FileDataVCRows.CompanyCode) && !string.IsNullOrEmpty(c3FileDataVCRows.VATRegNo))
            {
                // This lookup uses the VAT number instead of the fiscal code. The side found from
                // the operation type is passed as the requested type, and the call may return a
                // different one.
                CustSupplType custSupplierType = c3FileDataVCRows.CustSupplType;
                string custSupplCode;
                string companyName;
                GetCustSupplData(
                    null,
                    c3FileDataVCRows.VATRegNo,
                    c3FileDataVCRows.CompanyCode,
                    c3FileDataVCRows.VATYear,
                    c3FileDataVCRows.SourceApplType.Value,
                    c3FileDataVCRows.CustSupplType,
                    out custSupplierType, out custSupplCode, out companyName);
                if (!string.IsNullOrEmpty(custSupplCode))
                {
                    c3FileDataVCRows.CustSupplType = custSupplierType;
                    c3FileDataVCRows.CustSupplCode = custSupplCode;
                    c3FileDataVCRows.CompanyName = companyName;
                }
            }

            c3FileDataVCRows.EndEdit();
		}

		/// <summary>
		/// Appends a row for a subject identified by personal or foreign data. All fields are
		/// copied straight from the record, with no registry lookup, so CustSupplCode and
		/// CompanyName are not resolved here.
		/// </summary>
		private void AddRows(NFCRec nfcRec)
		{
			C3FileDataNFCRows c3FileDataNFCRows = this.C3FileDataNFCRowss.AddNew();

            c3FileDataNFCRows.BeginEdit();

            c3FileDataNFCRows.SupplyProgr = 0; // increment by 1 on save
            c3FileDataNFCRows.SupplyRowProgr = this.C3FileDataNFCRowss.Count;

            c3FileDataNFCRows.FamilyName = nfcRec.FamilyName.Value;
            c3FileDataNFCRows.FirstName = nfcRec.FirstName.Value;
            c3FileDataNFCRows.BirthDate = nfcRec.BirthDate.Value;
            c3FileDataNFCRows.BirthCity = nfcRec.BirthCity.Value;
            c3FileDataNFCRows.BirthProvince = nfcRec.BirthProvince.Value;
            c3FileDataNFCRows.ForeignStateCode = nfcRec.ForeignStateCode.Value;
            c3FileDataNFCRows.CompanyName = nfcRec.CompanyName.Value;
            c3FileDataNFCRows.FiscalAddressCity = nfcRec.FiscalAddressCity.Value;
            c3FileDataNFCRows.ForeignStateCode2 = nfcRec.ForeignStateCode2.Value;
            c3FileDataNFCRows.FiscalAddress = nfcRec.FiscalAddress.Value;
            c3FileDataNFCRows.OperationDate = nfcRec.OperationDate.Value;
            c3FileDataNFCRows.InvoiceNumber = nfcRec.InvoiceNumber.Value;
            c3FileDataNFCRows.PaymentType = (PaymentType) (int) nfcRec.PaymentType.Value;
            c3FileDataNFCRows.TaxableAmount = nfcRec.TaxableAmount.Value;
            c3FileDataNFCRows.VATAmount = nfcRec.VATAmount.Value;
            c3FileDataNFCRows.TaxableType = TaxableType.Imponibile;
            c3FileDataNFCRows.OperationType = (C3OperationType) (int) nfcRec.OperationType.Value;
			// Maps the operation type to a customer or supplier side in the same way as the VC
			// rows. Other values leave the type unset.
			if ((int) nfcRec.OperationType.Value == (int) OperationType.Operazioni_attive)
                c3FileDataNFCRows.CustSupplType = CustSupplType.Cliente;
			else if ((int) nfcRec.OperationType.Value == (int) OperationType.Operazioni_passive)
                c3FileDataNFCRows.CustSupplType = CustSupplType.Fornitore;

            c3FileDataNFCRows.EndEdit();
		}

        /// <summary>
        /// Appends a variation-note row that refers to a rectified invoice. The taxable part and
        /// the VAT part each carry their own credit/debit sign.
        /// </summary>
        private void AddRows(VCVNRec vcvnRec)
        {
            C3FileDataVCVNRows c3FileDataVCVNRows = this.C3FileDataVCVNRowss.AddNew();

            c3FileDataVCVNRows.BeginEdit();

            c3FileDataVCVNRows.SupplyProgr = 0; // increment by 1 on save
            c3FileDataVCVNRows.SupplyRowProgr = this.C3FileDataVCVNRowss.Count;

            // The same all-zero rule applies as in the VC rows. Both the VAT number and the fiscal
            // code are stored, because either may identify the counterpart.
            c3FileDataVCVNRows.VATRegNo = vcvnRec.VATCode.Value == ("0".PadRight(vcvnRec.VATCode.MaxLength, '0')) ? c3FileDataVCVNRows.VATRegNo : vcvnRec.VATCode.Value;
            c3FileDataVCVNRows.FiscalCode = vcvnRec.FiscalCode.Value;
            c3FileDataVCVNRows.OperationDate = vcvnRec.OperationDate.Value;
            c3FileDataVCVNRows.VariationNoteNumber = vcvnRec.VariationNoteNumber.Value;
            c3FileDataVCVNRows.VariationNoteTaxableAmount = vcvnRec.VariationNoteTaxableAmount.Value;
            c3FileDataVCVNRows.VariationNoteVATAmount = vcvnRec.VariationNoteVATAmount.Value;
            c3FileDataVCVNRows.InvoiceRectifiedDate = vcvnRec.InvoiceRectifiedDate.Value;
            c3FileDataVCVNRows.InvoiceRectifiedNumber = vcvnRec.InvoiceRectifiedNumber.Value;
            // A null value is checked before comparing. "D" maps to Debito and "C" maps to
            // Credito, and any other value leaves the field unset. The VAT variation sign below
            // follows the same rule.
            if (vcvnRec.CreditDebitTaxableVar.Value != null)
            {
                if (vcvnRec.CreditDebitTaxableVar.Value == "D")
                    c3FileDataVCVNRows.CreditDebitTaxableVar = SupplyVATOperations.Enumerations.CreditDebitTaxableVar.Debito;
                else if (vcvnRec.CreditDebitTaxableVar.Value == "C")
                    c3FileDataVCVNRows.CreditDebitTaxableVar = SupplyVATOperations.Enumerations.CreditDebitTaxableVar.Credito;
            }
            if (vcvnRec.CreditDebitVATVar.Value != null)
            {
                if (vcvnRec.CreditDebitVATVar.Value == "D")
                    c3FileDataVCVNRows.CreditDebitVATVar = SupplyVATOperations.Enumerations.CreditDebitVATVar.Debito;
                else if (vcvnRec.CreditDebitVATVar.Value == "C")
                    c3FileDataVCVNRows.CreditDebitVATVar = SupplyVATOperations.Enumerations.CreditDebitVATVar.Credito;
            }

            // se l'anagrafica non è stata trovata, allora annulla il tipo cliente/fornitore
            if (string.IsNullOrEmpty(c3FileDataVCVNRows.CustSupplCode))
            {
                // No lookup runs in this method, so CustSupplCode is whatever the new row holds
                // after AddNew. When it is empty, the type is cleared so the row does not name a
                // side without a registry code.
                c3FileDataVCVNRows.CustSupplType = null;
            }

            c3FileDataVCVNRows.EndEdit();
		}

        #endregion Helper methods (read header, rows, aggregated)
    }
}
