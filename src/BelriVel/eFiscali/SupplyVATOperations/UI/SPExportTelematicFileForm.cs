/*
 * Adapts the generic telematic export form to SPFileCommunicationBS supplies: it fixes the
 * per-file row limits for the Entratel and Fisconline channels, builds the business object through
 * the factory, and maps each supply into a row of DtSupplies. AddSupply lets OnAddSupply cancel
 * the insert before any column is filled.
 */
using System;
using System.Data;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.Log;

using BelriVel.Framework.Exceptions;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class SPExportTelematicFileForm : C3ExportTelematicFileForm
    {
        #region C3ExportTelematicFileForm overrides
        /// <summary>
        /// Fixed at 40000 rows for Entratel files.
        /// </summary>
        protected override int EntratelMaxRowsFile
        {
            get
            {
                return 40000;
            }
        }

        /// <summary>
        /// Much lower cap of 1500 rows for Fisconline files.
        /// </summary>
        protected override int FisconlineMaxRowsFile
        {
            get
            {
                return 1500;
            }
        }

        /// <summary>
        /// The factory builds the object from the type name with no transaction; the explicit cast
        /// throws InvalidCastException if the result does not implement ITelematicSupply.
        /// </summary>
        protected override ITelematicSupply CreateTelematicSupply(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        {
            return (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName,
            connection, infoSystem, (GenericTransaction)null);
        }
        #endregion

        public SPExportTelematicFileForm() : base()
        {
        }

        public SPExportTelematicFileForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        protected override void AddSupply(ITelematicSupply vatFile)
        {
            // The cast throws if the supply is not an SPFileCommunicationBS; the typed overload
            // does the work.
            AddSupply((SPFileCommunicationBS)vatFile);
        }

        private void AddSupply(SPFileCommunicationBS vatFile)
        {
            Boolean cancel = false;
            // OnAddSupply may set cancel to true, in which case no row is built or added.
            OnAddSupply(vatFile, ref cancel);

            if (!cancel)
            {
                DataRow row = this.DtSupplies.NewRow();

                row[0] = false;
                row[1] = vatFile.SupplyProgr;
                // Null or empty company name falls back to family name, a space, then first name:
                // "A" and "B" give "A B".
                if ((vatFile.CompanyName == null) || (vatFile.CompanyName.Length == 0))
                {
                    row[2] = vatFile.FamilyName + " " + vatFile.FirstName;
                }
                else
                {
                    row[2] = vatFile.CompanyName;
                }
                row[3] = vatFile.VATRegNo;
                row[4] = vatFile.FiscalCode;

                AlrilixDateTime Madedate = vatFile.MadeDate;
                // Null dates leave columns 5, 7 and 8 at their column default instead of storing a
                // null value.
                if (!Madedate.IsNull)
                {
                    row[5] = (AlrilixDateTime)vatFile.MadeDate;
                }
                row[6] = vatFile.CreationType;

                AlrilixDateTime genDate = vatFile.FileGenerationDate;
                if (!genDate.IsNull)
                {
                  row[7] = (AlrilixDate)vatFile.FileGenerationDate;
                }
                if (!vatFile.ReportGenerationDate.IsNull)
                {
                    row[8] = (AlrilixDate)vatFile.ReportGenerationDate;
                }
                // Concatenating with an empty string turns SendingType into its string form;
                // columns 9 and 10 are left untouched.
                row[11] = string.Empty + vatFile.SendingType;
                
                // Column 12 is written only when the global Spesometro flag is on: false for
                // Format20, true for any other format.
                if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                {
                   if (vatFile.FormatType == FormatType.Format20)
                       row[12] = false;
                    else
                       row[12] = true;
                }
                this.DtSupplies.Rows.Add(row);
            }
        }
    }
}
