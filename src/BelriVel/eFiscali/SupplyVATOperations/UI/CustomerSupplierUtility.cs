/*
 * Runs a smart lookup of customer/supplier records and writes the chosen code back into a
 * caller-supplied object. It counts numeric and non-numeric characters in the typed value, and
 * those counts decide which search fields (company name, VAT number, fiscal code) also receive the
 * value. The customer/supplier code is registered as the return field. A result handler copies
 * each returned value onto the lookup target by field alias.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.Menu;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Classe utility di smart lookup fornitori/clienti
    /// </summary>
    public class CustomerSupplierUtility
    {
        /// <summary>
        /// Smart lookup fornitori/clienti
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="infoSystemInstance"></param>
        /// <param name="businessName"></param>
        /// <param name="elementAlias"></param>
        /// <param name="custSupplCode"></param>
        /// <param name="formIdentity"></param>
        /// <param name="lookUpTarget">Oggetto destinatario della lookup</param>
        /// <param name="valueType"></param>
        /// <param name="value"></param>
        public static void ExecuteCustomerSupplierBSSmartLookUp(Connection connectionInstance, InfoSystem infoSystemInstance, string businessName, string elementAlias, string custSupplCode, string formIdentity, IPropertiesCache lookUpTarget, CustSupplType valueType, string value)
        {
            // The bind ties the lookup to the caller's form field: business name, element alias
            // and the field alias passed as custSupplCode identify where the chosen code goes.
            LookUpBind lookUpBind = new LookUpBind();
            lookUpBind.ApplicationCode = infoSystemInstance.ApplicationCode;
            lookUpBind.BusinessName = businessName;
            lookUpBind.ElementAlias = elementAlias;
            lookUpBind.FieldAlias = custSupplCode;
            lookUpBind.FormIdentity = formIdentity;

            LookUpInfo lookUpInfo = new LookUpInfo(lookUpBind);
            lookUpInfo.AddBusinessName("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS");
            LookUpParameter lookUpParameter;

            // These counts only decide which extra search parameters get the value; a null or
            // empty value yields 0 and 0, so just the type and code parameters are added.
            int intMySAlfa = 0;
            int intMyNum = 0;
            TestValue(value, out intMySAlfa, out intMyNum);

            // Type and code parameters are added on every call, whatever the value contains.
            lookUpParameter = new LookUpParameter("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "CustSupplType");
            lookUpParameter.Value = valueType;
            lookUpInfo.LookUpParameters.Add(lookUpParameter);

            lookUpParameter = new LookUpParameter("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "CustSupplCode");
            lookUpParameter.Value = value;
            lookUpInfo.LookUpParameters.Add(lookUpParameter);

            // Example: a value with 2 non-numeric and 4 numeric characters skips this block and
            // the fiscal-code block below, but the VAT block runs since 4 >= 4.
            if (intMySAlfa >= 3)
            {
                lookUpParameter = new LookUpParameter("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "CompanyName");
                lookUpParameter.Value = value;
                lookUpInfo.LookUpParameters.Add(lookUpParameter);
            }

            if (intMyNum >= 4)
            {
                lookUpParameter = new LookUpParameter("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "VATRegNo");
                lookUpParameter.Value = value;
                lookUpInfo.LookUpParameters.Add(lookUpParameter);
            }
            
            if (intMySAlfa >= 3)
            {
                lookUpParameter = new LookUpParameter("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "FiscalCode");
                lookUpParameter.Value = value;
                lookUpInfo.LookUpParameters.Add(lookUpParameter);
            }
            
            // Maps the lookup's CustSupplCode back to the caller's field alias; this is the entry
            // the result handler later writes into lookUpTarget.
            LookUpParameter lookUpReturn = new LookUpParameter(businessName, elementAlias, custSupplCode, new LookUpField("BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS", "CustomerSupplier", "CustSupplCode"));
            lookUpInfo.LookUpReturns.Add(lookUpReturn);

            LookUpExecutor lookUpExecutor = new LookUpExecutor(connectionInstance, infoSystemInstance);
            // The handler is attached before ExecuteSmartLookUp runs, so the result event is
            // caught; with a null target the result is simply dropped.
            lookUpExecutor.LookUpResult += delegate(object sender, LookUpInfo resultInfo)
            {
                if (lookUpTarget != null)
                {
                    try
                    {
                        // Iterates the returns of the lookUpInfo built above rather than
                        // resultInfo, setting each value on the target by its field alias.
                        foreach (LookUpParameter returnParameter in lookUpInfo.LookUpReturns)
                        {
                            lookUpTarget.SetValue(returnParameter.FieldAlias, returnParameter.Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrows the inner exception in place of the one caught.
                        throw ex.InnerException;
                    }
                }
            };
            lookUpExecutor.ExecuteSmartLookUp(lookUpInfo);
        }

        /// <summary>
        /// conta  quanti caratteri sono alfa e quanti numerici
        /// </summary>
        /// <param name="value"></param>
        /// <param name="intOutAlfa"></param>
        /// <param name="intOutNum"></param>
        private static void TestValue(string value, out int intOutAlfa, out int intOutNum)
        {
            int i;
            int num = 0;
            int alfa = 0;
            int numConv;

            // Each character is tested on its own; anything IsNumericInt32 does not accept,
            // including spaces or punctuation, is counted as alfa.
            if (!string.IsNullOrEmpty(value))
            {
                for (i = 0; i <= value.Length - 1; i++)
                {
                    numConv = 0;
                    if (ApplicationUtilities.IsNumericInt32(value.Substring(i, 1), out numConv))
                    {
                        num += 1;
                    }
                    else
                    {
                        alfa += 1;
                    }
                }
            }

            // Both outputs are assigned on every path, so callers get zeros for null or empty
            // input.
            intOutAlfa = alfa;
            intOutNum = num;
        }
    }
}
