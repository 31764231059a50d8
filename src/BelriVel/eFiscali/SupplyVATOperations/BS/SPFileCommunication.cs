/*
 * Provides two private helpers for the business object. One fills a new SPCodeItemsSubject by
 * copying each listed member from a source instance. The other builds a composite
 * C3BalanceCustSupplRowsKey from a VATCodeBalance row and records it in a caller-owned dictionary.
 * That dictionary is keyed by the key's string form, so each distinct key is stored once.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml.Schema;


    using Business = BelriVel.Framework.Business;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;

    using BelriVel.PdfReport;

    using alrilix = BelriVel.eFiscali.SupplyVATOperations;
    using ed = BelriVel.eFiscali.SupplyVATOperations.ED;
    using bs = BelriVel.eFiscali.SupplyVATOperations.BS;
    using ob = BelriVel.eFiscali.Messages;
    using dl = BelriVel.eFiscali.SupplyVATOperations.DL;

    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.Elaboration;

    using System.Security.Cryptography.X509Certificates;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;



    /// <summary>
    /// Definizione della classe di business <see cref="SPFileCommunicationBS"/>
    /// </summary>
    public partial class SPFileCommunicationBS : BusinessObject<dl.SPFileCommunicationDL, dl.SPFileCommunicationDataSet, ed.SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        /// <summary>
        /// Returns the copy through the out parameter. A null source throws NullReferenceException
        /// when its first member is read. Any SPCodeItemsSubject member not listed here keeps
        /// whatever value the parameterless constructor gives it.
        /// </summary>
        private void CopySPCodeItemsSubject(out SPCodeItemsSubject vatCodeItemsCustomer, SPCodeItemsSubject vatCodeItemsCustomerTemp)
        {
            vatCodeItemsCustomer = new SPCodeItemsSubject();
            vatCodeItemsCustomer.CustSuppl = new BelriVel.eFiscali.SupplyVATOperations.Objects.CustomerSupplier();
            vatCodeItemsCustomer.Subject = new BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS();
            vatCodeItemsCustomer.CustSuppl = vatCodeItemsCustomerTemp.CustSuppl;
            vatCodeItemsCustomer.Subject = vatCodeItemsCustomerTemp.Subject;
            vatCodeItemsCustomer.RSMOperation = vatCodeItemsCustomerTemp.RSMOperation;
            vatCodeItemsCustomer.ForeignStateCode = vatCodeItemsCustomerTemp.ForeignStateCode;
            vatCodeItemsCustomer.LegalStateCode = vatCodeItemsCustomerTemp.LegalStateCode;
            vatCodeItemsCustomer.LegalAddress = vatCodeItemsCustomerTemp.LegalAddress;
            vatCodeItemsCustomer.LegalCity = vatCodeItemsCustomerTemp.LegalCity;
            vatCodeItemsCustomer.ResidenceStateCode = vatCodeItemsCustomerTemp.ResidenceStateCode;
            vatCodeItemsCustomer.CachingVATCodeBalance = vatCodeItemsCustomerTemp.CachingVATCodeBalance;
            vatCodeItemsCustomer.CompanyCode = vatCodeItemsCustomerTemp.CompanyCode;
            vatCodeItemsCustomer.VATCode = vatCodeItemsCustomerTemp.VATCode;
            vatCodeItemsCustomer.VATYear = vatCodeItemsCustomerTemp.VATYear;
            vatCodeItemsCustomer.CustSupplBalanceNumber = vatCodeItemsCustomerTemp.CustSupplBalanceNumber;
        }

        /// <summary>
        /// Records the row in exclDict without changing item. Calling it again for a row whose key
        /// renders to the same string leaves the dictionary unchanged, so the first stored key
        /// object wins.
        /// </summary>
        private void AddExcludedRow(Dictionary<string, C3BalanceCustSupplRowsKey> exclDict, VATCodeBalance item)
        {
            // Sixteen members of the row form the key. Two rows that differ in any of them, for
            // example the same customer with a different VATCode, give distinct entries, as long
            // as ToString reflects that member.
            C3BalanceCustSupplRowsKey key = new C3BalanceCustSupplRowsKey();
            key.CompanyCode = item.CompanyCode;
            key.VATYear = item.VATYear;
            key.CustSupplType = item.CustSupplType;
            key.CustSupplCode = item.CustSupplCode;
            key.DocCumulative = item.DocCumulative;
            key.CompanyGroupCode = item.CompanyGroupCode;
            key.LocationCode = item.LocationCode;
            key.SourceApplType = item.SourceApplType;
            key.VATRegisterId = item.VATRegisterId;
            key.OperationDate = item.OperationDate;
            key.GroupingCode = item.GroupingCode;
            key.VATSubjectType = item.VATSubjectType;
            key.VATCode = item.VATCode;
            key.OperationType = item.OperationType;
            key.C3UsageType = item.C3UsageType;
            key.ReceiptPaymentType = item.ReceiptPaymentType;
            // The check is needed because Dictionary.Add throws ArgumentException when the key
            // already exists.
            if (!exclDict.ContainsKey(key.ToString()))
            {
                exclDict.Add(key.ToString(), key);
            }
        }
    }

}
