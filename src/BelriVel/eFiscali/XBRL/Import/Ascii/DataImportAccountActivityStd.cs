/*
 * Plugs AccountActivityRec and AccountingPeriodRec into the shared activity import as its row
 * readers, and accepts every document without checks.
 */
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
	public class DataImportAccountActivityStd : DataImportAccountActivity
	{
        #region Constructor

        public DataImportAccountActivityStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)		
		{
		}

        #endregion

        #region Methods

        /// <summary>
        /// Always returns true, whatever the parameters or record, so no document is ever rejected
        /// here.
        /// </summary>
        public override bool ValidateDocument(DataImportParams dataImportParams,
                                            IAccountActivityRec accountActivityRec)
        {
            return true;
        }

        /// <summary>
        /// Returns a new reader on each call; ImportAccountActivity calls it once per run and
        /// reuses that reader for every document by reassigning its Record.
        /// </summary>
        public override IAccountActivityRec CreateAccountActivityRec()
        {
            return new AccountActivityRec();
        }

        /// <summary>
        /// Period rows are read by position through AccountingPeriodRec: 0 activity code, 1 period,
        /// 2 type, 3 and 4 dates, 5 condition, 6 fiscal period, 7 ratification date.
        /// </summary>
        public override IAccountingPeriodRec CreateAccountingPeriodRec()
        {
            return new AccountingPeriodRec(); 
        }

        #endregion
    }
}
