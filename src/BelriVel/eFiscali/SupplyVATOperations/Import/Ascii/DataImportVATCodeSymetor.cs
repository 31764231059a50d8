using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SupplyVatOperations.Import.Ascii;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;

/// <summary>
/// Inherits from DataImportVATCode
/// </summary>
namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    ///  class DataImportVATCodeSymetor: DataImportVATCode
    /// </summary>
    public class DataImportVATCodeSymetor : DataImportVATCode
    {
        /// <summary>
        ///  public DataImportVATCodeSymetor(Connection connection, InfoSystem infoSystem): base(connection, infoSystem)
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">InfoSystem</param>
        public DataImportVATCodeSymetor(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// public override bool ValidateRecord(DataImportParams dataImportParams, IVATCodeRec vatCodeRec)
        /// </summary>
        /// <param name="dataImportParams">DataImportParams</param>
        /// <param name="vatCodeRec">IVATCodeRec</param>
        public override bool ValidateRecord(DataImportParams dataImportParams, IVATCodeRec vatCodeRec)
        {
			#region Natura IVA (4.2.0)
			
			bool result = true;

			int fieldIndex = 34;

			// Capturing NatureType from record
			string natureType = (string)vatCodeRec.Record[fieldIndex].Value;

			string message = 
				string.Format("Record n. {0} Campo n. {1} {2} Gruppo {3} Codice IVA {4}", 
				vatCodeRec.Record.Number, 
				fieldIndex + 1,
				string.Concat("Natura IVA : Codice [", natureType, "] non valido nel ", dataImportParams.Year), 
				vatCodeRec.CompanyGroupCode, 
				vatCodeRec.VATCode);

			switch(natureType)
			{
				case "2":
				case "3":
				case "6":
					{
						// Per gli esercizi non chiusi al 31/12/2019
						if(dataImportParams.Year <= 2020)
							message = string.Empty;
					}
					break;
				case "8":
				case "9":
				case "10":
				case "11":
				case "12":
				case "13":
				case "14":
				case "15":
					{
						// Per gli esercizi iniziati dal 1° gennaio 2020
						if(dataImportParams.Year >= 2020)
							message = string.Empty;
					}
					break;
				default:
					{
						message = string.Empty;
					}
					break;	
			}

			if(!string.IsNullOrEmpty(message))
					LogWriter.Instance.Add(this.InfoSystem.UserName, LogType.Warning, message);

			return result;

			#endregion
        }

        /// <summary>
        ///  public override IVATCodeRec CreateTypedRecord(DataImportParams dataImportParams)
        /// </summary>
        /// <param name="dataImportParams">DataImportParams</param>
        public override IVATCodeRec CreateTypedRecord(DataImportParams dataImportParams)
        {
            IVATCodeRec concreteRec = new VATCodeSymetorRec(dataImportParams);
            return concreteRec;
        }
    }
}
