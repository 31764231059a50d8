/*
 * Plugs the record reader for this source into the shared accounting-reason import flow by
 * overriding three hooks. CreateTypedRecord supplies the reader, ValidateRecord accepts or rejects
 * each row by its operative-type code, and SetFields adds the VAT variation-note flag after the
 * base fields are set. Both ValidateRecord and SetFields cast the record to
 * IAccountingRsnRowsTrgsRec, so they rely on receiving objects created by CreateTypedRecord.
 */
using System.Text;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
	public class DataImportAccountingRsnSymetor : DataImportAccountingRsn
	{
		#region Constructors

		public DataImportAccountingRsnSymetor(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		#endregion

		#region Methods

		public override IAccountingRsnRec CreateTypedRecord(DataImportParams dataImportParams)
		{
			// The returned reader has no record yet, so the caller must assign Record before
			// reading any field.
			IAccountingRsnRec ret = new AccountingRsnSymetorRec(dataImportParams);
			return ret;
		}

		protected override void SetFields(IAccountingRsnRec accountingRsnRec, bool existRec, DataImportParams dataImportParams)
		{
			base.SetFields(accountingRsnRec, existRec, dataImportParams);
			// This cast throws InvalidCastException if the record does not implement the
			// rows-trigger interface.
			IAccountingRsnRowsTrgsRec accountingRsnRecSymetor = (IAccountingRsnRowsTrgsRec)accountingRsnRec;
			// Writes the flag for new reasons, or for existing ones when updating is off; an
			// existing reason under an update import keeps its stored value.
			if (!existRec || !dataImportParams.Update)
			{
				accountingRsnBS.VATVariationNote = accountingRsnRecSymetor.VATVariationNote;
			}
		}

		public override bool ValidateRecord(IAccountingRsnRec accountingRsnRec, DataImportParams dataImportParams)
		{
			IAccountingRsnRowsTrgsRec accountingRsnTrgsRec = (IAccountingRsnRowsTrgsRec)accountingRsnRec;
			string accountingRsnOperativeType = accountingRsnTrgsRec.AccountingRsnOperativeType;
			bool ret;
			// From 2017 on, codes "2" and "3" are no longer accepted.
			if (dataImportParams.Year >= 2017)
			{
				ret = accountingRsnOperativeType == "0" ||
							accountingRsnOperativeType == "1" ||
							accountingRsnOperativeType == "5" ||
							accountingRsnOperativeType == "6" ||
							accountingRsnOperativeType == "7" ||
							accountingRsnOperativeType == "8" ||
							accountingRsnOperativeType == "G" ||
							accountingRsnOperativeType == "O";
			}
			else
			{
				ret = accountingRsnOperativeType == "0" ||
							accountingRsnOperativeType == "1" ||
							accountingRsnOperativeType == "2" ||
							accountingRsnOperativeType == "3" ||
							accountingRsnOperativeType == "5" ||
							accountingRsnOperativeType == "6" ||
							accountingRsnOperativeType == "7" ||
							accountingRsnOperativeType == "8" ||
							accountingRsnOperativeType == "G" ||
							accountingRsnOperativeType == "O";
			}
			if (dataImportParams.SourceApplType == SourceApplType.DmluTeam || dataImportParams.SourceApplType == SourceApplType.ZucchettiTeam)
			{
				// Example: an empty code with register type "3" parses to 3, which is greater than
				// 0, so the row is accepted. A register type of "0" or a non-numeric one stays
				// rejected, and so does a code that is present but not in the list.
				if (!ret)
				{
					int registerType = 0;
					if (int.TryParse(accountingRsnTrgsRec.RegisterType, out registerType))
					{
						ret = string.IsNullOrEmpty(accountingRsnOperativeType) && registerType > 0;
					}
				}
			}
			return ret;
		}

		#endregion
	}

}
