/*
 * Supplies the standard VAT code record reader and a per-row check that compares the VAT nature
 * code with the import year. A mismatch is logged as a warning, and the record is still imported.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	public class DataImportVATCodeStd : DataImportVATCode
	{
		#region Costruttore
        public DataImportVATCodeStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
		{

		}
		#endregion

		#region Override DataImportVATCode
		public override bool ValidateRecord(DataImportParams dataImportParams, IVATCodeRec vatCodeRec)
		{
            bool retValue = true;
            // Index 11 is the nature field, counted from zero. The message shows it one-based, as
            // field 12.
            int i = 11;
            string messageErr = string.Empty;
			string sTemp = (string) vatCodeRec.Record[i].Value;
            messageErr = string.Format("Record n. {0} Campo n. {1} {2} Gruppo {3} Codice IVA {4}", 
                vatCodeRec.Record.Number, (i + 1), "Natura IVA : Codice [" + sTemp + "] non valido nel " +
                dataImportParams.Year, vatCodeRec.CompanyGroupCode, vatCodeRec.VATCode);

            // Plain codes N2, N3 and N6 are accepted up to 2020. Their sub-codes (N2.1 to N3.6)
            // are accepted from 2020 on. In 2020 both forms pass. For example, "N2" in 2021 or
            // "N3.1" in 2019 keeps the message and logs a warning. Any other value, including
            // null, clears the message.
            switch (sTemp)
            {
                case "N2":
                case "N3":
                case "N6":
                    if (dataImportParams.Year <= 2020)
                        messageErr = string.Empty;
                    break;
                case "N2.1":
                case "N2.2":
                case "N3.1":
                case "N3.2":
                case "N3.3":
                case "N3.4":
                case "N3.5":
                case "N3.6":
                    if (dataImportParams.Year >= 2020)
                        messageErr = string.Empty;
                    break;
                default:
                    messageErr = string.Empty;
                    break;
            }
           
            if (!string.IsNullOrEmpty(messageErr))
            {                
				LogWriter.Instance.Add(InfoSystem.UserName, LogType.Warning, messageErr);
            }
			// Always true, so the caller imports every row whatever the warning.
			return retValue;
		}
		/// <summary>
		/// The import loop calls this once and reuses the returned reader for every row.
		/// </summary>
		public override IVATCodeRec CreateTypedRecord(DataImportParams dataImportParams)
		{
			IVATCodeRec retValue = new VATCodeStdRec(dataImportParams);
			return retValue;
		}
		#endregion

	}
}
