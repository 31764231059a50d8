/*
 * Maps one parsed ASCII import record, read by fixed field position, onto the ICustomerSupplierRec
 * view of a customer or supplier. A caller sets Record and then reads the properties. Each getter
 * reads its field again on every access, casts it to string and turns code values such as "0" and
 * "1" into enums or AlrilixBool. A failed read is wrapped in an exception whose text
 * UtilityAsciiImport builds from the record, a field label and the index. Data the layout does not
 * carry comes back as null or false. The nation area can fall back to a query on the nation table,
 * using a static entity definition that all instances share.
 */
using System;

using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Only the record reference changes between uses, so one instance can serve a whole file if
    /// Record is reassigned for each line. Getters cache nothing and always reflect the record that
    /// is current when they are read.
    /// </summary>
    public class CustomerSupplierSymetorRec : ICustomerSupplierRec
    {
        /// <summary>
        /// Set through the Record property. Every field getter indexes it, so it must be assigned
        /// before any property other than the constant ones is read. If it is null, the indexing
        /// throws inside each try block and the failure is reported like any other bad field.
        /// </summary>
        private IRecord record;
        private DataImportParams dataImportParams;

        /// <summary>
        /// Used only, together with infoS, by the ISO-code lookup in GetIntrastatNationAreaIstance,
        /// reached from IntrastatNationArea and so also from C3SubjectType.
        /// </summary>
        private Connection conn = null;
        private InfoSystem infoS = null;
        /// <summary>
        /// Stores its arguments without checking them. A null connection or info system only
        /// matters once a nation-area lookup actually runs.
        /// </summary>
        public CustomerSupplierSymetorRec(DataImportParams dataImportParams, Connection connection, InfoSystem infoSystem)
        {
            this.dataImportParams = dataImportParams;
            conn = connection;
            this.infoS = infoSystem;
        }

        #region ICustomerSupplierRec Members
        /// <summary>
        /// Plain get/set over the record field. Replacing the record changes what every later
        /// getter returns, because no field values are copied here.
        /// </summary>
        public IRecord Record
        {
            get
            {
                return record;
            }
            set
            {
                record = value;
            }
        }
        
        //Anno iva
        public AlrilixInt VATYear
        {
            // Always null; no field of the record is read for the VAT year.
            get
            {
                return null;
            }
        }
        
        //Codice azienda
        public string CompanyCode
        {
            // Always null; the company code is not taken from the record.
            get
            {
                return null;
            }
        }
        
        //Indicatore tipo cliente/fornitore
        public CustSupplType CustSupplType
        { 
            get
            {
                // The same index is both read and passed to the error message, so the reported
                // position always matches the field that was read.
                int fieldIndex = 1;
                CustSupplType customerSupplierType = CustSupplType.Supplier;

                try
                {
                    // A null Value passes the string cast and ends up as Supplier. A non-string
                    // Value throws InvalidCastException, which the catch below wraps.
                    string tempCustSupplType = (string)record[fieldIndex].Value;

                    // Only the exact text "0" gives Customer. "1", "00", " 0", an empty string and
                    // null all give Supplier.
                    if (tempCustSupplType == "0")
                    {
                        customerSupplierType = CustSupplType.Customer;
                    }
                    else
                    {
                        customerSupplierType = CustSupplType.Supplier;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore tipo cliente/fornitore";
                    
                    // Error pattern used by most getters: the record, a readable label, the index
                    // and the caught exception go into DataImportMessageFieldParams, and
                    // BuildMessageForDataImport turns them into text. The new Exception carries
                    // only that text and sets no InnerException, so callers see a plain Exception
                    // whatever the original failure type was.
                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return customerSupplierType;
            }
        }

        //Codice cliente/fornitore
        public string CustSupplCode
        {
            get
            {
                // Position 0 comes first in the layout, ahead of the type flag at 1.
                int fieldIndex = 0;
                string custSupplCode = string.Empty;

                try
                {
                    // Returned exactly as stored, with no trimming or padding removal. It is null
                    // when the field's Value is null.
                    custSupplCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice cliente/fornitore";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }
                
                return custSupplCode;
            }
        }
        
        //Indicatore persona fisica
        public AlrilixBool PhysicalPerson
        { 
            get
            {
                // The natural-person flag sits at 30, next to the sex code at 31 that BirthSex
                // reads.
                int fieldIndex = 30;
                AlrilixBool physicalPerson = false;

                try
                {
                    string tempPhysicalPerson = (string)record[fieldIndex].Value;

                    // Only "1" sets true. "0", an empty field, null or any other text leaves the
                    // false default.
                    if (tempPhysicalPerson == "1")
                    {
                        physicalPerson = true;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore persona fisica";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return physicalPerson;
            }
        }
        
        //Descrizione azienda
        public string CompanyName
        {
            get
            {
                // The name block runs 2 to 4: company name here, first name at 3, family name at
                // 4. Values are returned unchanged.
                int fieldIndex = 2;
                string companyName = string.Empty;

                try
                {
                    // No fallback to first and family name is built when this is empty; each name
                    // part is exposed separately.
                    companyName = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione azienda";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return companyName;
            }
        }

        //Cognome
        public string FamilyName
        {
            get
            {
                // The family name is at 4, after the first name at 3, so the property order here
                // differs from the field order.
                int fieldIndex = 4;
                string familyName = string.Empty;

                try
                {
                    familyName = (string)record[fieldIndex].Value;                    
                }
                catch (Exception ex)
                {
                    string fieldName = "Cognome";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return familyName;
            }
        }

        //Nome
        public string FirstName
        {
            get
            {
                // Copies field 3 as is; null passes through.
                int fieldIndex = 3;
                string firstName = string.Empty;

                try
                {
                    firstName = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nome";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return firstName;
            }
        }
        
        //Partita IVA
        public string VATRegNo
        {
            get
            {
                // The VAT number at 5 and the fiscal code at 6 are also read directly, by the same
                // indices, inside C3SubjectType.
                int fieldIndex = 5;
                string vatRegNo = string.Empty;

                try
                {
                    // No format or checksum validation happens here; whatever text the record
                    // holds is returned.
                    vatRegNo = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Partita IVA";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return vatRegNo;
            }
        }

        //Codice fiscale
        public string FiscalCode
        {
            get
            {
                // Field 6 is returned without any normalisation such as upper-casing.
                int fieldIndex = 6;
                string fiscalCode = string.Empty;

                try
                {
                    fiscalCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return fiscalCode;
            }
        }

        //Indirizzo
        public string Address
        {
            get
            {
                // The residence block is 7 to 10: address, ZIP, city, province. The residence ISO
                // code sits apart at 11.
                int fieldIndex = 7;
                string address = string.Empty;

                try
                {
                    address = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Indirizzo";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return address;
            }
        }

        //CAP
        public string ZIPCode
        {
            get
            {
                // The ZIP stays a string, so leading zeros are kept exactly as they appear in the
                // record.
                int fieldIndex = 8;
                string zipCode = string.Empty;

                try
                {
                    zipCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "CAP";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return zipCode;
            }
        }
        
        //Città
        public string City
        {
            get
            {
                // Copies field 9 unchanged.
                int fieldIndex = 9;
                string city = string.Empty;

                try
                {
                    city = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Città";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return city;
            }
        }

        //Provincia
        public string Province
        {
            get
            {
                // Copies field 10 unchanged; its length is not checked.
                int fieldIndex = 10;
                string province = string.Empty;

                try
                {
                    province = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Provincia";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return province;
            }
        }

        //Domicilio fiscale
        public string FiscalAddress
        {
            get
            {
                // The fiscal-address block is 17 to 20, mirroring 7 to 10. Its country code is at
                // 21.
                int fieldIndex = 17;
                string fiscalAddress = string.Empty;

                try
                {
                    fiscalAddress = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Domicilio fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return fiscalAddress;
            }
        }
        
        //CAP domicilio fiscale
        public string FiscalAddressZIPCode
        {
            get
            {
                // Copies field 18 unchanged, keeping leading zeros.
                int fieldIndex = 18;
                string fiscalAddressZIPCode = string.Empty;

                try
                {
                    fiscalAddressZIPCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "CAP domicilio fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return fiscalAddressZIPCode;
            }
        }

        //Città domicilio fiscale
        public string FiscalAddressCity
        {
            get
            {
                // Copies field 19 unchanged.
                int fieldIndex = 19;
                string fiscalAddressCity = string.Empty;

                try
                {
                    fiscalAddressCity = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Città domicilio fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return fiscalAddressCity;
            }
        }

        //Provincia domicilio fiscale
        public string FiscalAddressProvince
        {
            get
            {
                // Copies field 20 unchanged.
                int fieldIndex = 20;
                string fiscalAddressProvince = string.Empty;

                try
                {
                    fiscalAddressProvince = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Provincia domicilio fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return fiscalAddressProvince;
            }
        }

        //Codice ISO nazione
        public string ISOCode
        {
            get
            {
                // Index 21 is shared by this property, FiscalAddressISOCode and the fallback in
                // IntrastatNationArea, so all three see the same text.
                int fieldIndex = 21;
                string operationCountryISOCode = string.Empty;

                try
                {
                    operationCountryISOCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice ISO nazione";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return operationCountryISOCode;
            }
        }

        //Area nazione
        public IntrastatNationArea IntrastatNationArea
        {
            get
            {
                // The ISO code is read only as a fallback source; the explicit area code at 117
                // takes precedence.
                int isoCodeFieldIndex = 21;
                string operationCountryISOCode = string.Empty;

                // The error message always reports index 117 and the "Area nazione" label, even
                // when it is the read of field 21 that failed.
                int fieldIndex = 117;                
                IntrastatNationArea intrastatNationArea = IntrastatNationArea.Italy;

                try
                {
                    // Both fields are read before any decision is made, so a bad value at 21
                    // raises an error even when 117 is filled in.
                    operationCountryISOCode = (string)record[isoCodeFieldIndex].Value;
                    string tempIntrastatNationArea = (string)record[fieldIndex].Value;

                    // Precedence: a non-empty code at 117 decides on its own. Otherwise a
                    // non-empty ISO code at 21 is looked up in the nation table. Otherwise the
                    // result is Italy. Example: 117 = "" and 21 = "DE" leads to the database
                    // lookup.
                    if (!string.IsNullOrEmpty(tempIntrastatNationArea))
                    {
                        if (tempIntrastatNationArea == "0")
                        {
                            intrastatNationArea = IntrastatNationArea.Italy;
                        }
                        else if (tempIntrastatNationArea == "1")
                        {
                            intrastatNationArea = IntrastatNationArea.Community;
                        }
                        else
                        {
                            // Any other non-empty code falls here, such as "2", "9" or "X", so
                            // unknown values become Foreign rather than an error.
                            intrastatNationArea = IntrastatNationArea.Foreign;
                        }                        
                    }
                    else if (!string.IsNullOrEmpty(operationCountryISOCode))
                    {
                        // Runs one query on every read of this property, because nothing caches
                        // the answer per record. Reading C3SubjectType reads this property too, so
                        // that can trigger the query as well.
                        intrastatNationArea = GetIntrastatNationAreaIstance(conn, infoS, operationCountryISOCode);
                    }
                    else
                    {
                        // With both fields empty the default holds. This keeps records lacking
                        // country data treated as domestic.
                        intrastatNationArea = IntrastatNationArea.Italy;
                    }                    
                }
                catch (Exception ex)
                {
                    string fieldName = "Area nazione";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return intrastatNationArea;
            }
        }
        
        /// <summary>
        /// Looks up the country area of a nation by ISO code with a scalar query and converts it to
        /// the enum. When isoCode is empty or no nation row matches, it returns Italy. Database or
        /// cast failures are not caught here; they reach the caller's catch in IntrastatNationArea.
        /// </summary>
        private IntrastatNationArea GetIntrastatNationAreaIstance(Connection connection, InfoSystem infoSystem, string isoCode)
        {
            IntrastatNationArea intrastatNationArea = IntrastatNationArea.Italy;

            if (!string.IsNullOrEmpty(isoCode))
            {
                // Double-checked locking: the unlocked test skips the lock once the definition
                // exists, and the second test inside the lock stops two threads from both building
                // it. The cached definition comes from whichever connection and info system made
                // the first call, and every instance reuses it afterwards.
                if (nationED == null)
                {
                    lock (syncRoot)
                    {
                        if (nationED == null)
                        {
                            // The Factory builds a NationBS business object. Only its Definition,
                            // the NationED entity description, is kept; the business object itself
                            // is dropped.
                            nationED = ((BusinessObject<NationDL, NationDataSet, NationED>)Factory.CreateInstance<NationBS>(connection, null, connection, infoSystem)).Definition;
                        }
                    }
                }

                NationED nationDefinition = nationED;

                // The descriptor is the equivalent of selecting the nation's country area from the
                // nation table where the ISO code equals isoCode. The value is passed as a compare
                // value rather than pasted into the statement text.
                SelectStatementDescriptor selectStmtDesc = new SelectStatementDescriptor();
                selectStmtDesc.FromListDescriptor.AddElementDescriptor(nationDefinition.Nation);
                selectStmtDesc.SelectListDescriptor.AddFieldDescriptor(nationDefinition.Nation_CountryArea);
                selectStmtDesc.ClauseListDescriptor.AddCompareToValueDescriptor(
                    BinaryLogicalOperators.And,
                    nationDefinition.Nation_ISOCode,
                    CompareOperators.EqualTo,
                    isoCode
                    );

                using (AlrilixCommand command = new AlrilixCommand())
                {
                    // The statement is bound to the connection passed in, which may differ from
                    // the one the cached definition was built with.
                    command.SetStatement(selectStmtDesc, connection);
                    // ExecuteScalar yields the first column of the first row. If several nations
                    // shared the ISO code, only the first row returned would count.
                    object result = command.ExecuteScalar();

                    if (result != null)
                    {
                        // The stored area is offset by one to match the enum: a stored 0 becomes
                        // enum value 1, and 2 becomes 3. The unboxing cast needs the result to be
                        // a boxed int.
                        intrastatNationArea = (IntrastatNationArea)((int)result + 1);
                    }
                }
            }

            // Italy is returned for an empty isoCode and for a query that returns null.
            return intrastatNationArea;
        }

        //Indicatore controlla P.IVA
        public AlrilixBool CheckedVATRegNo
        {
            get
            {
                // The check-VAT flag at 37 is read with reversed meaning compared with the other
                // flags.
                int fieldIndex = 37;
                AlrilixBool checkedVATRegNo = false;

                try
                {
                    string tempCheckedVATRegNo = (string)record[fieldIndex].Value;

                    // Here "0" means true. "1", an empty field, null or any other text give false.
                    // Example: a record with "0" at 37 reports CheckedVATRegNo as true.
                    if (tempCheckedVATRegNo == "0")
                    {
                        checkedVATRegNo = true;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore controlla P.IVA";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return checkedVATRegNo;
            }
        }

        //Indicatore considera in elenchi cli/for
        public AlrilixBool InVATAttachment
        {
            get
            {
                // The list-inclusion flag is at 59.
                int fieldIndex = 59;
                AlrilixBool inVATAttachment = false;

                try
                {
                    string tempInVATAttachment = (string)record[fieldIndex].Value;

                    // The net effect is that only "1" gives true. The explicit "0" branch sets the
                    // same false the variable already had, and any other value also keeps false.
                    if (!string.IsNullOrEmpty(tempInVATAttachment))
                    {
                        if (tempInVATAttachment == "0")
                        {
                            inVATAttachment = false;
                        }
                        else if (tempInVATAttachment == "1")
                        {
                            inVATAttachment = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore considera in elenchi cli/for";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return inVATAttachment;
            }
        }
        
        //Codice gruppo legale
        public string CompanyGroupCode
        {
            get
            {
                // Always null; the record carries no group code for this mapping.
                return null;
            }
        }
        
        //Data di nascita
        public AlrilixDate BirthDate
        {
            get
            {
                // Stays null unless the conversion succeeds. The raw text at 27 goes to
                // UtilityAsciiImport.ConvertInAlrilixDate, and anything that call throws is
                // reported under the birth-date label.
                int fieldIndex = 27;
                AlrilixDate birthDate = null;

                try
                {
                    string tempBirthDate = (string)record[fieldIndex].Value;

                    birthDate = UtilityAsciiImport.ConvertInAlrilixDate(tempBirthDate);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data di nascita";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return birthDate;
            }
        }

        //Città di nascita
        public string BirthCity
        {
            get
            {
                // The birth block is 27 to 29: date, city, province. Field 28 is returned
                // unchanged.
                int fieldIndex = 28;
                string birthCity = string.Empty;

                try
                {
                    birthCity = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Città di nascita";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return birthCity;
            }
        }
        
        //CAP città di nascita
        public string BirthZIPCode
        {
            get
            {
                // Always null; no birth ZIP field is read.
                return null;
            }
        }

        //Provincia città di nascita
        public string BirthProvince
        {
            get
            {
                // Field 29 is returned unchanged, with no check against the residence province at
                // 10.
                int fieldIndex = 29;
                string birthProvince = string.Empty;

                try
                {
                    birthProvince = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Provincia città di nascita";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return birthProvince;
            }
        }
        
        //Codice ISO nazione di nascita
        public string BirthISOCode
        {
            get
            {
                // Always null, so consumers get no birth country from this record.
                return null;
            }
        }

        //Codice città nascita
        public string BirthCityCode
        {
            get
            {
                // Always null; no city code is read.
                return null;
            }
        }
        
        //Sesso
        public BirthSex BirthSex
        {
            get {
                // Initial is the default kept for an empty field, null or any code other than "0"
                // and "1".
                int fieldIndex = 31;
                BirthSex birthSex = BirthSex.Initial;

                try
                {
                    string tempBirthSex = (string)record[fieldIndex].Value;

                    if (!string.IsNullOrEmpty(tempBirthSex))
                    {
                        // "0" gives Male and "1" gives Female. For example "2" falls through and
                        // stays Initial instead of raising an error.
                        if (tempBirthSex == "0")
                        {
                            birthSex = BirthSex.Male;
                        }
                        else if (tempBirthSex == "1")
                        {
                            birthSex = BirthSex.Female;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Sesso";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return birthSex;
            }
        }
        
        //Codice fiscale non residente
        public string ForeignFiscalCode
        {
            get
            {
                // Always null; no foreign fiscal code is read.
                return null;
            }
        }

        //Codice ISO sede legale/residenza
        public string ResidenceISOCode
        {
            get
            {
                // The residence ISO code sits at 11, right after the residence block 7 to 10. The
                // local variable holds that ISO code despite its name.
                int fieldIndex = 11;
                string fiscalCode = string.Empty;

                try
                {
                    fiscalCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    // Unlike most getters, failures here go through
                    // UtilityAsciiImport.ThrowErrorOnRecord, which is given the record number, the
                    // index, the label and only the exception's message text. If that call
                    // returns, the getter returns the empty string.
                    UtilityAsciiImport.ThrowErrorOnRecord(record.Number, fieldIndex, "Codice ISO sede legale/residenza", ex.Message);
                }

                return fiscalCode;
            }
        }

        //Codice ISO domicilio fiscale
        public string FiscalAddressISOCode
        {
            get
            {
                // Reads the same index 21 as ISOCode, so both properties return identical text for
                // a record.
                int fieldIndex = 21;
                string fiscalCode = string.Empty;

                try
                {
                    fiscalCode = (string)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    // Uses the same reporting path as ResidenceISOCode, with this field's label.
                    UtilityAsciiImport.ThrowErrorOnRecord(record.Number, fieldIndex, "Codice ISO domicilio fiscale", ex.Message);
                }

                return fiscalCode;
            }
        }
        
        //Indicatore soggetto non residente privo di codice fiscale
        public AlrilixBool NoResidentSubject
        {
            get
            {
                // The non-resident flag is far out at 156 and is also the first check made by
                // C3SubjectType.
                int fieldIndex = 156;
                AlrilixBool noResidentSubject = false;

                try
                {
                    string tempNoResidentSubject = (string)record[fieldIndex].Value;

                    // Only "1" gives true; every other value leaves false.
                    if (tempNoResidentSubject == "1")
                    {
                        noResidentSubject = true;
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore soggetto non residente privo di codice fiscale";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return noResidentSubject;
            }
        }

        //Escluso da comunicazione Dati fatture
        public AlrilixBool VATDataExclusion
        {
            get
            {
                // The exclusion flag is at 171.
                int fieldIndex = 171;
                AlrilixBool vatDataExclusion = false;

                try
                {
                    string tempVATDataExclusion = (string)record[fieldIndex].Value;

                    // Only "1" marks the record as excluded; an empty field keeps it included.
                    if (tempVATDataExclusion == "1")
                    {
                        vatDataExclusion = true;
                    }                    
                }
                catch (Exception ex)
                {
                    string fieldName = "Escluso da comunicazione Dati fatture";

                    DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                    importMessageParams.Record = record;
                    importMessageParams.FieldName = fieldName;
                    importMessageParams.FieldIndex = fieldIndex;
                    importMessageParams.ExceptionMessage = ex;

                    string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);
                    
                    Exception errEx = new Exception(impMsg);
                    throw errEx;
                }

                return vatDataExclusion;
            }
        }
        
        //Soggetto obbligato inserimento P. IVA negli acquisti da operatori UE
        public AlrilixBool VATCodeSubject
        { 
            get
            {
                // Always false; no field is read.
                return false;
            }
        }

        //Nome contea residenza
        public string ResidenceCountyName
        {
            get
            {
                // Always null, and likewise for the fiscal-address county below.
                return null;
            }
        }

        //Nome contea domicilio fiscale
        public string FiscalAddressCountyName
        {
            get
            {
                // Always null; no field is read.
                return null;
            }
        }
        
        //Tipo soggetto
        public C3SubjectType C3SubjectType
        {
            // Classifies the subject in order. A non-resident flag wins first. Otherwise only
            // Italian-area records are classified further, by whether a VAT number and a fiscal
            // code are present. Everything else is None. Errors from the nested property reads
            // keep their own labels.
            get
            {
                // Reading NoResidentSubject first means a "1" at 156 returns at once, without the
                // nation-area lookup ever running.
                if (this.NoResidentSubject.IsTrue)
                {
                    return C3SubjectType.C3NoResSubj;
                }

                // This read can run the database lookup when field 117 is empty and 21 is filled.
                if (this.IntrastatNationArea == IntrastatNationArea.Italy)
                {
                    int fieldIndexVATRegNo = 5;
                    int fieldIndexFiscalCode = 6;
                    string fiscalCode = null;
                    AlrilixBool flgFiscalCode = false;

                    try
                    {                        
                        // Fields 5 and 6 are read directly instead of through VATRegNo and
                        // FiscalCode, so one catch covers both. It always reports index 5, even
                        // when it is field 6 that failed.
                        string vatRegNo = (string)record[fieldIndexVATRegNo].Value;
                        fiscalCode = (string)record[fieldIndexFiscalCode].Value;

                        // Only a null VAT number counts as missing. An empty string counts as
                        // present and leads to C3SubjectSansVat.
                        if (vatRegNo == null)
                        {
                            flgFiscalCode = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        string fieldName = "Indicatore soggetto non titolare di partita iva";

                        DataImportMessageFieldParams importMessageParams = new DataImportMessageFieldParams();
                        importMessageParams.Record = record;
                        importMessageParams.FieldName = fieldName;
                        importMessageParams.FieldIndex = fieldIndexVATRegNo;
                        importMessageParams.ExceptionMessage = ex;

                        string impMsg = UtilityAsciiImport.BuildMessageForDataImport(importMessageParams);

                        Exception errEx = new Exception(impMsg);
                        throw errEx;
                    }

                    // Traces: VAT null and fiscal code "X" gives C3SubjectNoPIVA. VAT null and
                    // fiscal code null falls through to None. VAT "123", whatever the fiscal code,
                    // gives C3SubjectSansVat.
                    if (flgFiscalCode.IsTrue)
                    {
                        if (fiscalCode != null)
                        {
                            return SharedObjects.Enumerations.C3SubjectType.C3SubjectNoPIVA;
                        }
                    }
                    else
                    {
                        return SharedObjects.Enumerations.C3SubjectType.C3SubjectSansVat;
                    }
                }
                                
                // Reached for Community or Foreign areas, and for Italian records that have
                // neither a VAT number nor a fiscal code.
                return SharedObjects.Enumerations.C3SubjectType.None;
            }
        }

        //Soggetto per il quale è obbligatorio sia la partita IVA che la denominazione anagrafica in fattura
        public AlrilixBool BLExclusion
        {
            get
            {
                // Always false; no field is read.
                return false;
            }
        }

        //Denominazione del rappresentante fiscale
        public string DeputyFamilyName
        {
            get
            {
                // Always null, as are all the deputy properties that follow; no
                // fiscal-representative data is read from this record.
                return null;
            }
        }

        //Nome del rappresentante fiscale
        public string DeputyFirstName
        {
            get
            {
                // Always null.
                return null;
            }
        }

        //Data di nascita del rappresentante fiscale
        public AlrilixDate DeputyBirthDate
        {
            get
            {
                // Always null, so no date conversion runs for the deputy.
                return null;
            }
        }

        //Luogo di nascita del rappresentante fiscale
        public string DeputyBirthCity
        {
            get
            {
                // Always null.
                return null;
            }
        }

        //Provincia di nascita del rappresentante fiscale
        public string DeputyBirthProvince
        {
            get
            {
                // Always null.
                return null;
            }
        }
        
        //Codice ISO nazione di nascita del rappresentante fiscale
        public string DeputyISOCode
        {
            get
            {
                // Always null.
                return null;
            }
        }

        #endregion  
 
        /// <summary>
        /// Lock object that guards the one-time creation of nationED. It is static, so it
        /// serialises that first creation across all instances.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// Shared cache of the nation entity definition. It is built on the first lookup and never
        /// reset, so every later query in the process uses the same definition.
        /// </summary>
        private static NationED nationED = null;
    }
}
