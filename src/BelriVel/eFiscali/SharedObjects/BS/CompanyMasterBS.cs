/*
 * Business object for a company master record that keeps a dated history of its own values. On
 * save it first reshapes the history rows. The open-ended row, whose final date is
 * EndValidityDate, is updated, replaced or closed with a new row opened, depending on whether
 * ValidStartDate moved since the last read. The earliest row is then stretched back to
 * StartValidityDate. After the base save, it makes sure a matching company exists in the
 * framework's company store, using a separate SystemConnection. Delete removes that company and
 * its user and sub-module links before the base delete. Validation turns VAT and fiscal-code
 * problems into warnings, while other rule breaks throw.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary;

using Framework = BelriVel.Framework;
using BelriVel.Framework.BusinessObjectDataLayers;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    [Serializable()]
    public partial class CompanyMasterBS : Framework.BusinessObjects.BusinessObject<CompanyMasterDL, CompanyMasterDataSet, CompanyMasterED>
    {
        /// <summary>
        /// Nome collegamento alla BS nell'xml definition file.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyMasterBS";

        /// <summary>
        /// Backing field for the CompanyMasters property declared in the mapping part of the class.
        /// </summary>
        private CompanyMasters _CompanyMasters;
        /// <summary>
        /// Lower bound of every history. The first history row is forced to start on it, and new
        /// records get it as their ValidStartDate.
        /// </summary>
        private AlrilixDate startValidityDate = new AlrilixDate(1900, 1, 1);
        /// <summary>
        /// Final date that marks the active history row. GetActiveHistoricalRow looks for the row
        /// covering it, new rows end on it, and CustomDeletingRow refuses to delete a row ending on
        /// it.
        /// </summary>
        private AlrilixDate endValidityDate = new AlrilixDate(3000, 12, 31);

        /// <summary>
        /// ValidStartDate as of the last read or the last history update, and null before either.
        /// UpdateCompanyHistory compares it with the current ValidStartDate to tell an in-place
        /// change from a new interval.
        /// </summary>
        private AlrilixDate currentValidStartDate = null;

        /// <summary>
        /// When false, CustomValidateField and CustomValidateRow return before both the base checks
        /// and the custom checks.
        /// </summary>
        private bool enableValidate = true;
        /// <summary>
        /// When false, SaveInternal skips UpdateCompanyHistory, and the history rows are saved
        /// exactly as they stand.
        /// </summary>
        private bool enableUpdatingHistorical = true;

        #region Constructors

        /// <summary>
        /// Parameterless constructor open only to derived types and this assembly. The public
        /// constructors below pass connection, system info, currency info, transaction, keys or
        /// master collection to the base unchanged.
        /// </summary>
        internal protected CompanyMasterBS()
            : base()
        {
        }

        public CompanyMasterBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }

        public CompanyMasterBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }

        public CompanyMasterBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        { }

        public CompanyMasterBS(Connection connection, InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        { }

        public CompanyMasterBS(Connection connection, InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        { }

        public CompanyMasterBS(Connection connection, InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Read-only bound; nothing here changes it after construction.
        /// </summary>
        public AlrilixDate StartValidityDate
        {
            get { return startValidityDate; }
        }

        public AlrilixDate EndValidityDate
        {
            get { return endValidityDate; }
        }

        public bool EnableUpdatingHistorical
        {
            get { return enableUpdatingHistorical; }
            set { enableUpdatingHistorical = value; }
        }

        /// <summary>
        /// True when the CompanyMasters collection holds no elements.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (CompanyMasters.Count > 0)
                    return false;
                else
                    return true;
            }
        }

        public bool EnableValidate
        {
            get { return enableValidate; }
            set
            {
                enableValidate = value;
            }
        }

        #endregion /Properties

        #region Save
        /// <summary>
        /// History rows are rebuilt before base.SaveInternal so that rows created or closed here
        /// are saved along with the master row.
        /// </summary>
        protected override void SaveInternal(ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore, bool fromSaveAndNew)
        {
            if (EnableUpdatingHistorical)
                UpdateCompanyHistory();

            // Tento di trovare la company sul database FW
            SystemConnection con = null;
            GenericTransaction tr = null;

            try
            {
                // The business data is saved first. The steps that follow work on a separate
                // SystemConnection, and the catch below rolls back only that connection's
                // transaction.
                base.SaveInternal(ref warningToIngore, fromSaveAndNew);

                string companyCode = CompanyCode;
                string companyDesc = CompanyName;

                // La connessione è tipizzata, quindi il XmlObject può essere istanziato in SystemConnection
                con = new SystemConnection(ConnectionInstance.SaveXML());
                con.Open();
                tr = (GenericTransaction)con.BeginTransaction();

                FwCompaniesFacade fcf = new FwCompaniesFacade(con, InfoSystemInstance);
                FwCompanyKey key = new FwCompanyKey();

                key = new FwCompanyKey();
                key.Code = companyCode;

                // A null result means no framework company has this code yet.
                FwCompany fwCompany = fcf.RetrieveCompany(key, tr);

                // Se non ho trovato la company la devo creare
                if (fwCompany == null)
                {
                    fwCompany = new FwCompany();
                    fwCompany.Code = key.Code;
                    fwCompany.Description = companyDesc;

                    // The new framework company takes CompanyCode and CompanyName. The user
                    // "admin" is then linked to it within the same transaction.
                    fcf.CreateCompany(fwCompany, tr);

                    FwUsersFacade ffu = new FwUsersFacade(con, InfoSystemInstance);
                    ffu.AddUserCompany("admin", fwCompany.Code, tr);
                }

                // Commit and close only after both the lookup and any creation succeed. Any
                // exception rolls back, closes and is rethrown.
                tr.Commit();
                con.Close();
            }
            catch (Exception ex)
            {
                if (tr != null)
                    tr.Rollback();

                if (con != null)
                    con.Close();

                throw ex;
            }
        }

        /// <summary>
        /// Adjusts the history to the current values. Without an active row, it opens the first
        /// row. With an active row and a known previous start date: if the date did not change and
        /// only one row exists, that row is rebuilt to span from StartValidityDate; if the date did
        /// not change and there are more rows, the active row is overwritten; if the date changed,
        /// the active row is closed and a new row opened. Afterwards, the earliest row is forced to
        /// start at StartValidityDate.
        /// </summary>
        private void UpdateCompanyHistory()
        {
            CompanyMasterHistorical activeRow = GetActiveHistoricalRow();

            if (activeRow != null)
            {
                // Ho avuto un cambio di informazioni -
                // devo aggiornare la riga attiva o creare un nuovo intervallo
                if (!currentValidStartDate.IsNull)
                {
                    // Same start date as at the last read or update, so the values changed within
                    // the current interval.
                    if (ValidStartDate == currentValidStartDate)
                    {
                        // With a single row, ValidStartDate is reset to StartValidityDate and the
                        // row is recreated. As a result, the only row always covers the whole
                        // range up to EndValidityDate.
                        if (CompanyMasterHistoricals.Count == 1)
                        {
                            ValidStartDate = StartValidityDate;
                            CompanyMasterHistoricals.Remove(activeRow);
                            CreateNewHistoricalRow();
                        }
                        else
                        {

                            // aggiorna la riga attiva
                            UpdateActualHistoricalRow(activeRow);
                        }
                    }
                    else
                    {
                        // chiudo la riga attiva e ne creo una nuova
                        activeRow.ValidFinalDate = ValidStartDate.AddDays(-1);
                        // Example: the active row starts on day D and ValidStartDate is moved to
                        // D+30. The active row then ends on D+29, and a new row runs from D+30 to
                        // EndValidityDate.
                        CreateNewHistoricalRow();
                    }
                }
                // Uses the collection's own GetFirstHistoricalRow, not the private dataset scan of
                // the same name further down.
                CompanyMasterHistorical firstRow = CompanyMasterHistoricals.GetFirstHistoricalRow();
                CompanyMasterHistorical ch;

                // The earliest row is replaced by a copy whose start is StartValidityDate, instead
                // of having its ValidStartDate edited in place.
                if (firstRow.ValidStartDate != StartValidityDate)
                {
                    ch = CompanyMasterHistoricals.NewItem();
                    ch.CopyFrom(firstRow);
                    CompanyMasterHistoricals.Remove(firstRow);
                    ch.ValidStartDate = StartValidityDate;
                    CompanyMasterHistoricals.Add(ch);
                }


            }
            else
            {
                // No active row yet, as on the first save of a new company. This opens the first
                // interval from ValidStartDate.
                CreateNewHistoricalRow();
            }

            // Recorded so that the next save in this session compares against the date just
            // written.
            currentValidStartDate = ValidStartDate;
        }

        /// <summary>
        /// Builds a row from the current values between BeginEdit and EndEdit. The row's start is
        /// ValidStartDate and its final date is EndValidityDate, which makes it the new active row.
        /// </summary>
        private void CreateNewHistoricalRow()
        {
            CompanyMasterHistorical chr = CompanyMasterHistoricals.NewItem();
            chr.BeginEdit();
            chr.CompanyCode = CompanyCode;
            chr.ValidStartDate = ValidStartDate;
            SetHistoricalRow(chr);
            chr.ValidFinalDate = EndValidityDate;
            chr.EndEdit();
            // Added to the history of the first element of CompanyMasters.
            CompanyMasters[0].CompanyMasterHistoricals.Add(chr);
        }

        #endregion

        #region Delete

        /// <summary>
        /// The key comes from the argument when useKey is true, and from CurrentKey otherwise. The
        /// `as` cast yields null for any other key type.
        /// </summary>
        protected override void DeleteInternal(bool useKey, BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {

            SystemConnection con = null;
            GenericTransaction tr = null;

            try
            {
                CompanyMasterKey key = null;

                if (useKey == true)
                {
                    key = keys as CompanyMasterKey;
                }
                else
                {
                    key = CurrentKey as CompanyMasterKey;
                }

                // Same separate SystemConnection setup as in SaveInternal.
                con = new SystemConnection(ConnectionInstance.SaveXML());
                con.Open();
                tr = (GenericTransaction)con.BeginTransaction();

                FwCompaniesFacade ffc = new FwCompaniesFacade(con, InfoSystemInstance);
                FwCompanyKey fwKey = new FwCompanyKey();
                fwKey.Code = key.CompanyCode;
                // Deletes the framework company, then detaches all users and sub-modules from its
                // code, all under tr.
                ffc.DeleteCompany(fwKey, tr);

                FwUsersFacade ffu = new FwUsersFacade(con, InfoSystemInstance);
                ffu.RemoveAllUsersCompany(fwKey.Code, tr);
                ffu.RemoveAllSubModuleCompany(fwKey.Code, tr);

                // The base delete runs before the commit, so its failure also rolls back the
                // framework deletions.
                base.DeleteInternal(useKey, keys, ref warningToIgnore);

                tr.Commit();
                con.Close();
            }
            catch (Exception)
            {
                if (tr != null)
                    tr.Rollback();

                if (con != null)
                    con.Close();
                // Rethrows with `throw;`, after rollback and close.
                throw;
            }

        }

        /// <summary>
        /// Guards row deletions. A CompanyMaster row is always refused. A history row is refused if
        /// it is the active one. Otherwise, the gap it leaves is closed by stretching the row
        /// before it.
        /// </summary>
        protected override void CustomDeletingRow(Framework.DataProvider.AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            base.CustomDeletingRow(row, tableAlias, ref warningToIgnore);

            if (tableAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.TableName) == 0)
                throw new CompanyDeleteNotAllowedException();

            CompanyMasterHistoricalRow deletingRow = row as CompanyMasterHistoricalRow;

            if (tableAlias.CompareTo(DocumentAlrilixDataSet.CompanyMasterHistorical.TableName) == 0)
            {
                AlrilixDate previousDate;
                CompanyMasterHistorical previousRow;
                // A row ending on endValidityDate is the active one and is refused with
                // CompanyHistoryDeleteNotAllowedException.
                AlrilixDate deletingFinalDate = deletingRow.ValidFinalDate;

                // La riga attiva non può essere eliminata
                if (deletingFinalDate.CompareTo(endValidityDate) == 0)
                    throw new CompanyHistoryDeleteNotAllowedException();

                // Estendo l'intervallo precedente fino alla fine di quello eliminato
                if (CompanyMasterHistoricals.Count > 2)
                {
                    // Example: rows A [S..D-1], B [D..E] and C [E+1..end]. Deleting B looks up the
                    // row covering D-1, which is A, and sets A's final date to E. With two or
                    // fewer rows, no row is stretched.
                    previousDate = deletingRow.ValidStartDate.AddDays(-1);
                    previousRow = CompanyMasterHistoricals.GetHistoricalRow(previousDate);
                    if (previousRow != null)
                        previousRow.ValidFinalDate = deletingRow.ValidFinalDate;
                }
            }
        }

        #endregion /Delete

        #region RowsManagement

        #region Eventi
        /// <summary>
        /// Reacts only to changes in the CompanyMaster table. The resulting assignments are wrapped
        /// in LinkFieldEvents and BreakFieldEvents, with BreakFieldEvents in finally so it runs
        /// even if a setter throws.
        /// </summary>
        protected override void OnMappingFieldChanged(BelriVel.Framework.BusinessObjects.MappingFieldChangeEventArgs e)
        {
            base.OnMappingFieldChanged(e);

            if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.TableName) == 0)
            {
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.PhysicalPersonColumn.ColumnName) == 0)
                {
                    try
                    {
                        LinkFieldEvents();

                        // Leaving the physical-person case nulls the personal fields and sets
                        // BirthSex to Sconosciuto.
                        if (PhysicalPerson == false)
                        {
                            FirstName = null;
                            FamilyName = null;
                            BirthDate = null;
                            BirthCity = null;
                            BirthCityCode = null;
                            BirthZIPCode = null;
                            BirthProvince = null;
                            BirthISOCode = null;
                            BirthSex = Enumerations.BirthSex.Sconosciuto;
                        }
                        else
                        {
                            // Entering the physical-person case restores BirthSex to the column
                            // default, cast to the enum.
                            BirthSex = (Enumerations.BirthSex)DocumentAlrilixDataSet.CompanyMaster.BirthSexColumn.DefaultValue;
                        }
                    }
                    finally
                    {
                        BreakFieldEvents();
                    }
                }

                // When the new source type is not external, the free-text SourceApplName is
                // cleared.
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.SourceApplTypeColumn.ColumnName) == 0
                    && IsExternalSourceApplication == false)
                {
                    try
                    {
                        LinkFieldEvents();
                        SourceApplName = null;
                    }
                    finally
                    {
                        BreakFieldEvents();
                    }
                }

                // Either name changing may now allow SetDefaultCompanyName to fill an empty
                // CompanyName.
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.FamilyNameColumn.ColumnName) == 0 ||
                    e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.FirstNameColumn.ColumnName) == 0)
                    SetDefaultCompanyName();

                // Applies only when the flag has just become false. The three group-leader fields
                // are then emptied.
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.CompanyMaster.GroupAffiliationFlagColumn.ColumnName) == 0
                    && GroupAffiliationFlag == false)
                {
                    try
                    {
                        LinkFieldEvents();
                        GroupLeaderCompanyName = null;
                        GroupLeaderCompanyStateCode = null;
                        GroupLeaderCompanyStateDescription = null;
                    }
                    finally
                    {
                        BreakFieldEvents();
                    }
                }
            }

        }
        #endregion /Eventi

        #region Validazioni

        /// <summary>
        /// Skipped entirely when EnableValidate is false. Otherwise, after the base checks, only
        /// ValidStartDate is checked here.
        /// </summary>
        protected override void CustomValidateField(string fieldAlias, Framework.DataProvider.AlrilixDataRow row, string tableAlias, ref Framework.Exceptions.WarningMessageLogList warningToIgnore, object fieldValue)
        {
            if (!EnableValidate)
                return;

            base.CustomValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, fieldValue);

            if (tableAlias == DocumentAlrilixDataSet.CompanyMaster.TableName)
            {
                if (fieldAlias == DocumentAlrilixDataSet.CompanyMaster.ValidStartDateColumn.ColumnName)
                {
                    CompanyMasterHistorical oldValidStDate = GetActiveHistoricalRow();
                    if (oldValidStDate != null)
                    {
                        // Example: the active row starts on day D. Entering D-1 throws
                        // ValidDateLessThanStartValidDateException, while D or later passes.
                        if (((AlrilixDate)fieldValue < oldValidStDate.ValidStartDate))
                        {
                            throw new ValidDateLessThanStartValidDateException(
                                DocumentAlrilixDataSet.CompanyMaster.ValidStartDateColumn.Caption);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row-level rules for the CompanyMaster table. A zero BirthSex for a physical person and
        /// leftover group-leader fields throw. VAT and fiscal-code problems are added to
        /// warningToIgnore instead.
        /// </summary>
        protected override void CustomValidateRow(Framework.DataProvider.AlrilixDataRow row, string tableAlias, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
        {
            string msg = string.Empty;

            if (!EnableValidate)
                return;

            base.CustomValidateRow(row, tableAlias, ref warningToIgnore);

            if (tableAlias == "CompanyMaster")
            {
                if (PhysicalPerson == true)
                {
                    // A BirthSex whose underlying value is zero is refused for physical persons
                    // with a plain Exception carrying this message.
                    if (BirthSex.Value == 0)
                    {
                        msg = "Il campo Sesso non può essere valorizzato a Sconosciuto per le persone fisiche";
                        throw new Exception(msg);
                    }
                }

                if (ValidateVatRegNumber() == false)
                {
                    warningToIgnore.Add(new WrongVatRegNumberWarning());
                }

                // ValidateFiscalCode adds its own warnings to the list, so its return value is not
                // needed here.
                ValidateFiscalCode(warningToIgnore);

                if (ValidateObligatedSubjectFiscalCode() == false)
                    warningToIgnore.Add(new WrongObligatedSubjectFiscalCodeWarning());

                // Collects one exception per non-empty group-leader field, so all offending fields
                // are reported in a single BaseExceptionList.
                if (GroupAffiliationFlag == false)
                {
                    Exception ex = null;
                    BaseExceptionList cel = new BaseExceptionList();
                    string mappingField = string.Empty;
                    if (!string.IsNullOrEmpty(GroupLeaderCompanyName))
                    {
                        mappingField = DefinitionEntity.MasterTable.PrimaryFieldList["GroupLeaderCompanyName"].LabelDescription;
                        ex = new GroupAffiliationFieldsMustBeNullException(mappingField);
                        cel.Add(ex);
                    }

                    if (!string.IsNullOrEmpty(GroupLeaderCompanyStateCode))
                    {
                        mappingField = DefinitionEntity.MasterTable.PrimaryFieldList["GroupLeaderCompanyStateCode"].LabelDescription;
                        ex = new GroupAffiliationFieldsMustBeNullException(mappingField);
                        cel.Add(ex);
                    }

                    if (!string.IsNullOrEmpty(GroupLeaderCompanyStateDescription))
                    {
                        mappingField = DefinitionEntity.MasterTable.PrimaryFieldList["GroupLeaderCompanyStateDescription"].LabelDescription;
                        ex = new GroupAffiliationFieldsMustBeNullException(mappingField);
                        cel.Add(ex);
                    }

                    if (cel.Count > 0)
                        throw cel;
                }

            }

        }

        /// <summary>
        /// Fills CompanyName as "FamilyName FirstName" only for a physical person whose CompanyName
        /// is empty and whose two names are both non-empty. An existing name is never overwritten.
        /// </summary>
        public void SetDefaultCompanyName()
        {
            if (PhysicalPerson == true)
            {
                if (string.IsNullOrEmpty(CompanyName)
                    && !string.IsNullOrEmpty(FamilyName)
                    && !string.IsNullOrEmpty(FirstName))
                {
                    try
                    {
                        LinkFieldEvents();
                        CompanyName = FamilyName + " " + FirstName;
                    }
                    finally
                    {
                        BreakFieldEvents();
                    }
                }
            }
        }
        #endregion /Validazioni

        #region Helper
        /// <summary>
        /// Overwrites the active row's values in place, leaving its validity dates untouched.
        /// </summary>
        private void UpdateActualHistoricalRow(CompanyMasterHistorical historicalRow)
        {
            SetHistoricalRow(historicalRow);
        }

        /// <summary>
        /// Scans the dataset's history rows, skips deleted ones and keeps the row with the smallest
        /// ValidStartDate. It returns null when no row is left.
        /// </summary>
        private CompanyMasterHistoricalRow GetFirstHistoricalRow()
        {
            CompanyMasterHistoricalRow chr = null;
            foreach (CompanyMasterHistoricalRow ch in DocumentAlrilixDataSet.CompanyMasterHistorical.Rows)
            {
                if ((ch.RowState != System.Data.DataRowState.Deleted))
                {
                    if (chr != null)
                    {
                        if (ch.ValidStartDate < chr.ValidStartDate)
                        {
                            chr = ch;
                        }
                    }
                    else
                    {
                        chr = ch;
                    }
                }
            }

            return chr;
        }

        /// <summary>
        /// The active row is the one covering EndValidityDate, that is, the open-ended interval.
        /// The result is null when there is none.
        /// </summary>
        public CompanyMasterHistorical GetActiveHistoricalRow()
        {
            return CompanyMasterHistoricals.GetHistoricalRow(EndValidityDate);
        }

        /// <summary>
        /// Copies every mapped value except ValidStartDate, the made and update stamps, Reserved
        /// and the two-part lookup names. The validity dates of the target row are left to the
        /// caller.
        /// </summary>
        private void SetHistoricalRow(CompanyMasterHistorical historicalRow)
        {
            historicalRow.Address = Address;
            historicalRow.BirthCity = BirthCity;
            historicalRow.BirthCityCode = BirthCityCode;
            historicalRow.BirthDate = BirthDate;
            historicalRow.BirthISOCode = BirthISOCode;
            historicalRow.BirthProvince = BirthProvince;
            historicalRow.BirthSex = BirthSex;
            historicalRow.BirthZIPCode = BirthZIPCode;
            historicalRow.ChamberofCommerceProvince = ChamberofCommerceProvince;
            historicalRow.LegalSortCode = LegalSortCode;
            historicalRow.LegalSortDescription = LegalSortDescription;
            historicalRow.Ateco2007Code= Ateco2007Code;
            historicalRow.GroupAffiliationFlag = GroupAffiliationFlag;
            historicalRow.GroupLeaderCompanyName = GroupLeaderCompanyName;
            historicalRow.GroupLeaderCompanyStateCode = GroupLeaderCompanyStateCode;
            historicalRow.GroupLeaderCompanyStateDescription = GroupLeaderCompanyStateDescription;
            historicalRow.City = City;
            historicalRow.CompanyCode = CompanyCode;
            historicalRow.CompanyGroupCode = CompanyGroupCode;
            historicalRow.CompanyName = CompanyName;
            historicalRow.CoopSocietyRegistrationNumber = CoopSocietyRegistrationNumber;
            historicalRow.CorporationStock= CorporationStock;
            historicalRow.CorporationStockPaid= CorporationStockPaid;
             historicalRow.FamilyName = FamilyName;
            historicalRow.FirstName = FirstName;
            historicalRow.FiscalCode = FiscalCode;
            historicalRow.ISOCode = ISOCode;
            historicalRow.LargeDistribution = LargeDistribution;
            historicalRow.LastImportDate = LastImportDate;
            historicalRow.ModelCode = ModelCode;
            historicalRow.ObligatedSubjectFiscalCode = ObligatedSubjectFiscalCode;
            historicalRow.PhysicalPerson = PhysicalPerson;
            historicalRow.Province = Province;
            historicalRow.REANumber = REANumber;
            historicalRow.SourceApplName= SourceApplName;
            historicalRow.SourceApplType= SourceApplType;
            historicalRow.SourceCompanyCode= SourceCompanyCode;
            historicalRow.SourceId= SourceId;
             historicalRow.VATRegNo = VATRegNo;
            historicalRow.VATSettlementType = VATSettlementType;
             historicalRow.ZIPCode = ZIPCode;
            historicalRow.LiquidationCompanyFlag = LiquidationCompanyFlag;
            historicalRow.OtherDirCoordCompanyFlag = OtherDirCoordCompanyFlag;
            historicalRow.DirectionCoordinationCompany = DirectionCoordinationCompany;
            historicalRow.SingleShareholderCompanyFlag = SingleShareholderCompanyFlag;

        }
        #endregion /Helper


        #endregion /RowsManagement

        /// <summary>
        /// Permette di sapere (da una business) se il SourceApplicationType 
        /// corrisponde ad una importazione esterna (Es. F24)
        /// </summary>
        public bool IsExternalSourceApplication
        {
            // True for any SourceApplType whose integer value is at least that of Esterni, so the
            // result depends on the enum's declaration order.
            get
            {
                return ((int)SourceApplType >= (int)SourceApplType.Esterni);
            }
        }

        #region Metodi statici

        /// <summary>
        /// The company code is taken from infoSystem.CompanyName. The data layer is created without
        /// a transaction, but the caller's transaction is passed to the query itself.
        /// </summary>
        public static string GetCurrentCompanyGroupCode(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            string result = string.Empty;

            //data layer utilizzato per invocare il metodo GetCompanyGroupCodeByCompanyCode
            CompanyMasterDL companyMasterDl =
                (CompanyMasterDL)BusinessObjectDataLayerFactory.CreateInstance(typeof(CompanyMasterDL).FullName, connection, infoSystem, (GenericTransaction)null);

            string companyCode = infoSystem.CompanyName;

            result = companyMasterDl.GetCompanyGroupCodeByCompanyCode
                            (connection, companyCode, transaction);

            return result;
        }

        /// <summary>
        /// Same lookup pattern as GetCurrentCompanyGroupCode, but asking for the model code.
        /// </summary>
        public static string GetCurrentModelCode(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            string result = string.Empty;

            CompanyMasterDL companyMasterDl =
                (CompanyMasterDL)BusinessObjectDataLayerFactory.CreateInstance(typeof(CompanyMasterDL).FullName, connection, infoSystem, (GenericTransaction)null);

            string companyCode = infoSystem.CompanyName;

            result = companyMasterDl.GetModelCodeByCompanyCode
                            (connection, companyCode, transaction);

            return result;
        }

        /// <summary>
        /// False for a null date. Otherwise true only when the date equals endValidityDate, which
        /// is the marker of an active history row.
        /// </summary>
        public bool IsValidFinalDateOfReference(AlrilixDateTime validFinalDate)
        {
            bool result = false;

            if (!validFinalDate.Equals(AlrilixDateTime.Null))
                result = validFinalDate.Equals(endValidityDate);

            return result;
        }

        #endregion


        /// <summary>
        /// Returns true unless ISOCode is "IT" in any case, VATRegNo is non-empty and
        /// Revenue.CheckVATRegNo rejects it. Null values skip the check.
        /// </summary>
        private bool ValidateVatRegNumber()
        {
            bool result = true;

            if (ISOCode != null && VATRegNo != null)
            {
                string codIso = ISOCode.ToUpper();

                if (codIso.Equals("IT") && !VATRegNo.Equals(string.Empty))
                {
                    if (!Revenue.CheckVATRegNo(VATRegNo))
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Applies only to physical persons with a FiscalCode, and not when that code passes as an
        /// Italian VAT number. A failed checksum adds WrongFiscalCodeWarning. The consistency check
        /// runs only after the checksum passes.
        /// </summary>
        private bool ValidateFiscalCode(WarningMessageLogList warnMessLogList)
        {
            bool result = true;

            if (FiscalCode != null && PhysicalPerson == true)
            {
                if (!IsFiscalCodeAVatNumber())
                {
                    result = Revenue.CheckFiscalCodeCheckSum(FiscalCode);
                    if (!result)
                        warnMessLogList.Add(new WrongFiscalCodeWarning());


                    // Consistency with the personal data is checked only for SourceApplType.e.
                    if (result && SourceApplType == SourceApplType.e)
                    {
                        result = CheckFiscalCodeConsistency();
                        if (!result)
                            warnMessLogList.Add(new InconsistentFiscalCodeWarning());
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a PhysicalPerson from the birth city code, birth date, names and sex, and has
        /// Revenue compare it with FiscalCode.
        /// </summary>
        private bool CheckFiscalCodeConsistency()
        {
            PhysicalPerson physPerson = new PhysicalPerson();
            physPerson.BirthCityCode = BirthCityCode;
            physPerson.BirthDate = BirthDate;
            physPerson.FamilyName = FamilyName;
            physPerson.FirstName = FirstName;
            physPerson.Sex = (PhysicalPersonSex)BirthSex;

            bool result = Revenue.CheckFiscalCodeConsistency(physPerson, FiscalCode);

            return result;
        }

        /// <summary>
        /// True only when ISOCode is "IT" in any case and FiscalCode passes Revenue.CheckVATRegNo.
        /// In that case ValidateFiscalCode skips the personal fiscal-code checks.
        /// </summary>
        private bool IsFiscalCodeAVatNumber()
        {
            bool result = false;

            if (ISOCode != null)
            {
                string codIso = ISOCode.ToUpper();

                if (codIso.Equals("IT"))
                {
                    if (Revenue.CheckVATRegNo(FiscalCode))
                    {
                        result = true;
                    }

                }

            }

            return result;
        }

        /// <summary>
        /// An empty or null value passes. Otherwise the result is the checksum verdict.
        /// </summary>
        private bool ValidateObligatedSubjectFiscalCode()
        {
            bool result = true;

            if (!string.IsNullOrEmpty(ObligatedSubjectFiscalCode))
            {
                result = Revenue.CheckFiscalCodeCheckSum(ObligatedSubjectFiscalCode);
            }

            return result;
        }

        /// <summary>
        /// A new record starts with ValidStartDate at the lower bound, so its first history row
        /// covers the whole range.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            ValidStartDate = StartValidityDate;
        }

        /// <summary>
        /// Records ValidStartDate after a successful read, when CurrentKey is set.
        /// UpdateCompanyHistory later compares against it.
        /// </summary>
        protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

            if (CurrentKey != null)
            {
                currentValidStartDate = ValidStartDate;
            }
        }

        /// <summary>
        /// Returns the codes the data layer finds for the given group code. Unlike the other static
        /// helpers, it passes no transaction.
        /// </summary>
        public static System.Collections.ObjectModel.Collection<string> GetAllCompanyCodesOfGroup(Connection connection,
                                                                                                                    InfoSystem infoSystem,
                                                                                                                    string companyGroupCode)
                                                                                                                    
        {
            CompanyMasterDL businessObjectDL = (CompanyMasterDL)BusinessObjectDataLayerFactory.CreateInstance(typeof(CompanyMasterDL).FullName, connection, infoSystem, (GenericTransaction)null);
            System.Collections.ObjectModel.Collection<string> result = businessObjectDL.GetAllCompanyCodesOfGroup(connection, companyGroupCode);
            return result;
        }
    }
}
