using System;
using System.Linq;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Data layer dell'anagrafica clienti / fornitori (tabella CustomerSupplier).
    /// </summary>
    public class CustomerSupplierDL : BusinessObjectDataLayer<CustomerSupplierDataSet, CustomerSupplierED>
    {
        private const string Table = "CustomerSupplier";

        public CustomerSupplierDL(CustomerSupplierED entity) : base(entity)
        {
        }

        public CustomerSupplierDL()
        {
        }

        /// <summary>
        /// Il data layer non tiene comandi ne' reader aperti: ognuno e' chiuso dal metodo che lo usa.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Chiavi dei clienti / fornitori che soddisfano le clausole, nell'ordine indicato.
        /// </summary>
        public AlrilixDataReader CustomersSuppliers(Connection connection, InfoSystem infoSystem, ClauseList clauses, CustomerSupplierBS.CustSupplSortElements sortElements)
        {
            SelectStatement select = new SelectStatement();
            foreach (string field in new[] { "CompanyCode", "CustSupplType", "CustSupplCode", "VATYear", "SourceApplType" })
            {
                select.SelectsList.AddField(Table, field);
            }
            select.FromsList.AddElement(Table);
            select.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauses);
            // un elemento d'ordinamento puo' nominare piu' campi separati da virgola
            foreach (OrderByElement element in sortElements.OrderByElements)
            {
                foreach (string field in element.Field.Split(','))
                {
                    select.OrderByList.AddElement(element.Table, field, element.OrderType);
                }
            }
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                cmd.SetStatement(select, connection, infoSystem);
                return cmd.ExecuteReader();
            }
            finally
            {
                cmd.Dispose();
            }
        }

        public void UpdateControlError(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CustomerSupplierKey key, bool val)
        {
            UpdateStatement update = new UpdateStatement(Table);
            update.UpdatesList.SetValueToField("ControlError", (AlrilixBool)val);
            AddKeyClauses(update.ClausesList, key.CompanyCode, key.VATYear, key.SourceApplType, key.CustSupplType);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplCode", CompareOperators.Equal, key.CustSupplCode);
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                cmd.SetStatement(update, connection, infoSystem, transaction);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Vero se il soggetto ha righe negli allegati IVA.
        /// </summary>
        public bool CustSupplCodeExistInVATAttachmentRow(Connection connection, GenericTransaction transaction, CustomerSupplierKey key)
        {
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField("VATAttachmentRow", "CustSupplCode");
            select.FromsList.AddElement("VATAttachmentRow");
            AddKeyClauses(select.ClausesList, key.CompanyCode, key.VATYear, key.SourceApplType, key.CustSupplType);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplCode", CompareOperators.Equal, key.CustSupplCode);
            string code;
            return ReadFirst(connection, transaction, select, out code, out code, out code, out code) != null;
        }

        public string GetCustSupplCodeByFiscalCode(Connection connection, string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, GenericTransaction transaction,
            out CustSupplType outCustSupplType, out string companyName, out string fiscalCode, out string vatRegNo)
        {
            return GetCustSupplCode(connection, "FiscalCode", sFiscalCode, sCompanyCode, vatYear, transaction, out outCustSupplType, out companyName, out fiscalCode, out vatRegNo);
        }

        public string GetCustSupplCodeByVATRegno(Connection connection, string sVATRegno, string sCompanyCode, AlrilixInt vatYear, GenericTransaction transaction,
            out CustSupplType outCustSupplType, out string companyName, out string fiscalCode, out string vatRegNo)
        {
            return GetCustSupplCode(connection, "VATRegNo", sVATRegno, sCompanyCode, vatYear, transaction, out outCustSupplType, out companyName, out fiscalCode, out vatRegNo);
        }

        public string GetCustSupplCodeByFiscalCode(Connection connection, string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType,
            CustSupplType custSupplType, GenericTransaction transaction)
        {
            return GetCustSupplCode(connection, "FiscalCode", sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType, false, transaction);
        }

        public string GetMaxCustSupplCodeByFiscalCode(Connection connection, string sFiscalCode, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType,
            CustSupplType custSupplType, GenericTransaction transaction)
        {
            return GetCustSupplCode(connection, "FiscalCode", sFiscalCode, sCompanyCode, vatYear, sourceApplType, custSupplType, true, transaction);
        }

        public string GetCustSupplCodeByVATRegno(Connection connection, string sVATRegno, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType,
            CustSupplType custSupplType, GenericTransaction transaction)
        {
            return GetCustSupplCode(connection, "VATRegNo", sVATRegno, sCompanyCode, vatYear, sourceApplType, custSupplType, false, transaction);
        }

        public string GetMaxCustSupplCodeByVATRegno(Connection connection, string sVATRegno, string sCompanyCode, AlrilixInt vatYear, SourceApplType sourceApplType,
            CustSupplType custSupplType, GenericTransaction transaction)
        {
            return GetCustSupplCode(connection, "VATRegNo", sVATRegno, sCompanyCode, vatYear, sourceApplType, custSupplType, true, transaction);
        }

        /// <summary>
        /// Elimina i clienti / fornitori dell'azienda nell'anno con l'origine indicata.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllCustomerSupplierParams removeParams)
        {
            DeleteStatement delete = new DeleteStatement(Table);
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, removeParams.VATYear);
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal, removeParams.SourceApplicationType);
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                cmd.SetStatement(delete, connection);
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Chiave del soggetto col codice digitato; se non c'e' chiede la ricerca (requiredLookUp) quando il codice,
        /// numerico o alfanumerico, la prevede.
        /// </summary>
        public BaseBusinessKey FindCustSupplCode(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, CustomerSupplierKey keyWithOutCode,
            string partialCode, out bool requiredLookUp, bool minCharAlfaForLookUp, bool minCharIntForLookUp)
        {
            requiredLookUp = false;
            SelectStatement select = new SelectStatement();
            select.SelectsList.AddField(Table, "CustSupplCode");
            select.FromsList.AddElement(Table);
            AddKeyClauses(select.ClausesList, keyWithOutCode.CompanyCode, keyWithOutCode.VATYear, keyWithOutCode.SourceApplType, keyWithOutCode.CustSupplType);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplCode", CompareOperators.Equal, partialCode);
            string code;
            if (ReadFirst(connection, transaction, select, out code, out code, out code, out code) != null)
            {
                CustomerSupplierKey found = new CustomerSupplierKey(keyWithOutCode);
                found.CustSupplCode = partialCode;
                return found;
            }
            requiredLookUp = !string.IsNullOrEmpty(partialCode) && partialCode.All(char.IsDigit) ? minCharIntForLookUp : minCharAlfaForLookUp;
            return null;
        }

        private string GetCustSupplCode(Connection connection, string field, string value, string companyCode, AlrilixInt vatYear, GenericTransaction transaction,
            out CustSupplType custSupplType, out string companyName, out string fiscalCode, out string vatRegNo)
        {
            SelectStatement select = NewCodeSelect(field, value, companyCode, vatYear, false);
            string code = ReadFirst(connection, transaction, select, out string type, out companyName, out fiscalCode, out vatRegNo);
            custSupplType = code == null ? CustSupplType.Customer : (CustSupplType)Convert.ToInt32(type);
            return code ?? string.Empty;
        }

        private string GetCustSupplCode(Connection connection, string field, string value, string companyCode, AlrilixInt vatYear, SourceApplType sourceApplType,
            CustSupplType custSupplType, bool max, GenericTransaction transaction)
        {
            SelectStatement select = NewCodeSelect(field, value, companyCode, vatYear, max);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal, sourceApplType);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, custSupplType);
            string unused;
            return ReadFirst(connection, transaction, select, out unused, out unused, out unused, out unused) ?? string.Empty;
        }

        private static SelectStatement NewCodeSelect(string field, string value, string companyCode, AlrilixInt vatYear, bool max)
        {
            SelectStatement select = new SelectStatement();
            if (max)
            {
                select.SelectsList.AddMax(Table, "CustSupplCode", "CustSupplCode");
            }
            else
            {
                foreach (string name in new[] { "CustSupplCode", "CustSupplType", "CompanyName", "FiscalCode", "VATRegNo" })
                {
                    select.SelectsList.AddField(Table, name);
                }
            }
            select.FromsList.AddElement(Table);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, field, CompareOperators.Equal, value);
            return select;
        }

        private static void AddKeyClauses(ClauseList clauses, string companyCode, AlrilixInt vatYear, SourceApplType sourceApplType, CustSupplType custSupplType)
        {
            clauses.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vatYear);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal, sourceApplType);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal, custSupplType);
        }

        // Prima riga della select: il codice (null se non c'e'), e, se selezionati, tipo, ragione sociale, codice fiscale e partita IVA
        private static string ReadFirst(Connection connection, GenericTransaction transaction, SelectStatement select,
            out string type, out string companyName, out string fiscalCode, out string vatRegNo)
        {
            type = companyName = fiscalCode = vatRegNo = null;
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(select, connection);
            cmd.Transaction = transaction;
            AlrilixDataReader reader = cmd.ExecuteReader();
            try
            {
                if (!reader.Read() || reader.IsDBNull(0))
                {
                    return null;
                }
                if (reader.FieldCount > 1)
                {
                    type = Convert.ToString((int)(AlrilixInt)reader["CustSupplType"]);
                    companyName = (string)reader["CompanyName"];
                    fiscalCode = (string)reader["FiscalCode"];
                    vatRegNo = (string)reader["VATRegNo"];
                }
                return Convert.ToString(reader[0]);
            }
            finally
            {
                reader.Close();
                cmd.Dispose();
            }
        }
    }
}
