/*
 * Supports extraction of the C3 communication: it resolves per-row attributes of VAT code balances
 * and keeps the company's electronic supply record up to date. Two dictionaries cache lookups so
 * each VAT register and each VAT code is read at most once: ATECO codes by register id and C3
 * types by VAT code. GetTaxableType depends on GetC3Type, which reads through the vatCodeBS
 * instance. Composite string keys group balance rows by subject, document cumulation or variation
 * note. Customer or supplier data comes from a fiscal code or VAT number lookup, and NFCVN records
 * are appended as rows of the NFCVN collection.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;


using E = BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Objects;


using BelriVel.eFiscali.Elaboration;

using BelriVel.eFiscali.TelematicC3File;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        #region Parameters
        #region Parametri di Ricerca

        /// <summary>
        /// Creates the register business object on first use and reuses it afterwards.
        /// </summary>
        private VATRegisterBS VATRegisterBS
        {
            get
            {
                if (vatRegisterBS == null)
                {
                    vatRegisterBS = Factory.CreateInstance<VATRegisterBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);
                }
                // The transaction is reassigned on every access, so reads join whatever
                // transaction this object currently holds, even if it changed after the instance
                // was created.
                vatRegisterBS.TransactionInstance = TransactionInstance;
                return vatRegisterBS;
            }
        }

        /// <summary>
        /// The cache is keyed on VATRegisterId alone, so the first item read for an id fixes the
        /// value for every later item with that id, whatever its company, year or source
        /// application.
        /// </summary>
        private string GetAtecoCodeFromRegister(VATCodeBalance item)
        {
            if (!atecoCodeFromRegister.ContainsKey(item.VATRegisterId))
            {
                VATRegisterKey key = new VATRegisterKey();
                key.CompanyCode = item.CompanyCode;
                key.VATYear = item.VATYear;
                key.SourceApplType = item.SourceApplType;
                key.VATRegisterId = item.VATRegisterId;

                VATRegisterBS.Read(key);
                // A null CurrentKey after Read is treated as "register not found". An empty string
                // is cached in that case so the register is not read again.
                if (VATRegisterBS.CurrentKey != null)
                {
                    atecoCodeFromRegister.Add(item.VATRegisterId, VATRegisterBS.Ateco2007Code);
                }
                else
                {
                    atecoCodeFromRegister.Add(item.VATRegisterId, string.Empty);
                }
            }
            return atecoCodeFromRegister[item.VATRegisterId];
        }
        #endregion
        #region Parametri di Estrazione per i singoli quadri

        /// <summary>
        /// The key argument is used only on the first lookup of a VAT code; later calls answer from
        /// the cache. A VAT code with no record is cached as null, and vatCodeBS must already exist
        /// when this runs.
        /// </summary>
        private C3Type? GetC3Type(VATCodeBalance item, VATCodeKey key)
        {
            if (!C3TypeFromVATCode.ContainsKey(item.VATCode))
            {

                vatCodeBS.Read(key);
                if (vatCodeBS.CurrentKey != null)
                {
                    C3TypeFromVATCode.Add(item.VATCode, vatCodeBS.C3Type);
                }
                else
                {
                    C3TypeFromVATCode.Add(item.VATCode, null);
                }
            }
            return C3TypeFromVATCode[item.VATCode];
        }
        #endregion
        #endregion
        #region methods
        /// <summary>
        /// Builds the grouping key from subject type, subject grouping code, item grouping code and
        /// payment type. For example, a Cliente subject with grouping code S1, item grouping code
        /// G1 and payment type P gives "Cliente_S1_G1_P".
        /// </summary>
        private string GetGropingCodeId(VATCodeBalance item, C3CodeItemsSubject vatCodeItemsCustomer)
        {
            return vatCodeItemsCustomer.Subject.CustSupplType + "_" + vatCodeItemsCustomer.Subject.GroupingCode + "_" + item.GroupingCode + "_" + item.PaymentType;
        }

        private string GetDocCumulativeId(VATCodeBalance item)
        {
            // Rows sharing the same cumulative-document value and payment type fall into one
            // group.
            return item.DocCumulative.ToString() + "_" + item.PaymentType;
        }

        private string GetVariationNoteId(VATCodeBalance item)
        {
            // Dates are joined through their ToString, so the key text follows the format of those
            // date types.
            return item.GroupingCode + "_" + item.DocumentNumber + "_" + item.OperationDate + "_" + item.VariationNoteRefDate;
        }




        /// <summary>
        /// Finds the annual "3000 euro" supply for the company, or creates one, then stamps
        /// intermediary data and the file date before saving.
        /// </summary>
        private void UpdateElectronicSupply(CompanyBS companyBS, CreateTelematicFileParams createTelematicFileParams)
        {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)(object)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, ConnectionInstance, InfoSystemInstance, null);
            // The year field comes from companyBS, while the period date is January 1 of
            // createTelematicFileParams.VatYear.
            ElectronicSupplyFindKey findKey = new DL.ElectronicSupplyFindKey(companyBS.VATYear, companyBS.CompanyCode, ElectronicSupplyType.Comunicazione_3000_euro, new AlrilixDate((short)createTelematicFileParams.VatYear, 1, 1));
            ElectronicSupplyKey key = ElectronicSupplyBS.FindElectronicSupplyKey(findKey);
            if (key != null)
            {
                electronicSupplyBS.Read(key);
            }
            // A new record is initialised when no key was found or Read produced no current
            // record.
            if (electronicSupplyBS.CurrentKey == null)
            {
                electronicSupplyBS.New();
                electronicSupplyBS.CompanyCode = companyBS.CompanyCode;
                electronicSupplyBS.VATYear = companyBS.VATYear;
                electronicSupplyBS.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;
                electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
            }
            // Intermediary fields are overwritten only when change parameters are supplied;
            // otherwise the stored values are kept.
            if (createTelematicFileParams.ChangeIntermediaryParams != null)
            {
                electronicSupplyBS.IntermediaryCode = createTelematicFileParams.ChangeIntermediaryParams.IntermediaryCode;
                electronicSupplyBS.CommitmentType = createTelematicFileParams.ChangeIntermediaryParams.CommitmentType;
                electronicSupplyBS.CommitmentDate = createTelematicFileParams.ChangeIntermediaryParams.CommitmentDate;
            }
            electronicSupplyBS.FileDate = System.DateTime.Now.Date;
            // When the state manager refuses saving, nothing is written and no error is raised
            // here.
            if (electronicSupplyBS.StateManager.CanSave)
            {
                electronicSupplyBS.Save();
            }
        }

        private void EraseExistingTelematicSupply(AlrilixInt vatYear, string companyCode)
        {
            // Deletes every supply for the given year and company inside the current transaction.
            BusinessObjectDataLayerInstance.RemoveAllSupplies(ConnectionInstance, InfoSystemInstance, TransactionInstance, vatYear, companyCode);
        }

        private void EraseImportedTelematicSupply(AlrilixInt vatYear, string fiscalCode, string vatRegNo)
        {
            // Only supplies matching the fiscal code and VAT registration number are removed.
            BusinessObjectDataLayerInstance.RemoveImportedSupplies(ConnectionInstance, InfoSystemInstance, TransactionInstance, vatYear, fiscalCode, vatRegNo);
        }

        /// <summary>
        /// On any failure the outputs stay at their defaults: Cliente type, null code and null
        /// company name. They are filled only when the resolved code reads back as an existing
        /// record.
        /// </summary>
        private void GetCustSupplData(string sFiscalCode, string VATRegNo, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType, out CustSupplType outCustSupplType, out string outCustSupplCode, out string outCompanyName)
        {
            string sCustSupplCode = null;
            outCustSupplType = CustSupplType.Cliente;
            outCustSupplCode = null;
            outCompanyName = null;

            CustomerSupplierBS customerSupplierBS = Factory.CreateInstance<CustomerSupplierBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);

            if (!String.IsNullOrEmpty(sFiscalCode))
            {

                sCustSupplCode = customerSupplierBS.GetCustSupplCodeByFiscalCode(sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType);

            }

            // A match by VAT number takes precedence over a match by fiscal code. If the fiscal
            // code yields C1 and the VAT number yields C2, C2 is used; an empty VAT match keeps
            // C1.
            if (!String.IsNullOrEmpty(VATRegNo))
            {
                string sCustSupplCodeByVAT = customerSupplierBS.GetCustSupplCodeByVATRegno(VATRegNo, sCompanyCode, vatYear, sourceApplType, custSupplType);
                if (!String.IsNullOrEmpty(sCustSupplCodeByVAT))
                {
                    sCustSupplCode = sCustSupplCodeByVAT;
                }
            }

            if (!String.IsNullOrEmpty(sCustSupplCode))
            {

                CustomerSupplierKey key = new CustomerSupplierKey();
                key.CompanyCode = sCompanyCode;
                key.VATYear = vatYear;
                key.SourceApplType = sourceApplType;
                key.CustSupplType = custSupplType;
                key.CustSupplCode = sCustSupplCode;
                customerSupplierBS.Read(key);
                // The requested custSupplType is copied to the output only after the record is
                // confirmed, so callers can use a non-null outCustSupplCode as the success test.
                if (customerSupplierBS.CurrentKey != null)
                {
                    outCustSupplType = custSupplType;
                    outCustSupplCode = sCustSupplCode;
                    outCompanyName = customerSupplierBS.CompanyName;
                }
            }

        }

        private void AddRows(NFCVNRec nfcvnRec)
        {
            //new row
            C3FileDataNFCVNRows newRow = C3FileDataNFCVNRowss.AddNew();
            newRow.BeginEdit();
            newRow.SupplyProgr = 0;
            // Count is read after AddNew, so the row progressive follows the collection size
            // including the new row.
            newRow.SupplyRowProgr = C3FileDataNFCVNRowss.Count;
            newRow.FamilyName = nfcvnRec.FamilyName.Value;
            newRow.FirstName = nfcvnRec.FirstName.Value;
            newRow.BirthDate = nfcvnRec.BirthDate.Value;
            newRow.BirthCity = nfcvnRec.BirthCity.Value;
            newRow.BirthProvince = nfcvnRec.BirthProvince.Value;
            newRow.ForeignStateCode = nfcvnRec.ForeignStateCode.Value;
            newRow.CompanyName = nfcvnRec.CompanyName.Value;
            newRow.FiscalAddressCity = nfcvnRec.FiscalAddressCity.Value;
            newRow.ForeignStateCode2 = nfcvnRec.ForeignStateCode2.Value;
            newRow.FiscalAddress = nfcvnRec.FiscalAddress.Value;
            newRow.OperationDate = nfcvnRec.OperationDate.Value;
            newRow.VariationNoteNumber = nfcvnRec.VariationNoteNumber.Value;
            newRow.VariationNoteTaxableAmount = nfcvnRec.VariationNoteTaxableAmount.Value;
            newRow.VariationNoteVATAmount = nfcvnRec.VariationNoteVATAmount.Value;
            newRow.InvoiceRectifiedDate = nfcvnRec.InvoiceRectifiedDate.Value;
            newRow.InvoiceRectifiedNumber = nfcvnRec.InvoiceRectifiedNumber.Value;
            // Only "D" and "C" are mapped; null or any other text leaves the variation direction
            // unset. The VAT direction below uses the same rule.
            if (nfcvnRec.CreditDebitTaxableVar.Value != null)
            {
                if (nfcvnRec.CreditDebitTaxableVar.Value == "D")
                {
                    newRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Debito;
                }
                else if (nfcvnRec.CreditDebitTaxableVar.Value == "C")
                {
                    newRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Credito;
                }
            }
            if (nfcvnRec.CreditDebitVATVar.Value != null)
            {
                if (nfcvnRec.CreditDebitVATVar.Value == "D")
                {
                    newRow.CreditDebitVATVar = CreditDebitVATVar.Debito;
                }
                else if (nfcvnRec.CreditDebitVATVar.Value == "C")
                {
                    newRow.CreditDebitVATVar = CreditDebitVATVar.Credito;
                }
            }
            // No customer or supplier code is assigned in this method. The type is cleared
            // whenever the code is empty, so a row never carries a type without a code.
            if (String.IsNullOrEmpty(newRow.CustSupplCode))
            {
                newRow.CustSupplType = null;
            }
            // EndEdit commits all the field assignments made since BeginEdit in one step.
            newRow.EndEdit();
        }
        #endregion


        #region C3 Selection
        /// <summary>
        /// CheckAtecoCode and IncludeNull are passed through unchanged; the selection object
        /// decides how they filter rows by ATECO code.
        /// </summary>
        private IIteratorClauseParameters CreateIteratorClauseParameters(AlrilixInt vatYear, string companyCode, bool checkAtecoCode, string atecoCode, bool includeNull)
        {
            return new C3FileCommunicationRowsSelection
            {
                VATYear = vatYear,
                CompanyCode = companyCode,
                AtecoCode = atecoCode,
                CheckAtecoCode = checkAtecoCode,
                IncludeNull = includeNull
            };
        }



        /// <summary>
        /// Translates the VAT code's C3 type into an attachment item code, then into a taxable
        /// type. A missing C3 type or an item code outside C3-1 to C3-5 yields null. Derived
        /// classes may override the mapping.
        /// </summary>
        protected virtual TaxableType? GetTaxableType(VATCodeBalance item, VATCodeKey key)
        {
            C3Type? c3Type = GetC3Type(item, key);
            if (!c3Type.HasValue)
            {
                return null;
            }
            switch (VATAttachmentItemBS.GetItemCodeFromC3ItemType(c3Type.Value))
            {
                case "C3-1": return TaxableType.Imponibile;
                case "C3-2": return TaxableType.Non_imponibile;
                case "C3-3": return TaxableType.Esente;
                case "C3-4": return TaxableType.Imponibile_con_IVA_non_esposta_in_fattura;
                case "C3-5": return TaxableType.Imponibile_con_IVA_a_Margine;
            }
            return null;
        }

        /// <summary>
        /// Only Cliente maps to a sale; every other subject type, suppliers included, maps to a
        /// purchase. The method never returns null despite its nullable return type.
        /// </summary>
        private C3OperationType? GetC3OperationType(VATCodeBalance item)
        {
            if (item.CustSupplType == CustSupplType.Cliente)
            {
                return C3OperationType.Cessione_e_o_prestazione_effettuata;
            }
            else
            {
                return C3OperationType.Acquisto_e_o_prestazione_ricevuta;
            }
        }
        #endregion
    }
}
