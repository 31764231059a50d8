/*
 * Builds the header row of a telematic communication and supports the rest of its generation. The
 * header insert reads the company's data, looks up the yearly electronic supply record of the
 * 3000-euro communication type and, through it, an optional intermediary, then writes one
 * SPFileHead row on the current connection and transaction. Other helpers find customer or
 * supplier data, create or update the electronic supply record, remove stored supplies through the
 * data layer and draw the next supply progressive from a sequence. Helpers that classify VAT code
 * balances keep per-instance caches keyed by VAT code and register id, so repeated items cost one
 * read each. InsertSubjectsHeader takes a supply progressive of the kind CalculateSupplyProgr
 * draws, which also stores it in SupplyProgr.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Factory;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework;

using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>Summary description for SPFileCommunicationBS.</summary>
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {	
        #region Methods of Insert (Communication)
        
        // Inserisce all'interno di SPFileHead, il soggetto in esame, della comunicazione telematica SPFather.
        private void InsertSubjectCompany(CompanyBS companyBS,CreateTelematicFileParams createTelematicFileParams,
                                          AlrilixCommand commandInsert, AlrilixInt supplyProgr)
        {
            // A new command is created here for this insert, so the command object passed in by
            // the caller is not the one executed below.
            commandInsert = new AlrilixCommand();
            
            // This local business object shares the current connection, info system and
            // transaction, so the supply record it reads later sees uncommitted work of the same
            // transaction.
            ElectronicSupplyBS electronicSupplyBS = 
                (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName,
                                                                             this.ConnectionInstance,
                                                                             this.InfoSystemInstance,
                                                                             this.TransactionInstance);
            
            // The find key is the company's VAT year and code, the 3000-euro communication type
            // and the first day of that VAT year; the year goes through int and then short to fit
            // the date constructor.
            ElectronicSupplyFindKey findKey =
                            new ElectronicSupplyFindKey(companyBS.VATYear,
                                                        companyBS.CompanyCode,
                                                        ElectronicSupplyType.Comunicazione_3000_euro,
                                                        new AlrilixDate((short)(int)companyBS.VATYear, 1, 1));
            // The key is looked up through the class's ElectronicSupplyBS property, not the local
            // instance; a null key means no supply record exists, and the intermediary columns
            // below are then never set.
            ElectronicSupplyKey key = this.ElectronicSupplyBS.FindElectronicSupplyKey(findKey);
            
            // Each SetValueToField call adds one column and value to this single-row insert on
            // SPFileHead; nothing reaches the database until the command runs at the end.
            InsertStatement insertStatementSPHead = new InsertStatement("SPFileHead");
            
            /* Inserimento dei parametri generali */
            
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SupplyProgr.DBName, supplyProgr);
            // Format type comes from the generation parameters, while year and company come from
            // the company record.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FormatType.DBName, createTelematicFileParams.FormatType);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_VATYear.DBName, companyBS.VATYear);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CompanyCode.DBName, companyBS.CompanyCode);
            // Free-text values are passed through NormalizeFieldValueSize with the column length
            // from Definition, so each value is adjusted to the size its column declares.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FiscalCode.DBName,
                                                            TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FiscalCode,
                                                                                                            Definition.SPFileHead_FiscalCode.Length));  
            
            // The sending type is always ordinary here, and both protocol numbers are written as
            // null.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SendingType.DBName, SendingType.Invio_ordinario);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_ProtocolNumber.DBName,null);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_ProtocolDocNumber.DBName,null);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_VATRegNo.DBName,
                                                            TelematicFileGenerator.NormalizeFieldValueSize(companyBS.VATRegNo,
                                                                                                            Definition.SPFileHead_VATRegNo.Length));
            // The Ateco code is copied as it stands, without size normalization.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_AtecoCode.DBName,companyBS.Ateco2007Code);

            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_PhoneNumber.DBName,
                                                            TelematicFileGenerator.NormalizeFieldValueSize(companyBS.PhoneNumber,
                                                                                                            Definition.SPFileHead_PhoneNumber.Length));
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FaxNumber.DBName,
                                                            TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FaxNumber,
                                                                                                            Definition.SPFileHead_FaxNumber.Length));
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_EMail.DBName,
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.EMail,
                                                                                                        Definition.SPFileHead_EMail.Length));

            //Dati anagrafici 
            if (companyBS.PhysicalPerson.IsTrue)
            {   
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FamilyName.DBName,
                                                                TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FamilyName,
                                                                                                                Definition.SPFileHead_FamilyName.Length));
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FirstName.DBName,
                                                                TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FirstName,
                                                                                                                Definition.SPFileHead_FirstName.Length));
                // Sex and birth date are copied without normalization; the city and province below
                // are sized to their columns.
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthSex.DBName, companyBS.BirthSex);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthDate.DBName, companyBS.BirthDate);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthCity.DBName,
                                                                TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthCity,
                                                                                                                Definition.SPFileHead_BirthCity.Length));
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthProvince.DBName,
                                                                TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthProvince,
                                                                                                                Definition.SPFileHead_BirthProvince.Length));

                // Company name is null for a physical person, mirroring the nulls written for
                // personal data in the other branch.
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CompanyName.DBName, null);
            }
            else // companyBS.PhysicalPerson.IsFalse
            {
                // For a non-physical subject every personal-data column is explicitly null, so
                // only the company name identifies it.
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FamilyName.DBName, null);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FirstName.DBName, null);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthSex.DBName, null);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthDate.DBName, null);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthCity.DBName, null);
                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_BirthProvince.DBName, null);

                insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CompanyName.DBName,
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.CompanyName,
                                                                                                        Definition.SPFileHead_CompanyName.Length));
            }
            
            // Codice fiscale del sottoscrittore
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberFiscalCode.DBName, 
                                                TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFiscalCode,
                                                                                                Definition.SPFileHead_SubscriberFiscalCode.Length));
            
            
            // Position code and the procedure start and end dates are copied from the company
            // record unchanged.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_PositionCode.DBName, companyBS.PositionCode);

            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_ProcStartDate.DBName, companyBS.ProcStartDate);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_ProcEndDate.DBName, companyBS.ProcEndDate);
            
            
            // fornitore
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberFamilyName.DBName, 
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFamilyName,
                                                                                                        Definition.SPFileHead_SubscriberFamilyName.Length));
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberFirstName.DBName,
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFirstName,
                                                                                                        Definition.SPFileHead_SubscriberFirstName.Length));

            // Subscriber sex and birth date are copied without normalization.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberBirthSex.DBName, companyBS.SubscriberBirthSex);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberBirthDate.DBName, companyBS.SubscriberBirthDate);

            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberBirthCity.DBName, 
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberBirthCity,
                                                                                                        Definition.SPFileHead_SubscriberBirthCity.Length));
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberBirthProvince.DBName,
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberBirthProvince,
                                                                                                        Definition.SPFileHead_SubscriberBirthProvince.Length));
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_SubscriberCompanyName.DBName, 
                                                        TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberCompanyName,
                                                                                                        Definition.SPFileHead_SubscriberCompanyName.Length));

            
            // Intermediary facoltative
            if (key != null)
            {
                // Read loads the record into the local instance; CurrentKey stays null when
                // nothing is found, which the next test checks.
                electronicSupplyBS.Read(key);
                if((electronicSupplyBS.CurrentKey != null) && (electronicSupplyBS.IntermediaryCode != null))
                {
                    IntermediaryBS intermediariBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName,
                                                                                                            this.ConnectionInstance,
                                                                                                            this.InfoSystemInstance,
                                                                                                            this.TransactionInstance);
                    // The intermediary is keyed by the code and VAT year stored on the supply
                    // record, not by the company's year.
                    IntermediaryKey intermediaryKey = new IntermediaryKey();
                    intermediaryKey.IntermediaryCode = electronicSupplyBS.IntermediaryCode;
                    intermediaryKey.VATYear = electronicSupplyBS.VATYear;
                    intermediariBS.Read(intermediaryKey);
                    if (intermediariBS.CurrentKey != null)
                    {
                        // The intermediary fiscal code is sized to a literal 16 characters rather
                        // than to a Definition length.
                        insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_IntermediaryFiscalCode.DBName, 
                                                                    TelematicFileGenerator.NormalizeFieldValueSize(intermediariBS.FiscalCode,
                                                                                                            16));
                        insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CAFNumber.DBName, intermediariBS.CAFNumber);
                        // Commitment date and type come from the supply record, while fiscal code
                        // and CAF number come from the intermediary.
                        insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CommitmentDate.DBName, electronicSupplyBS.CommitmentDate);
                        insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CommitmentType.DBName, electronicSupplyBS.CommitmentType);
                    }
                }
            }


            // Fixed status columns mark a new, generated, not preserved header with no report or
            // file yet produced, stamped with the current date and time.
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_PreserveFile.DBName, false);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_CreationType.DBName, VATFileCreationType.Generato);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_ReportGenerationDate.DBName, null);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_FileGenerationDate.DBName, null);
            insertStatementSPHead.InsertsList.SetValueToField(Definition.SPFileHead_MadeDate.DBName, AlrilixDateTime.Now);

            
            // The statement is bound to the current connection and transaction and run at once; an
            // error from the insert propagates to the caller.
            commandInsert.SetStatement(insertStatementSPHead, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            commandInsert.ExecuteNonQuery();
        }
        #endregion
        
        #region Methods for Customer/Supplier --> Objects and Communication (Indipendent from line)

        /// <summary>
        /// Resolves one customer or supplier code and returns its name, VAT number and fiscal code
        /// through the out parameters; when nothing matches, the outputs stay at Cliente and null.
        /// </summary>
        private void GetCustSupplData(string sFiscalCode, string VATRegNo, string custsupplCode, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType, out CustSupplType outCustSupplType, out string outCustSupplCode, out string outCompanyName, out string outVATRegNo, out string outFiscalCode)
        {
            string sSupplCode = null;
            outCustSupplType = CustSupplType.Cliente;
            outCustSupplCode = null;
            outCompanyName = null;
            outVATRegNo = null;
            outFiscalCode = null;

            // Cerco un soggetto attivo con il campo FiscalCode indicato.
            CustomerSupplierBS customerSupplierBS =
                Factory.CreateInstance<CustomerSupplierBS>(ConnectionInstance, null, new object[] { ConnectionInstance, InfoSystemInstance });

            // Bisognava settare la Transaction instance all' interno del businness.
            customerSupplierBS.TransactionInstance = this.TransactionInstance;
            
            // Lookup priority is fiscal code, then VAT registration number, then the code passed
            // in; for example an empty fiscal code with VAT number "X" asks for the highest code
            // carrying "X", and the given code is ignored.
            if (!string.IsNullOrEmpty(sFiscalCode))
            {
                sSupplCode = customerSupplierBS.GetMaxCustSupplCodeByFiscalCode(sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType);
            }
            else if (!string.IsNullOrEmpty(VATRegNo))
            {
                sSupplCode = customerSupplierBS.GetMaxCustSupplCodeByVATRegno(VATRegNo, sCompanyCode, vatYear, sourceApplType, custSupplType);
            }
            else
            {
                sSupplCode = custsupplCode;
            }

            // A null or empty code from either lookup skips the read and leaves the defaults in
            // place.
            if (!string.IsNullOrEmpty(sSupplCode))
            {
                CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();
                customerSupplierKey.CompanyCode = sCompanyCode;
                customerSupplierKey.VATYear = vatYear;
                customerSupplierKey.SourceApplType = sourceApplType;
                customerSupplierKey.CustSupplType = custSupplType;
                customerSupplierKey.CustSupplCode = sSupplCode;

                // The key combines company, year, source application, the requested type and the
                // resolved code; a failed read leaves CurrentKey null and the outputs untouched.
                customerSupplierBS.Read(customerSupplierKey);
                if (customerSupplierBS.CurrentKey != null)
                {
                    // The output type equals the requested type only on success, so callers can
                    // tell a match from the default only by checking the code for null.
                    outCustSupplType = custSupplType;
                    outCustSupplCode = sSupplCode;
                    outCompanyName = customerSupplierBS.CompanyName;
                    outVATRegNo = customerSupplierBS.VATRegNo;
                    outFiscalCode = customerSupplierBS.FiscalCode;
                }
            }
        }
        #endregion

        #region Methods of ElectronicSupply

        /// <summary>
        /// Finds the yearly 3000-euro supply record of the company, creates it if missing, applies
        /// any intermediary change and stamps today's file date before saving.
        /// </summary>
        private void UpdateElectronicSupply(CompanyBS companyBS,CreateTelematicFileParams createTelematicFileParams)
        {
            ElectronicSupplyBS electronicSupplyBS = 
                (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName,
                                                                             this.ConnectionInstance,
                                                                             this.InfoSystemInstance,
                                                                             this.TransactionInstance);
            
            // Unlike the header insert, the find date here uses the year from the generation
            // parameters, while the key's year field uses the company's VAT year.
            ElectronicSupplyFindKey findKey =
                            new ElectronicSupplyFindKey(companyBS.VATYear,
                                                        companyBS.CompanyCode,
                                                        ElectronicSupplyType.Comunicazione_3000_euro,
                                                        new AlrilixDate((short)(int)createTelematicFileParams.VatYear,1,1));
            ElectronicSupplyKey key = this.ElectronicSupplyBS.FindElectronicSupplyKey(findKey);
            
            if (key != null)
            {
                electronicSupplyBS.Read(key);
            }
            
            // CurrentKey is null both when no key was found and when the read failed; either way a
            // new annual record is prepared for the company and year.
            if (electronicSupplyBS.CurrentKey == null)
            {
                electronicSupplyBS.New();
                electronicSupplyBS.CompanyCode = companyBS.CompanyCode;
                electronicSupplyBS.VATYear = companyBS.VATYear;
                electronicSupplyBS.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;
                electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
            }                

            // Intermediary code, commitment type and commitment date change only when the
            // parameters carry a change request; otherwise the stored values are kept.
            if (createTelematicFileParams.ChangeIntermediaryParams != null)
            {
                electronicSupplyBS.IntermediaryCode = createTelematicFileParams.ChangeIntermediaryParams.IntermediaryCode;
                electronicSupplyBS.CommitmentType = createTelematicFileParams.ChangeIntermediaryParams.CommitmentType;
                electronicSupplyBS.CommitmentDate = createTelematicFileParams.ChangeIntermediaryParams.CommitmentDate;
            }

            // FileDate is set to today's date without time on every call, for existing and new
            // records alike.
            electronicSupplyBS.FileDate = (AlrilixDate)DateTime.Now.Date;   

            // Save runs only when the state manager allows it; when it doesn't, the changes are
            // silently not written.
            if (electronicSupplyBS.StateManager.CanSave)
            {
                electronicSupplyBS.Save();
            }
        }
        #endregion
        
        #region Methods for EraseExistingTelematicSupply

        /// <summary>
        /// Removal is delegated to the data layer for the given year and company within the current
        /// transaction, so a rollback restores the removed supplies.
        /// </summary>
        private void EraseExistingTelematicSupply(AlrilixInt vatYear, string companyCode)
        { 
            BusinessObjectDataLayerInstance.RemoveAllSupplies(ConnectionInstance,
                                                               InfoSystemInstance,
                                                               TransactionInstance,
                                                               vatYear,companyCode);        
        }

        /// <summary>
        /// Imported supplies are removed by year, fiscal code and VAT registration number rather
        /// than by company code.
        /// </summary>
        private void EraseImportedTelematicSupply(AlrilixInt vatYear, string fiscalCode, string vatRegNo)
        {
            BusinessObjectDataLayerInstance.RemoveImportedSupplies(ConnectionInstance,
                                                               InfoSystemInstance,
                                                               TransactionInstance,
                                                               vatYear, fiscalCode, vatRegNo);
        }
        #endregion
                     
        #region Helper methods for VATCodeBalance

        /// <summary>
        /// Ricava Imponibile, Non Imponibile, Esente da SPFileSubjectBS.c3ElementType.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>TaxableType</returns>
        protected virtual TaxableType? GetTaxableType(VATCodeBalance item, VATCodeKey key)
        {
            // The C3 type comes from the per-VAT-code cache; an unknown or unclassified code
            // yields null, and so does any item code the switch doesn't list.
            C3Type? c3ItemType = GetC3Type(item, key);

            if (!c3ItemType.HasValue)
            {
                return null;
            }

            // The C3 type is turned into an item code, which maps one to one onto taxable types:
            // for example C3-2 gives non-taxable and C3-5 taxable with margin VAT.
            switch (VATAttachmentItemBS.GetItemCodeFromC3ItemType(c3ItemType.Value))
            {
                    
                case "C3-1":
               		return TaxableType.Imponibile;
                case "C3-2":
                    return TaxableType.Non_imponibile;
                case "C3-3":
                    return TaxableType.Esente;
                case "C3-4":
                    return TaxableType.Imponibile_con_IVA_non_esposta_in_fattura;
                case "C3-5":
                    return TaxableType.Imponibile_con_IVA_a_Margine;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Results are cached by the item's VAT code, while the read uses the key argument, so the
        /// caller must pass a key for that same code or the wrong C3 type is stored under it.
        /// </summary>
        private C3Type? GetC3Type(VATCodeBalance item, VATCodeKey key)
        {
            if (!SPTypeFromVATCode.ContainsKey(item.VATCode))
            {
                // Only the first item with a given VAT code reads vatCodeBS; later items are
                // served from the dictionary.
                vatCodeBS.Read(key);
                if (vatCodeBS.CurrentKey != null)
                {
                    SPTypeFromVATCode.Add(item.VATCode, vatCodeBS.C3Type);
                }
                else
                {
                    // A missing VAT code is cached as null, so it isn't read again and GetC3Type
                    // keeps returning null for it.
                    SPTypeFromVATCode.Add(item.VATCode, null);
                }

            }
            return SPTypeFromVATCode[item.VATCode];
        }

        /// <summary>
        /// Ricava l'indicatore di tipo di operazione dalla proprietà CustSupplType.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>C3OperationType</returns>
        private C3OperationType? GetC3OperationType(VATCodeBalance item)
        {
            // Only Cliente maps to a sale or service given; every other type counts as a purchase
            // or service received.
            if (item.CustSupplType == CustSupplType.Cliente)
            {
                return C3OperationType.Cessione_e_o_prestazione_effettuata;
            }
            else
            {
                return C3OperationType.Acquisto_e_o_prestazione_ricevuta;
            }
        }

        private IIteratorClauseParameters CreateIteratorClauseParameters(AlrilixInt vatYear, string companyCode, bool checkAtecoCode, string atecoCode, bool includeNull)
        {
            // The selection object carries the filter values used to iterate communication rows,
            // including whether to test the Ateco code and whether null rows are included.
            return new SPFileCommunicationRowsSelection
            {
                VATYear = vatYear,
                CompanyCode = companyCode,
                AtecoCode = atecoCode,
                CheckAtecoCode = checkAtecoCode,
                IncludeNull = includeNull
            };
        }

        /// <summary>
        /// The business object is created on first use and reused; its transaction is reassigned on
        /// every access so it always follows the current transaction.
        /// </summary>
        private VATRegisterBS VATRegisterBS
        {
            get
            {
                if (vatRegisterBS == null)
                {
                    vatRegisterBS = Factory.CreateInstance<VATRegisterBS>(ConnectionInstance, null, new object[] { ConnectionInstance, InfoSystemInstance });
                }
                vatRegisterBS.TransactionInstance = this.TransactionInstance;
                
                return vatRegisterBS;
            }

        }

        /// <summary>
        /// Each register's Ateco code is read once and cached by register id alone, so items of any
        /// company, year or source sharing an id get the same cached value.
        /// </summary>
        private string GetAtecoCodeFromRegister(VATCodeBalance item)
        {
            if (!atecoCodeFromRegister.ContainsKey(item.VATRegisterId))
            {
                VATRegisterKey vatRegisterKey = new VATRegisterKey();
                vatRegisterKey.CompanyCode = item.CompanyCode;
                vatRegisterKey.VATYear = item.VATYear;
                vatRegisterKey.SourceApplType = item.SourceApplType;
                vatRegisterKey.VATRegisterId = item.VATRegisterId;
                VATRegisterBS.Read(vatRegisterKey);
                if (VATRegisterBS.CurrentKey != null)
                {
                    atecoCodeFromRegister.Add(item.VATRegisterId, VATRegisterBS.Ateco2007Code);
                }
                else
                {
                    // A register that doesn't read back is cached as an empty string, so the
                    // caller sees empty rather than null and the read isn't repeated.
                    atecoCodeFromRegister.Add(item.VATRegisterId, String.Empty);
                }
            }
            return atecoCodeFromRegister[item.VATRegisterId];
        }

        private string GetGropingCodeId(VATCodeBalance item, SPCodeItemsSubject vatCodeItemsCustomer)
        {
            // The id joins subject type, subject grouping code, item grouping code and payment
            // type with underscores; for example Cliente, "G1", "A" and "P" give "Cliente_G1_A_P".
            return vatCodeItemsCustomer.Subject.CustSupplType + "_" + vatCodeItemsCustomer.Subject.GroupingCode + "_" + item.GroupingCode + "_" + item.PaymentType;
        }

        /// <summary>
        /// Calcola il codice identificativo del documento cumulativo.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>key</returns>
        private string GetDocCumulativeId(VATCodeBalance item)
        {
            // The id is the cumulative document flag as text joined to the payment type, so the
            // same flag with two payment types gives two distinct ids.
            return item.DocCumulative.ToString() + "_" + item.PaymentType;
        }

        /// <summary>
        /// Draws the next supply progressive from the telematic file sequence, returns it and also
        /// stores it in SupplyProgr.
        /// </summary>
        private void CalculateSupplyProgr(out AlrilixInt supplyProgr)
        {
            Connection cn =
              Factory.CreateInstance<Connection>(ConnectionInstance, TransactionInstance, new object[] { ConnectionInstance });
            try
            {
                // The connection is opened around the sequence call; the finally block disposes it
                // even when NexValue throws, in which case the out value is never returned.
                cn.Open();
                // The sequence is built on ConnectionInstance, not on the local cn object opened
                // above.
                SPTelematicFileSequence spTelematicFileSequence = new SPTelematicFileSequence(ConnectionInstance);
                supplyProgr = spTelematicFileSequence.NexValue();
                SupplyProgr = supplyProgr;
                cn.Close();
            }
            finally
            {
                if (cn != null)
                {
                    cn.Dispose();
                }
            }
        }
        #endregion

        #region Methods of InsertSubjectsHeader (for both, line and customer/supplier objects as origin)
        /// <summary>
        /// Writes the header row of the company for the given progressive; the subject-level
        /// parameters are accepted for both line and customer/supplier origins.
        /// </summary>
        private void InsertSubjectsHeader(CompanyBS companyBS, AlrilixCommand commandStatement,
                                                  CreateTelematicFileParams createTelematicFileParams, AlrilixInt vatYear, string companyCode,
                                                  bool checkAtecoCode, string atecoCode, bool includeNull, SPFileCommunicationBS.SPDictionaryItems spDictionaryItems, ref List<string> logMess, out bool atLeastARow, AlrilixInt supplyProgr, bool isAggregate = false)
        {
            // Inserisce all'interno di SPFileHead, il soggetto in esame, della comunicazione telematica SPFather.
            InsertSubjectCompany(companyBS, createTelematicFileParams, commandStatement, supplyProgr);

            // atLeastARow becomes true once the header insert returns; if the insert throws, the
            // method exits without setting it.
            atLeastARow = true;
        }
        #endregion
    }
}
