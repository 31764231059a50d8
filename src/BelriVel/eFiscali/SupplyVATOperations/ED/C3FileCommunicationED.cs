/*
 * Builds the schema of one master table, C3FileDataHead, inside an override of
 * MasterEntitiesDefinition. The table is created from the base definition, given matching alias
 * and database names plus a description, and registered with AddTable before any column exists.
 * Each column is then created from that table, configured and added to it. Every block follows the
 * same create, configure, AddField order. SupplyProgr is the only column marked as a key. The last
 * region builds the audit columns and a timestamp column and also assigns them to the table's
 * MadeDate, MadeUser, UpdateDate, UpdateUser and TimeStampField properties.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.EncodeWr;

using AlrilixClasses = BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;


namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    public partial class C3FileCommunicationED : EntityDefinition
    {


        #region " Master Entities Definition "

        /// <summary>
        /// Overrides the base hook that declares master tables. It declares only C3FileDataHead,
        /// and its columns are added in the order of the blocks below, so moving a block changes
        /// the order of the AddField calls. Every Alias equals its DBName here, so one name serves
        /// both the logical and the stored column. When adding a column, copy the
        /// create-configure-add shape of a block with the same field kind, because each kind sets a
        /// different set of properties.
        /// </summary>
        protected override void MasterEntitiesDefinition()
        {
            // The new table object is stored in the underscore member, and the later lines reach
            // it through C3FileDataHead. AddTable is passed the underscore member, so both names
            // must refer to the same object. Registering the table before its columns exist is
            // fine here, because every column is created from this table object and added to it
            // directly.
            _C3FileDataHead = base.CreateTable();
            this.C3FileDataHead.Alias = "C3FileDataHead";
            this.C3FileDataHead.DBName = "C3FileDataHead";
            this.C3FileDataHead.Description = "Comunicazione 3000 euro";
            base.AddTable(_C3FileDataHead);



            // String column with Length 16, digits and letters allowed, nullable and not a key.
            // IntermediaryFiscalCode below uses the same length and character set. ZeroFilled is
            // false on this and on every other string column in the table, and none of them sets
            // the description-ID properties or UnboundField that the other field kinds set.
            _C3FileDataHead_FiscalCode = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_FiscalCode.Alias = "FiscalCode";
            this.C3FileDataHead_FiscalCode.DBName = "FiscalCode";
            this.C3FileDataHead_FiscalCode.LabelDescription = "Codice fiscale";
            this.C3FileDataHead_FiscalCode.StatusBarDescription = "Codice fiscale soggetto obbligato";
            this.C3FileDataHead_FiscalCode.ToolTipDescription = "Codice fiscale soggetto obbligato";
            this.C3FileDataHead_FiscalCode.Nullable = true;
            this.C3FileDataHead_FiscalCode.KeyField = false;
            this.C3FileDataHead_FiscalCode.Length = 16;
            this.C3FileDataHead_FiscalCode.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_FiscalCode.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FiscalCode);



            // String column of Length 11. AllowedChars admits letters as well as digits, so the
            // character rule alone does not restrict it to an all-digit value. It is nullable, so
            // a row may have it empty alongside FiscalCode.
            _C3FileDataHead_VATRegNo = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_VATRegNo.Alias = "VATRegNo";
            this.C3FileDataHead_VATRegNo.DBName = "VATRegNo";
            this.C3FileDataHead_VATRegNo.LabelDescription = "Partita iva";
            this.C3FileDataHead_VATRegNo.StatusBarDescription = "Partita iva soggetto obbligato";
            this.C3FileDataHead_VATRegNo.ToolTipDescription = "Partita iva soggetto obbligato";
            this.C3FileDataHead_VATRegNo.Nullable = true;
            this.C3FileDataHead_VATRegNo.KeyField = false;
            this.C3FileDataHead_VATRegNo.Length = 11;
            this.C3FileDataHead_VATRegNo.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_VATRegNo.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_VATRegNo);



            // Enumerated column typed by AtecoCodeType. It is one of the non-nullable enumerated
            // columns, and each of those pairs a plain, non-nullable enum type with a
            // DefaultValue. No code here links it to the AtecoCode string column further down; any
            // consistency between the two is kept elsewhere.
            _C3FileDataHead_AtecoCodeType = this.C3FileDataHead.CreateEnumeratedField();
            this.C3FileDataHead_AtecoCodeType.Alias = "AtecoCodeType";
            this.C3FileDataHead_AtecoCodeType.DBName = "AtecoCodeType";
            this.C3FileDataHead_AtecoCodeType.LabelDescription = "Tipo codifica codice attività";
            this.C3FileDataHead_AtecoCodeType.StatusBarDescription = "Tipo codifica codice attività";
            this.C3FileDataHead_AtecoCodeType.ToolTipDescription = "Tipo codifica codice attività";
            // The three description-ID properties are set to null on every non-string field kind
            // in this table, while the literal descriptions above them are filled in. String
            // fields leave these properties unset.
            this.C3FileDataHead_AtecoCodeType.LabelDescriptionID = null;
            this.C3FileDataHead_AtecoCodeType.StatusbarDescriptionID = null;
            this.C3FileDataHead_AtecoCodeType.TooltipDescriptionID = null;
            this.C3FileDataHead_AtecoCodeType.Nullable = false;
            this.C3FileDataHead_AtecoCodeType.KeyField = false;
            this.C3FileDataHead_AtecoCodeType.UnboundField = false;
            this.C3FileDataHead_AtecoCodeType.EnumeratedType = typeof(AtecoCodeType);
            // With Nullable false, this default gives a new row a valid member of AtecoCodeType
            // instead of no value.
            this.C3FileDataHead_AtecoCodeType.DefaultValue = AtecoCodeType.Codice_attività_non_presente;
            this.C3FileDataHead.AddField(_C3FileDataHead_AtecoCodeType);



            // Two-character province column, Length 2, nullable. BirthProvince below has the same
            // shape. A three-character value exceeds the declared length.
            _C3FileDataHead_FiscalAddressProvince = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_FiscalAddressProvince.Alias = "FiscalAddressProvince";
            this.C3FileDataHead_FiscalAddressProvince.DBName = "FiscalAddressProvince";
            this.C3FileDataHead_FiscalAddressProvince.LabelDescription = "Provincia domicilio fiscale";
            this.C3FileDataHead_FiscalAddressProvince.StatusBarDescription = "Provincia domicilio fiscale";
            this.C3FileDataHead_FiscalAddressProvince.ToolTipDescription = "Provincia domicilio fiscale";
            this.C3FileDataHead_FiscalAddressProvince.Nullable = true;
            this.C3FileDataHead_FiscalAddressProvince.KeyField = false;
            this.C3FileDataHead_FiscalAddressProvince.Length = 2;
            this.C3FileDataHead_FiscalAddressProvince.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_FiscalAddressProvince.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FiscalAddressProvince);



            // Family name of a natural person, Length 24. FirstName follows with Length 20. Both
            // are nullable, so rows describing a company can leave them empty and use CompanyName,
            // of Length 60, instead. The code does not enforce which set is filled.
            _C3FileDataHead_FamilyName = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_FamilyName.Alias = "FamilyName";
            this.C3FileDataHead_FamilyName.DBName = "FamilyName";
            this.C3FileDataHead_FamilyName.LabelDescription = "Cognome";
            this.C3FileDataHead_FamilyName.StatusBarDescription = "Cognome persona fisica";
            this.C3FileDataHead_FamilyName.ToolTipDescription = "Cognome persona fisica";
            this.C3FileDataHead_FamilyName.Nullable = true;
            this.C3FileDataHead_FamilyName.KeyField = false;
            this.C3FileDataHead_FamilyName.Length = 24;
            this.C3FileDataHead_FamilyName.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_FamilyName.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FamilyName);



            // First-name column, Length 20, same character rules as FamilyName.
            _C3FileDataHead_FirstName = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_FirstName.Alias = "FirstName";
            this.C3FileDataHead_FirstName.DBName = "FirstName";
            this.C3FileDataHead_FirstName.LabelDescription = "Nome";
            this.C3FileDataHead_FirstName.StatusBarDescription = "Nome persona fisica";
            this.C3FileDataHead_FirstName.ToolTipDescription = "Nome persona fisica";
            this.C3FileDataHead_FirstName.Nullable = true;
            this.C3FileDataHead_FirstName.KeyField = false;
            this.C3FileDataHead_FirstName.Length = 20;
            this.C3FileDataHead_FirstName.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_FirstName.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FirstName);



            // Optional enumerated column. With Nullable true and no DefaultValue, a new row has no
            // sex value until one is assigned.
            _C3FileDataHead_BirthSex = this.C3FileDataHead.CreateEnumeratedField();
            this.C3FileDataHead_BirthSex.Alias = "BirthSex";
            this.C3FileDataHead_BirthSex.DBName = "BirthSex";
            this.C3FileDataHead_BirthSex.LabelDescription = "Sesso";
            this.C3FileDataHead_BirthSex.StatusBarDescription = "Sesso persona fisica";
            this.C3FileDataHead_BirthSex.ToolTipDescription = "Sesso persona fisica";
            this.C3FileDataHead_BirthSex.LabelDescriptionID = null;
            this.C3FileDataHead_BirthSex.StatusbarDescriptionID = null;
            this.C3FileDataHead_BirthSex.TooltipDescriptionID = null;
            this.C3FileDataHead_BirthSex.Nullable = true;
            this.C3FileDataHead_BirthSex.KeyField = false;
            this.C3FileDataHead_BirthSex.UnboundField = false;
            this.C3FileDataHead_BirthSex.EnumeratedType = typeof(BirthSex?);
            this.C3FileDataHead.AddField(_C3FileDataHead_BirthSex);



            // Created with CreateDateField, unlike ReportGenerationDate, FileGenerationDate,
            // MadeDate and UpdateDate, which use CreateDatetimeField. BirthDate and CommitmentDate
            // are the only columns built with the date-only factory. Date fields set no length or
            // character rules, only labels, nullability, key and unbound flags.
            _C3FileDataHead_BirthDate = this.C3FileDataHead.CreateDateField();
            this.C3FileDataHead_BirthDate.Alias = "BirthDate";
            this.C3FileDataHead_BirthDate.DBName = "BirthDate";
            this.C3FileDataHead_BirthDate.LabelDescription = "Data di nascita";
            this.C3FileDataHead_BirthDate.StatusBarDescription = "Data di nascita persona fisica";
            this.C3FileDataHead_BirthDate.ToolTipDescription = "Data di nascita persona fisica";
            this.C3FileDataHead_BirthDate.LabelDescriptionID = null;
            this.C3FileDataHead_BirthDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_BirthDate.TooltipDescriptionID = null;
            this.C3FileDataHead_BirthDate.Nullable = true;
            this.C3FileDataHead_BirthDate.KeyField = false;
            this.C3FileDataHead_BirthDate.UnboundField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_BirthDate);



            // Place-of-birth column, Length 40. FiscalAddressCity further down has the same length
            // and rules.
            _C3FileDataHead_BirthCity = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_BirthCity.Alias = "BirthCity";
            this.C3FileDataHead_BirthCity.DBName = "BirthCity";
            this.C3FileDataHead_BirthCity.LabelDescription = "Comune o stato estero di nascita";
            this.C3FileDataHead_BirthCity.StatusBarDescription = "Comune o stato estero di nascita persona fisica";
            this.C3FileDataHead_BirthCity.ToolTipDescription = "Comune o stato estero di nascita persona fisica";
            this.C3FileDataHead_BirthCity.Nullable = true;
            this.C3FileDataHead_BirthCity.KeyField = false;
            this.C3FileDataHead_BirthCity.Length = 40;
            this.C3FileDataHead_BirthCity.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_BirthCity.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_BirthCity);



            // Province of birth, Length 2, same shape as FiscalAddressProvince.
            _C3FileDataHead_BirthProvince = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_BirthProvince.Alias = "BirthProvince";
            this.C3FileDataHead_BirthProvince.DBName = "BirthProvince";
            this.C3FileDataHead_BirthProvince.LabelDescription = "Provincia di nascita";
            this.C3FileDataHead_BirthProvince.StatusBarDescription = "Provincia di nascita persona fisica";
            this.C3FileDataHead_BirthProvince.ToolTipDescription = "Provincia di nascita persona fisica";
            this.C3FileDataHead_BirthProvince.Nullable = true;
            this.C3FileDataHead_BirthProvince.KeyField = false;
            this.C3FileDataHead_BirthProvince.Length = 2;
            this.C3FileDataHead_BirthProvince.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_BirthProvince.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_BirthProvince);



            // Same length, 16, and character set as FiscalCode. It is nullable and sits beside
            // CAFNumber and the two commitment columns. Nothing here requires it to be filled when
            // those are.
            _C3FileDataHead_IntermediaryFiscalCode = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_IntermediaryFiscalCode.Alias = "IntermediaryFiscalCode";
            this.C3FileDataHead_IntermediaryFiscalCode.DBName = "IntermediaryFiscalCode";
            this.C3FileDataHead_IntermediaryFiscalCode.LabelDescription = "Cod. fiscale intermediario";
            this.C3FileDataHead_IntermediaryFiscalCode.StatusBarDescription = "Cod. fiscale intermediario";
            this.C3FileDataHead_IntermediaryFiscalCode.ToolTipDescription = "Cod. fiscale intermediario";
            this.C3FileDataHead_IntermediaryFiscalCode.Nullable = true;
            this.C3FileDataHead_IntermediaryFiscalCode.KeyField = false;
            this.C3FileDataHead_IntermediaryFiscalCode.Length = 16;
            this.C3FileDataHead_IntermediaryFiscalCode.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_IntermediaryFiscalCode.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_IntermediaryFiscalCode);



            // Integer column. Like every numeric column in this file, it uses esadbtInt,
            // non-negative signs, no rounding, 10 precision digits and 0 decimals.
            _C3FileDataHead_CAFNumber = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_CAFNumber.Alias = "CAFNumber";
            this.C3FileDataHead_CAFNumber.DBName = "CAFNumber";
            this.C3FileDataHead_CAFNumber.LabelDescription = "N. iscrizione CAF";
            this.C3FileDataHead_CAFNumber.StatusBarDescription = "N. iscrizione CAF";
            this.C3FileDataHead_CAFNumber.ToolTipDescription = "N. iscrizione CAF";
            this.C3FileDataHead_CAFNumber.LabelDescriptionID = null;
            this.C3FileDataHead_CAFNumber.StatusbarDescriptionID = null;
            this.C3FileDataHead_CAFNumber.TooltipDescriptionID = null;
            this.C3FileDataHead_CAFNumber.Nullable = true;
            this.C3FileDataHead_CAFNumber.KeyField = false;
            this.C3FileDataHead_CAFNumber.UnboundField = false;
            // The numeric settings all point to a whole number. DecimalDigits 0 leaves no
            // fractional part, PrecisionDigits 10 allows up to ten digits (1234 uses four), and
            // PositiveSign_and_Zero admits 0 and positive values but not a value such as -1.
            // Rounding None applies no rounding step. The same five lines repeat for VATYear,
            // ReferenceYear, SupplyProgr, MadeUser and UpdateUser.
            this.C3FileDataHead_CAFNumber.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_CAFNumber.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_CAFNumber.Rounding = Roundings.None;
            this.C3FileDataHead_CAFNumber.PrecisionDigits = 10;
            this.C3FileDataHead_CAFNumber.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_CAFNumber);



            // Optional enumerated column built like BirthSex: a nullable enum type, Nullable true
            // and no default, so it starts empty.
            _C3FileDataHead_CommitmentType = this.C3FileDataHead.CreateEnumeratedField();
            this.C3FileDataHead_CommitmentType.Alias = "CommitmentType";
            this.C3FileDataHead_CommitmentType.DBName = "CommitmentType";
            this.C3FileDataHead_CommitmentType.LabelDescription = "Impegno a trasmettere";
            this.C3FileDataHead_CommitmentType.StatusBarDescription = "Impegno a trasmettere";
            this.C3FileDataHead_CommitmentType.ToolTipDescription = "Impegno a trasmettere";
            this.C3FileDataHead_CommitmentType.LabelDescriptionID = null;
            this.C3FileDataHead_CommitmentType.StatusbarDescriptionID = null;
            this.C3FileDataHead_CommitmentType.TooltipDescriptionID = null;
            this.C3FileDataHead_CommitmentType.Nullable = true;
            this.C3FileDataHead_CommitmentType.KeyField = false;
            this.C3FileDataHead_CommitmentType.UnboundField = false;
            this.C3FileDataHead_CommitmentType.EnumeratedType = typeof(CommitmentType?);
            this.C3FileDataHead.AddField(_C3FileDataHead_CommitmentType);



            // Date-only column, created like BirthDate. It is nullable, and nothing here requires
            // it to be set together with CommitmentType.
            _C3FileDataHead_CommitmentDate = this.C3FileDataHead.CreateDateField();
            this.C3FileDataHead_CommitmentDate.Alias = "CommitmentDate";
            this.C3FileDataHead_CommitmentDate.DBName = "CommitmentDate";
            this.C3FileDataHead_CommitmentDate.LabelDescription = "Data dell'impegno";
            this.C3FileDataHead_CommitmentDate.StatusBarDescription = "Data dell'impegno";
            this.C3FileDataHead_CommitmentDate.ToolTipDescription = "Data dell'impegno";
            this.C3FileDataHead_CommitmentDate.LabelDescriptionID = null;
            this.C3FileDataHead_CommitmentDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_CommitmentDate.TooltipDescriptionID = null;
            this.C3FileDataHead_CommitmentDate.Nullable = true;
            this.C3FileDataHead_CommitmentDate.KeyField = false;
            this.C3FileDataHead_CommitmentDate.UnboundField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_CommitmentDate);



            // Alphanumeric code column, Length 10, nullable and not a key. Uniqueness of rows
            // rests on SupplyProgr, not on this column.
            _C3FileDataHead_CompanyCode = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_CompanyCode.Alias = "CompanyCode";
            this.C3FileDataHead_CompanyCode.DBName = "CompanyCode";
            this.C3FileDataHead_CompanyCode.LabelDescription = "Codice azienda";
            this.C3FileDataHead_CompanyCode.StatusBarDescription = "Codice azienda";
            this.C3FileDataHead_CompanyCode.ToolTipDescription = "Codice azienda";
            this.C3FileDataHead_CompanyCode.Nullable = true;
            this.C3FileDataHead_CompanyCode.KeyField = false;
            this.C3FileDataHead_CompanyCode.Length = 10;
            this.C3FileDataHead_CompanyCode.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_CompanyCode.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_CompanyCode);



            // Boolean column, non-nullable, with a default so that new rows start with a value.
            _C3FileDataHead_PreserveFile = this.C3FileDataHead.CreateBoolField();
            this.C3FileDataHead_PreserveFile.Alias = "PreserveFile";
            this.C3FileDataHead_PreserveFile.DBName = "PreserveFile";
            this.C3FileDataHead_PreserveFile.LabelDescription = "Mantieni dati";
            this.C3FileDataHead_PreserveFile.StatusBarDescription = "Mantieni dati";
            this.C3FileDataHead_PreserveFile.ToolTipDescription = "Mantieni dati";
            this.C3FileDataHead_PreserveFile.LabelDescriptionID = null;
            this.C3FileDataHead_PreserveFile.StatusbarDescriptionID = null;
            this.C3FileDataHead_PreserveFile.TooltipDescriptionID = null;
            this.C3FileDataHead_PreserveFile.Nullable = false;
            this.C3FileDataHead_PreserveFile.KeyField = false;
            this.C3FileDataHead_PreserveFile.UnboundField = false;
            // The default comes from parsing the literal "False" with AlrilixBool.Parse.
            // CorporateCommunication sets its default the same way, so both flags start false on a
            // new row.
            this.C3FileDataHead_PreserveFile.DefaultValue = AlrilixBool.Parse("False");
            this.C3FileDataHead.AddField(_C3FileDataHead_PreserveFile);



            // Date-and-time column, nullable, built with CreateDatetimeField. Unlike the date-only
            // columns, it can hold a time of day.
            _C3FileDataHead_ReportGenerationDate = this.C3FileDataHead.CreateDatetimeField();
            this.C3FileDataHead_ReportGenerationDate.Alias = "ReportGenerationDate";
            this.C3FileDataHead_ReportGenerationDate.DBName = "ReportGenerationDate";
            this.C3FileDataHead_ReportGenerationDate.LabelDescription = "Data di stampa modello";
            this.C3FileDataHead_ReportGenerationDate.StatusBarDescription = "Data di stampa modello";
            this.C3FileDataHead_ReportGenerationDate.ToolTipDescription = "Data di stampa modello";
            this.C3FileDataHead_ReportGenerationDate.LabelDescriptionID = null;
            this.C3FileDataHead_ReportGenerationDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_ReportGenerationDate.TooltipDescriptionID = null;
            this.C3FileDataHead_ReportGenerationDate.Nullable = true;
            this.C3FileDataHead_ReportGenerationDate.KeyField = false;
            this.C3FileDataHead_ReportGenerationDate.UnboundField = false;

            // A blank line separates this AddField from the configuration, but the order is
            // unchanged: every property is set before the field is added.
            this.C3FileDataHead.AddField(_C3FileDataHead_ReportGenerationDate);



            // Integer column, nullable, with the same numeric shape as CAFNumber. ReferenceYear,
            // which follows, is configured identically apart from its names and descriptions. The
            // code keeps no rule tying the two values to each other.
            _C3FileDataHead_VATYear = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_VATYear.Alias = "VATYear";
            this.C3FileDataHead_VATYear.DBName = "VATYear";
            this.C3FileDataHead_VATYear.LabelDescription = "Anno";
            this.C3FileDataHead_VATYear.StatusBarDescription = "Anno";
            this.C3FileDataHead_VATYear.ToolTipDescription = "Anno";
            this.C3FileDataHead_VATYear.LabelDescriptionID = null;
            this.C3FileDataHead_VATYear.StatusbarDescriptionID = null;
            this.C3FileDataHead_VATYear.TooltipDescriptionID = null;
            this.C3FileDataHead_VATYear.Nullable = true;
            this.C3FileDataHead_VATYear.KeyField = false;
            this.C3FileDataHead_VATYear.UnboundField = false;
            this.C3FileDataHead_VATYear.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_VATYear.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_VATYear.Rounding = Roundings.None;
            this.C3FileDataHead_VATYear.PrecisionDigits = 10;
            this.C3FileDataHead_VATYear.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_VATYear);



            // Second year column, a copy of VATYear's numeric settings. Both are nullable and not
            // keys.
            _C3FileDataHead_ReferenceYear = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_ReferenceYear.Alias = "ReferenceYear";
            this.C3FileDataHead_ReferenceYear.DBName = "ReferenceYear";
            this.C3FileDataHead_ReferenceYear.LabelDescription = "Anno di riferimento";
            this.C3FileDataHead_ReferenceYear.StatusBarDescription = "Anno di riferimento";
            this.C3FileDataHead_ReferenceYear.ToolTipDescription = "Anno di riferimento";
            this.C3FileDataHead_ReferenceYear.LabelDescriptionID = null;
            this.C3FileDataHead_ReferenceYear.StatusbarDescriptionID = null;
            this.C3FileDataHead_ReferenceYear.TooltipDescriptionID = null;
            this.C3FileDataHead_ReferenceYear.Nullable = true;
            this.C3FileDataHead_ReferenceYear.KeyField = false;
            this.C3FileDataHead_ReferenceYear.UnboundField = false;
            this.C3FileDataHead_ReferenceYear.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_ReferenceYear.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_ReferenceYear.Rounding = Roundings.None;
            this.C3FileDataHead_ReferenceYear.PrecisionDigits = 10;
            this.C3FileDataHead_ReferenceYear.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_ReferenceYear);



            // Non-nullable enumerated column typed by SendingType, with default Invio_ordinario,
            // so every new row starts with that member.
            _C3FileDataHead_SendingType = this.C3FileDataHead.CreateEnumeratedField();
            this.C3FileDataHead_SendingType.Alias = "SendingType";
            this.C3FileDataHead_SendingType.DBName = "SendingType";
            this.C3FileDataHead_SendingType.LabelDescription = "Tipologia di invio";
            this.C3FileDataHead_SendingType.StatusBarDescription = "Tipologia di invio";
            this.C3FileDataHead_SendingType.ToolTipDescription = "Tipologia di invio";
            this.C3FileDataHead_SendingType.LabelDescriptionID = null;
            this.C3FileDataHead_SendingType.StatusbarDescriptionID = null;
            this.C3FileDataHead_SendingType.TooltipDescriptionID = null;
            this.C3FileDataHead_SendingType.Nullable = false;
            this.C3FileDataHead_SendingType.KeyField = false;
            this.C3FileDataHead_SendingType.UnboundField = false;
            this.C3FileDataHead_SendingType.EnumeratedType = typeof(SendingType);
            this.C3FileDataHead_SendingType.DefaultValue = SendingType.Invio_ordinario;
            this.C3FileDataHead.AddField(_C3FileDataHead_SendingType);



            // Date-and-time column, nullable, with the same factory and flags as
            // ReportGenerationDate. Only the names and descriptions differ.
            _C3FileDataHead_FileGenerationDate = this.C3FileDataHead.CreateDatetimeField();
            this.C3FileDataHead_FileGenerationDate.Alias = "FileGenerationDate";
            this.C3FileDataHead_FileGenerationDate.DBName = "FileGenerationDate";
            this.C3FileDataHead_FileGenerationDate.LabelDescription = "Data gen. file";
            this.C3FileDataHead_FileGenerationDate.StatusBarDescription = "Data generazione file telematico";
            this.C3FileDataHead_FileGenerationDate.ToolTipDescription = "Data generazione file telematico";
            this.C3FileDataHead_FileGenerationDate.LabelDescriptionID = null;
            this.C3FileDataHead_FileGenerationDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_FileGenerationDate.TooltipDescriptionID = null;
            this.C3FileDataHead_FileGenerationDate.Nullable = true;
            this.C3FileDataHead_FileGenerationDate.KeyField = false;
            this.C3FileDataHead_FileGenerationDate.UnboundField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FileGenerationDate);



            // The only column in the table with KeyField true. It is a non-negative integer with
            // at most 10 digits, such as 1 or 42.
            _C3FileDataHead_SupplyProgr = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_SupplyProgr.Alias = "SupplyProgr";
            this.C3FileDataHead_SupplyProgr.DBName = "SupplyProgr";
            this.C3FileDataHead_SupplyProgr.LabelDescription = "Num. fornitura";
            this.C3FileDataHead_SupplyProgr.StatusBarDescription = "Num. fornitura";
            this.C3FileDataHead_SupplyProgr.ToolTipDescription = "Num. fornitura";
            this.C3FileDataHead_SupplyProgr.LabelDescriptionID = null;
            this.C3FileDataHead_SupplyProgr.StatusbarDescriptionID = null;
            this.C3FileDataHead_SupplyProgr.TooltipDescriptionID = null;
            // Nullable false goes with KeyField true. Unlike the other non-nullable columns, no
            // DefaultValue is set, so a new row has no preset value here.
            this.C3FileDataHead_SupplyProgr.Nullable = false;
            this.C3FileDataHead_SupplyProgr.KeyField = true;
            this.C3FileDataHead_SupplyProgr.UnboundField = false;
            this.C3FileDataHead_SupplyProgr.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_SupplyProgr.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_SupplyProgr.Rounding = Roundings.None;
            this.C3FileDataHead_SupplyProgr.PrecisionDigits = 10;
            this.C3FileDataHead_SupplyProgr.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_SupplyProgr);



            // Second boolean column. It is non-nullable and defaults to false through the same
            // AlrilixBool.Parse("False") call as PreserveFile.
            _C3FileDataHead_CorporateCommunication = this.C3FileDataHead.CreateBoolField();
            this.C3FileDataHead_CorporateCommunication.Alias = "CorporateCommunication";
            this.C3FileDataHead_CorporateCommunication.DBName = "CorporateCommunication";
            this.C3FileDataHead_CorporateCommunication.LabelDescription = "Comunicazione riferita anche ad altra società incorporata";
            this.C3FileDataHead_CorporateCommunication.StatusBarDescription = "Comunicazione riferita anche ad altra società incorporata";
            this.C3FileDataHead_CorporateCommunication.ToolTipDescription = "Comunicazione riferita anche ad altra società incorporata";
            this.C3FileDataHead_CorporateCommunication.LabelDescriptionID = null;
            this.C3FileDataHead_CorporateCommunication.StatusbarDescriptionID = null;
            this.C3FileDataHead_CorporateCommunication.TooltipDescriptionID = null;
            this.C3FileDataHead_CorporateCommunication.Nullable = false;
            this.C3FileDataHead_CorporateCommunication.KeyField = false;
            this.C3FileDataHead_CorporateCommunication.UnboundField = false;
            this.C3FileDataHead_CorporateCommunication.DefaultValue = AlrilixBool.Parse("False");
            this.C3FileDataHead.AddField(_C3FileDataHead_CorporateCommunication);



            // Town column, Length 40, paired by name with FiscalAddressProvince (Length 2). Both
            // are nullable and carry no cross-check here.
            _C3FileDataHead_FiscalAddressCity = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_FiscalAddressCity.Alias = "FiscalAddressCity";
            this.C3FileDataHead_FiscalAddressCity.DBName = "FiscalAddressCity";
            this.C3FileDataHead_FiscalAddressCity.LabelDescription = "Comune domicilio fiscale";
            this.C3FileDataHead_FiscalAddressCity.StatusBarDescription = "Comune domicilio fiscale";
            this.C3FileDataHead_FiscalAddressCity.ToolTipDescription = "Comune domicilio fiscale";
            this.C3FileDataHead_FiscalAddressCity.Nullable = true;
            this.C3FileDataHead_FiscalAddressCity.KeyField = false;
            this.C3FileDataHead_FiscalAddressCity.Length = 40;
            this.C3FileDataHead_FiscalAddressCity.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_FiscalAddressCity.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_FiscalAddressCity);



            // Non-nullable enumerated column. Its enum type, VATFileCreationType, is named
            // differently from the column, so a search for CreationType alone does not find the
            // type.
            _C3FileDataHead_CreationType = this.C3FileDataHead.CreateEnumeratedField();
            this.C3FileDataHead_CreationType.Alias = "CreationType";
            this.C3FileDataHead_CreationType.DBName = "CreationType";
            this.C3FileDataHead_CreationType.LabelDescription = "Creazione";
            this.C3FileDataHead_CreationType.StatusBarDescription = "Tipo creazione";
            this.C3FileDataHead_CreationType.ToolTipDescription = "Tipo creazione";
            this.C3FileDataHead_CreationType.LabelDescriptionID = null;
            this.C3FileDataHead_CreationType.StatusbarDescriptionID = null;
            this.C3FileDataHead_CreationType.TooltipDescriptionID = null;
            this.C3FileDataHead_CreationType.Nullable = false;
            this.C3FileDataHead_CreationType.KeyField = false;
            this.C3FileDataHead_CreationType.UnboundField = false;
            this.C3FileDataHead_CreationType.EnumeratedType = typeof(VATFileCreationType);
            // New rows default to the Utente member of VATFileCreationType. As with the other
            // non-nullable enumerated columns, the default keeps the column filled from creation.
            this.C3FileDataHead_CreationType.DefaultValue = VATFileCreationType.Utente;
            this.C3FileDataHead.AddField(_C3FileDataHead_CreationType);



            // Six-character alphanumeric code, nullable. It is stored apart from AtecoCodeType
            // above, and their agreement is not checked here.
            _C3FileDataHead_AtecoCode = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_AtecoCode.Alias = "AtecoCode";
            this.C3FileDataHead_AtecoCode.DBName = "AtecoCode";
            this.C3FileDataHead_AtecoCode.LabelDescription = "Codice attività";
            this.C3FileDataHead_AtecoCode.StatusBarDescription = "Codice attività";
            this.C3FileDataHead_AtecoCode.ToolTipDescription = "Codice attività";
            this.C3FileDataHead_AtecoCode.Nullable = true;
            this.C3FileDataHead_AtecoCode.KeyField = false;
            this.C3FileDataHead_AtecoCode.Length = 6;
            this.C3FileDataHead_AtecoCode.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_AtecoCode.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_AtecoCode);



            // String column of Length 17 whose AllowedChars is Letters, not Numbers_and_Letters.
            // ProtocolDocNumber is the only other column that uses this narrower setting.
            _C3FileDataHead_ProtocolNumber = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_ProtocolNumber.Alias = "ProtocolNumber";
            this.C3FileDataHead_ProtocolNumber.DBName = "ProtocolNumber";
            this.C3FileDataHead_ProtocolNumber.LabelDescription = "Protocollo telematico da sostituire o annullare";
            this.C3FileDataHead_ProtocolNumber.StatusBarDescription = "Protocollo telematico da sostituire o annullare";
            this.C3FileDataHead_ProtocolNumber.ToolTipDescription = "Protocollo telematico da sostituire o annullare";
            this.C3FileDataHead_ProtocolNumber.Nullable = true;
            this.C3FileDataHead_ProtocolNumber.KeyField = false;
            this.C3FileDataHead_ProtocolNumber.Length = 17;
            // This setting differs from the other string columns. Changing it changes which
            // characters the column admits, so check callers that write protocol values before
            // touching it.
            this.C3FileDataHead_ProtocolNumber.AllowedChars = AllowedChars.Letters;
            this.C3FileDataHead_ProtocolNumber.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_ProtocolNumber);



            // Company-name column, Length 60, the longest string column in the table. It is
            // nullable, like the natural-person name columns.
            _C3FileDataHead_CompanyName = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_CompanyName.Alias = "CompanyName";
            this.C3FileDataHead_CompanyName.DBName = "CompanyName";
            this.C3FileDataHead_CompanyName.LabelDescription = "Denominazione";
            this.C3FileDataHead_CompanyName.StatusBarDescription = "Denominazione";
            this.C3FileDataHead_CompanyName.ToolTipDescription = "Denominazione";
            this.C3FileDataHead_CompanyName.Nullable = true;
            this.C3FileDataHead_CompanyName.KeyField = false;
            this.C3FileDataHead_CompanyName.Length = 60;
            this.C3FileDataHead_CompanyName.AllowedChars = AllowedChars.Numbers_and_Letters;
            this.C3FileDataHead_CompanyName.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_CompanyName);

            #region " Standard Fields "

            // The first of four audit columns. Each one is created, configured and added like any
            // other field, then assigned to the table property of the same name. Creation date and
            // time is nullable and uses the date-and-time factory.
            _C3FileDataHead_MadeDate = this.C3FileDataHead.CreateDatetimeField();
            this.C3FileDataHead_MadeDate.Alias = "MadeDate";
            this.C3FileDataHead_MadeDate.DBName = "MadeDate";
            this.C3FileDataHead_MadeDate.LabelDescription = "Data di creazione";
            this.C3FileDataHead_MadeDate.StatusBarDescription = "Data di creazione";
            this.C3FileDataHead_MadeDate.ToolTipDescription = "Data di creazione";
            this.C3FileDataHead_MadeDate.LabelDescriptionID = null;
            this.C3FileDataHead_MadeDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_MadeDate.TooltipDescriptionID = null;
            this.C3FileDataHead_MadeDate.Nullable = true;
            this.C3FileDataHead_MadeDate.KeyField = false;
            this.C3FileDataHead_MadeDate.UnboundField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_MadeDate);
            // The assignment happens after AddField, so the object the table property holds is the
            // one already added as a column. This is the same pattern used for MadeUser,
            // UpdateDate and UpdateUser.
            this.C3FileDataHead.MadeDate = C3FileDataHead_MadeDate;


            // Creating-user column, stored as a non-negative integer with the shared numeric
            // settings. It is nullable, like the other audit columns.
            _C3FileDataHead_MadeUser = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_MadeUser.Alias = "MadeUser";
            this.C3FileDataHead_MadeUser.DBName = "MadeUser";
            this.C3FileDataHead_MadeUser.LabelDescription = "Utente di creazione";
            this.C3FileDataHead_MadeUser.StatusBarDescription = "Utente di creazione";
            this.C3FileDataHead_MadeUser.ToolTipDescription = "Utente di creazione";
            this.C3FileDataHead_MadeUser.LabelDescriptionID = null;
            this.C3FileDataHead_MadeUser.StatusbarDescriptionID = null;
            this.C3FileDataHead_MadeUser.TooltipDescriptionID = null;
            this.C3FileDataHead_MadeUser.Nullable = true;
            this.C3FileDataHead_MadeUser.KeyField = false;
            this.C3FileDataHead_MadeUser.UnboundField = false;
            this.C3FileDataHead_MadeUser.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_MadeUser.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_MadeUser.Rounding = Roundings.None;
            this.C3FileDataHead_MadeUser.PrecisionDigits = 10;
            this.C3FileDataHead_MadeUser.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_MadeUser);
            // Registers the column as the table's MadeUser, in the same way as MadeDate above.
            this.C3FileDataHead.MadeUser = C3FileDataHead_MadeUser;


            // Modification date and time, with the same settings as MadeDate.
            _C3FileDataHead_UpdateDate = this.C3FileDataHead.CreateDatetimeField();
            this.C3FileDataHead_UpdateDate.Alias = "UpdateDate";
            this.C3FileDataHead_UpdateDate.DBName = "UpdateDate";
            this.C3FileDataHead_UpdateDate.LabelDescription = "Data di modifica";
            this.C3FileDataHead_UpdateDate.StatusBarDescription = "Data di modifica";
            this.C3FileDataHead_UpdateDate.ToolTipDescription = "Data di modifica";
            this.C3FileDataHead_UpdateDate.LabelDescriptionID = null;
            this.C3FileDataHead_UpdateDate.StatusbarDescriptionID = null;
            this.C3FileDataHead_UpdateDate.TooltipDescriptionID = null;
            this.C3FileDataHead_UpdateDate.Nullable = true;
            this.C3FileDataHead_UpdateDate.KeyField = false;
            this.C3FileDataHead_UpdateDate.UnboundField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_UpdateDate);
            // Registers the column as the table's UpdateDate.
            this.C3FileDataHead.UpdateDate = C3FileDataHead_UpdateDate;


            // Modifying-user column, with the same numeric settings as MadeUser.
            _C3FileDataHead_UpdateUser = this.C3FileDataHead.CreateNumericField();
            this.C3FileDataHead_UpdateUser.Alias = "UpdateUser";
            this.C3FileDataHead_UpdateUser.DBName = "UpdateUser";
            this.C3FileDataHead_UpdateUser.LabelDescription = "Utente di modifica";
            this.C3FileDataHead_UpdateUser.StatusBarDescription = "Utente di modifica";
            this.C3FileDataHead_UpdateUser.ToolTipDescription = "Utente di modifica";
            this.C3FileDataHead_UpdateUser.LabelDescriptionID = null;
            this.C3FileDataHead_UpdateUser.StatusbarDescriptionID = null;
            this.C3FileDataHead_UpdateUser.TooltipDescriptionID = null;
            this.C3FileDataHead_UpdateUser.Nullable = true;
            this.C3FileDataHead_UpdateUser.KeyField = false;
            this.C3FileDataHead_UpdateUser.UnboundField = false;
            this.C3FileDataHead_UpdateUser.Type = AlrilixDbTypes.esadbtInt;
            this.C3FileDataHead_UpdateUser.AllowedSigns = AllowedSigns.PositiveSign_and_Zero;
            this.C3FileDataHead_UpdateUser.Rounding = Roundings.None;
            this.C3FileDataHead_UpdateUser.PrecisionDigits = 10;
            this.C3FileDataHead_UpdateUser.DecimalDigits = 0;
            this.C3FileDataHead.AddField(_C3FileDataHead_UpdateUser);
            // Registers the column as the table's UpdateUser, the last of the four audit
            // assignments.
            this.C3FileDataHead.UpdateUser = C3FileDataHead_UpdateUser;

            // Although it sits in the Standard Fields region, this column is only added with
            // AddField and is not assigned to any table property. Its Length is 6 and it uses the
            // Letters-only character setting, like ProtocolNumber.
            _C3FileDataHead_ProtocolDocNumber = this.C3FileDataHead.CreateStringField();
            this.C3FileDataHead_ProtocolDocNumber.Alias = "ProtocolDocNumber";
            this.C3FileDataHead_ProtocolDocNumber.DBName = "ProtocolDocNumber";
            this.C3FileDataHead_ProtocolDocNumber.LabelDescription = "Protocollo documento";
            this.C3FileDataHead_ProtocolDocNumber.StatusBarDescription = "Protocollo documento";
            this.C3FileDataHead_ProtocolDocNumber.ToolTipDescription = "Protocollo documento";
            this.C3FileDataHead_ProtocolDocNumber.Nullable = true;
            this.C3FileDataHead_ProtocolDocNumber.KeyField = false;
            this.C3FileDataHead_ProtocolDocNumber.Length = 6;
            this.C3FileDataHead_ProtocolDocNumber.AllowedChars = AllowedChars.Letters;
            this.C3FileDataHead_ProtocolDocNumber.ZeroFilled = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_ProtocolDocNumber);



            // Timestamp column created with CreateTimeStampField. It sets only the names, Nullable
            // and KeyField, with no descriptions.
            _C3FileDataHead_Version = this.C3FileDataHead.CreateTimeStampField();
            this.C3FileDataHead_Version.Alias = "Version";
            this.C3FileDataHead_Version.DBName = "Version";
            this.C3FileDataHead_Version.Nullable = true;
            this.C3FileDataHead_Version.KeyField = false;
            this.C3FileDataHead.AddField(_C3FileDataHead_Version);
            // Assigned to TimeStampField after being added, so the table's timestamp property
            // refers to this added column.
            this.C3FileDataHead.TimeStampField = C3FileDataHead_Version;

            #endregion

        }

        #endregion
    }
}
