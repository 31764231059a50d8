/*
 * Defines the CompanyMasterHistorical table in code: one table descriptor, then a long run of
 * column descriptors, each with its database name, Italian UI captions, nullability, key flag,
 * size and type rules. PrimaryEntitiesDefinition does it all in one pass. It creates the table,
 * registers it with the entity definition through AddTable, then, for each column, asks the table
 * for a typed field, configures it and hands it back with AddField. After their AddField calls,
 * five fields are also assigned to table-level slots: two creation audit columns, two modification
 * audit columns and the Version timestamp. CompanyCode and ValidStartDate are the only fields
 * flagged as key fields, so a row is identified by a company together with the date its validity
 * starts.
 */
using System;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Descriptors; 
using System.Security.Permissions;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.ED
{
  public partial class CompanyMasterED : EntityDefinition
  {
    #region Entity definitions

    /// <summary>
    /// Override hook of EntityDefinition that fills this partial class's table and field members.
    /// It takes no input and returns nothing; its whole effect is the descriptors it creates and
    /// registers. The steps follow a strict order. The table must exist before any field can be
    /// created from it, and each field is created, configured and added before the next one starts.
    /// The first run of fields, BirthCityCode through ZIPCode, is in case-insensitive alphabetical
    /// order. The fields from LegalSortCode onward are not, so search by name rather than by
    /// position.
    /// </summary>
    protected override void PrimaryEntitiesDefinition()
    {
      // The table descriptor goes into _CompanyMasterHistorical and is then configured through
      // CompanyMasterHistorical. Every field below is created from this same table object, so this
      // assignment has to stay first in the method.
      _CompanyMasterHistorical=CreateTable();
      // Alias and DBName are two separate properties that happen to carry the same text, here and
      // on every field below. Either one can be changed without the other, for example to rename
      // the database object while keeping the alias.
      CompanyMasterHistorical.Alias="CompanyMasterHistorical";
      CompanyMasterHistorical.DBName="CompanyMasterHistorical";
      // The table caption is Italian, like every label, status bar and tooltip text in this
      // method, and is written as a literal. No description ID is set for the table itself.
      CompanyMasterHistorical.Description="Aziende - storico ";
      // The table is registered with the entity definition only after its alias, database name and
      // description are set. The fields are then attached through the table's own AddField, not
      // through the entity definition.
      AddTable(_CompanyMasterHistorical);

      // CompanyMasterHistorical->BirthCityCode
      _CompanyMasterHistorical_BirthCityCode=CompanyMasterHistorical.CreateStringField();
      // Every string field follows this pattern. The underscore-prefixed member receives the
      // descriptor from CreateStringField, and the same name without the underscore is used to
      // configure it. Alias and DBName share the column name, and the three captions are literals.
      // Then come Nullable, KeyField, Length, the character mask and ZeroFilled, and finally
      // AddField with the underscore-prefixed member. This code is optional and holds at most 4
      // characters, for example A123.
      CompanyMasterHistorical_BirthCityCode.Alias="BirthCityCode";
      CompanyMasterHistorical_BirthCityCode.DBName="BirthCityCode";
      CompanyMasterHistorical_BirthCityCode.LabelDescription="Codice località";
      CompanyMasterHistorical_BirthCityCode.StatusBarDescription="Codice località";
      CompanyMasterHistorical_BirthCityCode.ToolTipDescription="Codice località";
      CompanyMasterHistorical_BirthCityCode.Nullable=true;
      CompanyMasterHistorical_BirthCityCode.KeyField=false;
      CompanyMasterHistorical_BirthCityCode.Length=4;
      // The two flags are combined with bitwise OR, so the mask includes both uppercase letters
      // and digits. The same combination is set on every string field in this table, including
      // free-text columns such as CompanyName, Address and LegalSortDescription.
      CompanyMasterHistorical_BirthCityCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      // ZeroFilled is false on every string field in this method, including the short codes such
      // as BirthCityCode, BirthZIPCode and REANumber.
      CompanyMasterHistorical_BirthCityCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthCityCode);

      // CompanyMasterHistorical->BirthDate
      _CompanyMasterHistorical_BirthDate=CompanyMasterHistorical.CreateDateField();
      // Non-string fields differ from the string pattern. They set the three description IDs to
      // null and UnboundField to false, and they have no Length or character mask. BirthDate comes
      // from CreateDateField, while only MadeDate and UpdateDate use CreateDatetimeField.
      CompanyMasterHistorical_BirthDate.Alias="BirthDate";
      CompanyMasterHistorical_BirthDate.DBName="BirthDate";
      CompanyMasterHistorical_BirthDate.LabelDescription="Data di nascita";
      CompanyMasterHistorical_BirthDate.StatusBarDescription="Data di nascita";
      CompanyMasterHistorical_BirthDate.ToolTipDescription="Data di nascita";
      // The three ...DescriptionID properties are set to null, while the literal captions above
      // are filled in. StatusbarDescriptionID has a lower-case b, unlike StatusBarDescription, so
      // both spellings must be kept exactly as written.
      CompanyMasterHistorical_BirthDate.LabelDescriptionID=null;
      CompanyMasterHistorical_BirthDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_BirthDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_BirthDate.Nullable=true;
      CompanyMasterHistorical_BirthDate.KeyField=false;
      // UnboundField=false is set explicitly on each date, enum, bool and numeric field. The
      // string fields and the Version field do not set it in this method.
      CompanyMasterHistorical_BirthDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthDate);

      // CompanyMasterHistorical->BirthISOCode
      _CompanyMasterHistorical_BirthISOCode=CompanyMasterHistorical.CreateStringField();
      // BirthISOCode and ISOCode have identical captions and the same 3-character limit, so on
      // screen they can only be told apart by context. A three-letter code such as ITA fills the
      // field exactly.
      CompanyMasterHistorical_BirthISOCode.Alias="BirthISOCode";
      CompanyMasterHistorical_BirthISOCode.DBName="BirthISOCode";
      CompanyMasterHistorical_BirthISOCode.LabelDescription="Cod. ISO nazione";
      CompanyMasterHistorical_BirthISOCode.StatusBarDescription="Cod. ISO nazione";
      CompanyMasterHistorical_BirthISOCode.ToolTipDescription="Cod. ISO nazione";
      CompanyMasterHistorical_BirthISOCode.Nullable=true;
      CompanyMasterHistorical_BirthISOCode.KeyField=false;
      CompanyMasterHistorical_BirthISOCode.Length=3;
      CompanyMasterHistorical_BirthISOCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_BirthISOCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthISOCode);

      // CompanyMasterHistorical->BirthProvince
      _CompanyMasterHistorical_BirthProvince=CompanyMasterHistorical.CreateStringField();
      // BirthProvince, Province and ChamberofCommerceProvince all share the 3-character limit and
      // the same mask. A value that fits one fits the others.
      CompanyMasterHistorical_BirthProvince.Alias="BirthProvince";
      CompanyMasterHistorical_BirthProvince.DBName="BirthProvince";
      CompanyMasterHistorical_BirthProvince.LabelDescription="Provincia di nascita";
      CompanyMasterHistorical_BirthProvince.StatusBarDescription="Provincia di nascita";
      CompanyMasterHistorical_BirthProvince.ToolTipDescription="Provincia di nascita";
      CompanyMasterHistorical_BirthProvince.Nullable=true;
      CompanyMasterHistorical_BirthProvince.KeyField=false;
      CompanyMasterHistorical_BirthProvince.Length=3;
      CompanyMasterHistorical_BirthProvince.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_BirthProvince.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthProvince);

      // CompanyMasterHistorical->BirthSex
      _CompanyMasterHistorical_BirthSex=CompanyMasterHistorical.CreateEnumeratedField();
      // BirthSex is the first of four enumerated fields and the only nullable one. SourceApplType,
      // SourceId and VATSettlementType are all non-nullable and use plain, non-nullable enum
      // types.
      CompanyMasterHistorical_BirthSex.Alias="BirthSex";
      CompanyMasterHistorical_BirthSex.DBName="BirthSex";
      CompanyMasterHistorical_BirthSex.LabelDescription="Sesso";
      CompanyMasterHistorical_BirthSex.StatusBarDescription="Sesso";
      CompanyMasterHistorical_BirthSex.ToolTipDescription="Sesso";
      CompanyMasterHistorical_BirthSex.LabelDescriptionID=null;
      CompanyMasterHistorical_BirthSex.StatusbarDescriptionID=null;
      CompanyMasterHistorical_BirthSex.TooltipDescriptionID=null;
      CompanyMasterHistorical_BirthSex.Nullable=true;
      CompanyMasterHistorical_BirthSex.KeyField=false;
      CompanyMasterHistorical_BirthSex.UnboundField=false;
      // typeof(BirthSex?) is Nullable<BirthSex>, which is a different Type object from
      // typeof(BirthSex). Matching Nullable=true above, this lets the field report that it may
      // hold no value. Replacing it with the plain enum would change the type the field reports.
      CompanyMasterHistorical_BirthSex.EnumeratedType=typeof(BirthSex?);
      // Even though the column may be empty, a default member is still given. BirthSex.Maschio is
      // the value a new row starts from unless something else is supplied.
      CompanyMasterHistorical_BirthSex.DefaultValue=BirthSex.Maschio;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthSex);

      // CompanyMasterHistorical->BirthZIPCode
      _CompanyMasterHistorical_BirthZIPCode=CompanyMasterHistorical.CreateStringField();
      // BirthZIPCode has the same 10-character limit as ZIPCode, so a value copied from one to the
      // other always fits.
      CompanyMasterHistorical_BirthZIPCode.Alias="BirthZIPCode";
      CompanyMasterHistorical_BirthZIPCode.DBName="BirthZIPCode";
      CompanyMasterHistorical_BirthZIPCode.LabelDescription="CAP località nascita";
      CompanyMasterHistorical_BirthZIPCode.StatusBarDescription="CAP località nascita";
      CompanyMasterHistorical_BirthZIPCode.ToolTipDescription="CAP località nascita";
      CompanyMasterHistorical_BirthZIPCode.Nullable=true;
      CompanyMasterHistorical_BirthZIPCode.KeyField=false;
      CompanyMasterHistorical_BirthZIPCode.Length=10;
      CompanyMasterHistorical_BirthZIPCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_BirthZIPCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthZIPCode);

      // CompanyMasterHistorical->ChamberofCommerceProvince
      _CompanyMasterHistorical_ChamberofCommerceProvince=CompanyMasterHistorical.CreateStringField();
      // The Chamber of Commerce province uses the same 3-character limit as the other province
      // columns, so codes can move between them without truncation.
      CompanyMasterHistorical_ChamberofCommerceProvince.Alias="ChamberofCommerceProvince";
      CompanyMasterHistorical_ChamberofCommerceProvince.DBName="ChamberofCommerceProvince";
      CompanyMasterHistorical_ChamberofCommerceProvince.LabelDescription="Provincia CCIAA";
      CompanyMasterHistorical_ChamberofCommerceProvince.StatusBarDescription="Provincia CCIAA";
      CompanyMasterHistorical_ChamberofCommerceProvince.ToolTipDescription="Provincia CCIAA";
      CompanyMasterHistorical_ChamberofCommerceProvince.Nullable=true;
      CompanyMasterHistorical_ChamberofCommerceProvince.KeyField=false;
      CompanyMasterHistorical_ChamberofCommerceProvince.Length=3;
      CompanyMasterHistorical_ChamberofCommerceProvince.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_ChamberofCommerceProvince.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ChamberofCommerceProvince);

      // CompanyMasterHistorical->CompanyCode
      _CompanyMasterHistorical_CompanyCode=CompanyMasterHistorical.CreateStringField();
      // This is the first of the two key fields. It is also non-nullable, and it holds at most 10
      // characters. SourceCompanyCode, ModelCode, LegalSortCode and GroupLeaderCompanyStateCode
      // share the same length.
      CompanyMasterHistorical_CompanyCode.Alias="CompanyCode";
      CompanyMasterHistorical_CompanyCode.DBName="CompanyCode";
      CompanyMasterHistorical_CompanyCode.LabelDescription="Codice azienda";
      CompanyMasterHistorical_CompanyCode.StatusBarDescription="Codice azienda";
      CompanyMasterHistorical_CompanyCode.ToolTipDescription="Codice azienda";
      CompanyMasterHistorical_CompanyCode.Nullable=false;
      // Only CompanyCode and ValidStartDate are flagged as keys in this table. Together they let
      // the same company code appear in several rows, each with a different validity start date.
      CompanyMasterHistorical_CompanyCode.KeyField=true;
      CompanyMasterHistorical_CompanyCode.Length=10;
      CompanyMasterHistorical_CompanyCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_CompanyCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CompanyCode);

      // CompanyMasterHistorical->CompanyGroupCode
      _CompanyMasterHistorical_CompanyGroupCode=CompanyMasterHistorical.CreateStringField();
      // CompanyGroupCode is required. Unlike the short codes around it, it allows 80 characters,
      // the same as CompanyName and DirectionCoordinationCompany. Its status bar and tooltip texts
      // are longer than its label.
      CompanyMasterHistorical_CompanyGroupCode.Alias="CompanyGroupCode";
      CompanyMasterHistorical_CompanyGroupCode.DBName="CompanyGroupCode";
      CompanyMasterHistorical_CompanyGroupCode.LabelDescription="Gruppo aziende";
      CompanyMasterHistorical_CompanyGroupCode.StatusBarDescription="Gruppo aziende con archivi comuni";
      CompanyMasterHistorical_CompanyGroupCode.ToolTipDescription="Gruppo aziende con archivi comuni";
      CompanyMasterHistorical_CompanyGroupCode.Nullable=false;
      CompanyMasterHistorical_CompanyGroupCode.KeyField=false;
      CompanyMasterHistorical_CompanyGroupCode.Length=80;
      CompanyMasterHistorical_CompanyGroupCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_CompanyGroupCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CompanyGroupCode);

      // CompanyMasterHistorical->CompanyName
      _CompanyMasterHistorical_CompanyName=CompanyMasterHistorical.CreateStringField();
      // CompanyName is required and has the same 80-character limit as CompanyGroupCode. Of the
      // string fields, only CompanyCode, CompanyGroupCode, CompanyName and ModelCode are
      // non-nullable.
      CompanyMasterHistorical_CompanyName.Alias="CompanyName";
      CompanyMasterHistorical_CompanyName.DBName="CompanyName";
      CompanyMasterHistorical_CompanyName.LabelDescription="Ragione sociale";
      CompanyMasterHistorical_CompanyName.StatusBarDescription="Ragione sociale";
      CompanyMasterHistorical_CompanyName.ToolTipDescription="Ragione sociale";
      CompanyMasterHistorical_CompanyName.Nullable=false;
      CompanyMasterHistorical_CompanyName.KeyField=false;
      CompanyMasterHistorical_CompanyName.Length=80;
      CompanyMasterHistorical_CompanyName.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_CompanyName.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CompanyName);

      // CompanyMasterHistorical->CoopSocietyRegistrationNumber
      _CompanyMasterHistorical_CoopSocietyRegistrationNumber=CompanyMasterHistorical.CreateStringField();
      // CoopSocietyRegistrationNumber is optional and 15 characters long, the same length as
      // REANumber.
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.Alias="CoopSocietyRegistrationNumber";
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.DBName="CoopSocietyRegistrationNumber";
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.LabelDescription="N. iscrizione albo Soc. Coop.";
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.StatusBarDescription="N. iscrizione albo Soc. Coop.";
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.ToolTipDescription="N. iscrizione albo Soc. Coop.";
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.Nullable=true;
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.KeyField=false;
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.Length=15;
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_CoopSocietyRegistrationNumber.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CoopSocietyRegistrationNumber);

      // CompanyMasterHistorical->FamilyName
      _CompanyMasterHistorical_FamilyName=CompanyMasterHistorical.CreateStringField();
      // FamilyName and FirstName are optional 30-character columns. This definition sets no rule
      // that links them to PhysicalPerson, so their nullability is the same whether that flag is
      // true or false.
      CompanyMasterHistorical_FamilyName.Alias="FamilyName";
      CompanyMasterHistorical_FamilyName.DBName="FamilyName";
      CompanyMasterHistorical_FamilyName.LabelDescription="Cognome";
      CompanyMasterHistorical_FamilyName.StatusBarDescription="Cognome";
      CompanyMasterHistorical_FamilyName.ToolTipDescription="Cognome";
      CompanyMasterHistorical_FamilyName.Nullable=true;
      CompanyMasterHistorical_FamilyName.KeyField=false;
      CompanyMasterHistorical_FamilyName.Length=30;
      CompanyMasterHistorical_FamilyName.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_FamilyName.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_FamilyName);

      // CompanyMasterHistorical->FirstName
      _CompanyMasterHistorical_FirstName=CompanyMasterHistorical.CreateStringField();
      // FirstName is configured exactly like FamilyName above, except for its names and captions.
      CompanyMasterHistorical_FirstName.Alias="FirstName";
      CompanyMasterHistorical_FirstName.DBName="FirstName";
      CompanyMasterHistorical_FirstName.LabelDescription="Nome";
      CompanyMasterHistorical_FirstName.StatusBarDescription="Nome";
      CompanyMasterHistorical_FirstName.ToolTipDescription="Nome";
      CompanyMasterHistorical_FirstName.Nullable=true;
      CompanyMasterHistorical_FirstName.KeyField=false;
      CompanyMasterHistorical_FirstName.Length=30;
      CompanyMasterHistorical_FirstName.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_FirstName.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_FirstName);

      // CompanyMasterHistorical->FiscalCode
      _CompanyMasterHistorical_FiscalCode=CompanyMasterHistorical.CreateStringField();
      // FiscalCode allows 20 characters, the same as ObligatedSubjectFiscalCode and VATRegNo. A
      // 16-character code, for example, leaves four positions free.
      CompanyMasterHistorical_FiscalCode.Alias="FiscalCode";
      CompanyMasterHistorical_FiscalCode.DBName="FiscalCode";
      CompanyMasterHistorical_FiscalCode.LabelDescription="Codice fiscale";
      CompanyMasterHistorical_FiscalCode.StatusBarDescription="Codice fiscale";
      CompanyMasterHistorical_FiscalCode.ToolTipDescription="Codice fiscale";
      CompanyMasterHistorical_FiscalCode.Nullable=true;
      CompanyMasterHistorical_FiscalCode.KeyField=false;
      CompanyMasterHistorical_FiscalCode.Length=20;
      CompanyMasterHistorical_FiscalCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_FiscalCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_FiscalCode);

      // CompanyMasterHistorical->ISOCode
      _CompanyMasterHistorical_ISOCode=CompanyMasterHistorical.CreateStringField();
      // ISOCode is the company's own country code. It mirrors BirthISOCode in length, mask and
      // caption.
      CompanyMasterHistorical_ISOCode.Alias="ISOCode";
      CompanyMasterHistorical_ISOCode.DBName="ISOCode";
      CompanyMasterHistorical_ISOCode.LabelDescription="Cod. ISO nazione";
      CompanyMasterHistorical_ISOCode.StatusBarDescription="Cod. ISO nazione";
      CompanyMasterHistorical_ISOCode.ToolTipDescription="Cod. ISO nazione";
      CompanyMasterHistorical_ISOCode.Nullable=true;
      CompanyMasterHistorical_ISOCode.KeyField=false;
      CompanyMasterHistorical_ISOCode.Length=3;
      CompanyMasterHistorical_ISOCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_ISOCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ISOCode);

      // CompanyMasterHistorical->LargeDistribution
      _CompanyMasterHistorical_LargeDistribution=CompanyMasterHistorical.CreateBoolField();
      // LargeDistribution is one of six bool fields created by CreateBoolField. It is required,
      // and its default comes from parsing the literal "False". PhysicalPerson gets the same
      // default. The other four bool fields, GroupAffiliationFlag, LiquidationCompanyFlag,
      // SingleShareholderCompanyFlag and OtherDirCoordCompanyFlag, set no DefaultValue in this
      // method.
      CompanyMasterHistorical_LargeDistribution.Alias="LargeDistribution";
      CompanyMasterHistorical_LargeDistribution.DBName="LargeDistribution";
      CompanyMasterHistorical_LargeDistribution.LabelDescription="Grande distribuzione";
      CompanyMasterHistorical_LargeDistribution.StatusBarDescription="Grande distribuzione";
      CompanyMasterHistorical_LargeDistribution.ToolTipDescription="Grande distribuzione";
      CompanyMasterHistorical_LargeDistribution.LabelDescriptionID=null;
      CompanyMasterHistorical_LargeDistribution.StatusbarDescriptionID=null;
      CompanyMasterHistorical_LargeDistribution.TooltipDescriptionID=null;
      CompanyMasterHistorical_LargeDistribution.Nullable=false;
      CompanyMasterHistorical_LargeDistribution.KeyField=false;
      CompanyMasterHistorical_LargeDistribution.UnboundField=false;
      // The default is produced by calling AlrilixBool.Parse each time this method runs, rather
      // than by naming a constant. The literal must therefore be one that Parse accepts.
      CompanyMasterHistorical_LargeDistribution.DefaultValue=AlrilixBool.Parse("False");
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_LargeDistribution);

      // CompanyMasterHistorical->LastImportDate
      _CompanyMasterHistorical_LastImportDate=CompanyMasterHistorical.CreateDateField();
      // LastImportDate is an optional date built with CreateDateField. Unlike the audit columns,
      // it is not assigned to any table-level slot after AddField.
      CompanyMasterHistorical_LastImportDate.Alias="LastImportDate";
      CompanyMasterHistorical_LastImportDate.DBName="LastImportDate";
      CompanyMasterHistorical_LastImportDate.LabelDescription="Data ultimo import";
      CompanyMasterHistorical_LastImportDate.StatusBarDescription="Data ultimo import";
      CompanyMasterHistorical_LastImportDate.ToolTipDescription="Data ultimo import";
      CompanyMasterHistorical_LastImportDate.LabelDescriptionID=null;
      CompanyMasterHistorical_LastImportDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_LastImportDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_LastImportDate.Nullable=true;
      CompanyMasterHistorical_LastImportDate.KeyField=false;
      CompanyMasterHistorical_LastImportDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_LastImportDate);

      // CompanyMasterHistorical->MadeDate
      _CompanyMasterHistorical_MadeDate=CompanyMasterHistorical.CreateDatetimeField();
      // MadeDate is the first of the four audit columns. It is built with the datetime factory and
      // is nullable.
      CompanyMasterHistorical_MadeDate.Alias="MadeDate";
      CompanyMasterHistorical_MadeDate.DBName="MadeDate";
      CompanyMasterHistorical_MadeDate.LabelDescription="Data di creazione";
      CompanyMasterHistorical_MadeDate.StatusBarDescription="Data di creazione";
      CompanyMasterHistorical_MadeDate.ToolTipDescription="Data di creazione";
      CompanyMasterHistorical_MadeDate.LabelDescriptionID=null;
      CompanyMasterHistorical_MadeDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_MadeDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_MadeDate.Nullable=true;
      CompanyMasterHistorical_MadeDate.KeyField=false;
      CompanyMasterHistorical_MadeDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_MadeDate);
      // After AddField, the table's MadeDate property is pointed at this same descriptor, giving
      // the column its creation-date role. The field is registered first and then referenced. The
      // same two-step order is used for MadeUser, UpdateDate, UpdateUser and the Version
      // timestamp.
      CompanyMasterHistorical.MadeDate=CompanyMasterHistorical_MadeDate;

      // CompanyMasterHistorical->MadeUser
      _CompanyMasterHistorical_MadeUser=CompanyMasterHistorical.CreateNumericField();
      // MadeUser is a whole-number numeric column. Its type, sign rule, rounding, precision and
      // scale are all set explicitly below, and it is later assigned to the table's MadeUser slot.
      CompanyMasterHistorical_MadeUser.Alias="MadeUser";
      CompanyMasterHistorical_MadeUser.DBName="MadeUser";
      CompanyMasterHistorical_MadeUser.LabelDescription="Utente di creazione";
      CompanyMasterHistorical_MadeUser.StatusBarDescription="Utente di creazione";
      CompanyMasterHistorical_MadeUser.ToolTipDescription="Utente di creazione";
      CompanyMasterHistorical_MadeUser.LabelDescriptionID=null;
      CompanyMasterHistorical_MadeUser.StatusbarDescriptionID=null;
      CompanyMasterHistorical_MadeUser.TooltipDescriptionID=null;
      CompanyMasterHistorical_MadeUser.Nullable=true;
      CompanyMasterHistorical_MadeUser.KeyField=false;
      CompanyMasterHistorical_MadeUser.UnboundField=false;
      // The type is set explicitly to AlrilixDbTypes.Long, as it is for UpdateUser.
      // CorporationStock and CorporationStockPaid use Decimal instead.
      CompanyMasterHistorical_MadeUser.Type=BelriVel.Framework.BaseTypes.AlrilixDbTypes.Long;
      // Zero | Positive leaves out the negative sign. A user value of 0 is accepted, but -1 is
      // not.
      CompanyMasterHistorical_MadeUser.AllowedSigns=AllowedSigns.Zero | AllowedSigns.Positive;
      // All four numeric fields in this table use the Adjust rounding mode.
      CompanyMasterHistorical_MadeUser.Rounding=BelriVel.Framework.BaseTypes.Roundings.Adjust;
      // Ten digits with no decimals allows whole numbers up to 9999999999. That is above
      // 2147483647, the largest 32-bit int, which is why the Long type set above matters.
      CompanyMasterHistorical_MadeUser.PrecisionDigits=10;
      CompanyMasterHistorical_MadeUser.DecimalDigits=0;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_MadeUser);
      // This assigns the creation-user role to the field just added, mirroring the MadeDate
      // assignment.
      CompanyMasterHistorical.MadeUser=CompanyMasterHistorical_MadeUser;

      // CompanyMasterHistorical->ModelCode
      _CompanyMasterHistorical_ModelCode=CompanyMasterHistorical.CreateStringField();
      // ModelCode is required and at most 10 characters long. The short label says only Modello,
      // while the status bar and tooltip texts name the model of the chart of accounts.
      CompanyMasterHistorical_ModelCode.Alias="ModelCode";
      CompanyMasterHistorical_ModelCode.DBName="ModelCode";
      CompanyMasterHistorical_ModelCode.LabelDescription="Modello";
      CompanyMasterHistorical_ModelCode.StatusBarDescription="Modello del piano dei conti";
      CompanyMasterHistorical_ModelCode.ToolTipDescription="Modello del piano dei conti";
      CompanyMasterHistorical_ModelCode.Nullable=false;
      CompanyMasterHistorical_ModelCode.KeyField=false;
      CompanyMasterHistorical_ModelCode.Length=10;
      CompanyMasterHistorical_ModelCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_ModelCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ModelCode);

      // CompanyMasterHistorical->ObligatedSubjectFiscalCode
      _CompanyMasterHistorical_ObligatedSubjectFiscalCode=CompanyMasterHistorical.CreateStringField();
      // ObligatedSubjectFiscalCode is optional, with the same 20-character limit as FiscalCode. A
      // code copied from FiscalCode always fits.
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.Alias="ObligatedSubjectFiscalCode";
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.DBName="ObligatedSubjectFiscalCode";
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.LabelDescription="Codice fiscale soggetto obbligato";
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.StatusBarDescription="Codice fiscale soggetto obbligato";
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.ToolTipDescription="Codice fiscale soggetto obbligato";
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.Nullable=true;
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.KeyField=false;
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.Length=20;
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_ObligatedSubjectFiscalCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ObligatedSubjectFiscalCode);

      // CompanyMasterHistorical->PhysicalPerson
      _CompanyMasterHistorical_PhysicalPerson=CompanyMasterHistorical.CreateBoolField();
      // PhysicalPerson is required and defaults to false by parsing "False", the same way as
      // LargeDistribution. A new row therefore starts as not being a natural person unless told
      // otherwise.
      CompanyMasterHistorical_PhysicalPerson.Alias="PhysicalPerson";
      CompanyMasterHistorical_PhysicalPerson.DBName="PhysicalPerson";
      CompanyMasterHistorical_PhysicalPerson.LabelDescription="Persona fisica";
      CompanyMasterHistorical_PhysicalPerson.StatusBarDescription="Persona fisica";
      CompanyMasterHistorical_PhysicalPerson.ToolTipDescription="Persona fisica";
      CompanyMasterHistorical_PhysicalPerson.LabelDescriptionID=null;
      CompanyMasterHistorical_PhysicalPerson.StatusbarDescriptionID=null;
      CompanyMasterHistorical_PhysicalPerson.TooltipDescriptionID=null;
      CompanyMasterHistorical_PhysicalPerson.Nullable=false;
      CompanyMasterHistorical_PhysicalPerson.KeyField=false;
      CompanyMasterHistorical_PhysicalPerson.UnboundField=false;
      CompanyMasterHistorical_PhysicalPerson.DefaultValue=AlrilixBool.Parse("False");
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_PhysicalPerson);

      // CompanyMasterHistorical->Province
      _CompanyMasterHistorical_Province=CompanyMasterHistorical.CreateStringField();
      // Province is the company's own province. It uses the 3-character limit shared by
      // BirthProvince and ChamberofCommerceProvince.
      CompanyMasterHistorical_Province.Alias="Province";
      CompanyMasterHistorical_Province.DBName="Province";
      CompanyMasterHistorical_Province.LabelDescription="Provincia";
      CompanyMasterHistorical_Province.StatusBarDescription="Provincia";
      CompanyMasterHistorical_Province.ToolTipDescription="Provincia";
      CompanyMasterHistorical_Province.Nullable=true;
      CompanyMasterHistorical_Province.KeyField=false;
      CompanyMasterHistorical_Province.Length=3;
      CompanyMasterHistorical_Province.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_Province.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_Province);

      // CompanyMasterHistorical->REANumber
      _CompanyMasterHistorical_REANumber=CompanyMasterHistorical.CreateStringField();
      // REANumber is optional and 15 characters long, like CoopSocietyRegistrationNumber.
      CompanyMasterHistorical_REANumber.Alias="REANumber";
      CompanyMasterHistorical_REANumber.DBName="REANumber";
      CompanyMasterHistorical_REANumber.LabelDescription="Numero iscrizione REA";
      CompanyMasterHistorical_REANumber.StatusBarDescription="Numero iscrizione REA";
      CompanyMasterHistorical_REANumber.ToolTipDescription="Numero iscrizione REA";
      CompanyMasterHistorical_REANumber.Nullable=true;
      CompanyMasterHistorical_REANumber.KeyField=false;
      CompanyMasterHistorical_REANumber.Length=15;
      CompanyMasterHistorical_REANumber.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_REANumber.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_REANumber);

      // CompanyMasterHistorical->Reserved
      _CompanyMasterHistorical_Reserved=CompanyMasterHistorical.CreateStringField();
      // Reserved is the only field whose three captions are the English word Reserved rather than
      // Italian text. It uses 255 characters, the largest length in this table, which it shares
      // with Address, LegalSortDescription, GroupLeaderCompanyName and
      // GroupLeaderCompanyStateDescription.
      CompanyMasterHistorical_Reserved.Alias="Reserved";
      CompanyMasterHistorical_Reserved.DBName="Reserved";
      CompanyMasterHistorical_Reserved.LabelDescription="Reserved";
      CompanyMasterHistorical_Reserved.StatusBarDescription="Reserved";
      CompanyMasterHistorical_Reserved.ToolTipDescription="Reserved";
      CompanyMasterHistorical_Reserved.Nullable=true;
      CompanyMasterHistorical_Reserved.KeyField=false;
      CompanyMasterHistorical_Reserved.Length=255;
      CompanyMasterHistorical_Reserved.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_Reserved.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_Reserved);

      // CompanyMasterHistorical->SourceApplName
      _CompanyMasterHistorical_SourceApplName=CompanyMasterHistorical.CreateStringField();
      // SourceApplName is optional and holds up to 20 characters. Its label is shorter than its
      // status bar and tooltip texts.
      CompanyMasterHistorical_SourceApplName.Alias="SourceApplName";
      CompanyMasterHistorical_SourceApplName.DBName="SourceApplName";
      CompanyMasterHistorical_SourceApplName.LabelDescription="Nome applicazione di provenienza";
      CompanyMasterHistorical_SourceApplName.StatusBarDescription="Nome dell'applicativo esterno di provenienza";
      CompanyMasterHistorical_SourceApplName.ToolTipDescription="Nome dell'applicativo esterno di provenienza";
      CompanyMasterHistorical_SourceApplName.Nullable=true;
      CompanyMasterHistorical_SourceApplName.KeyField=false;
      CompanyMasterHistorical_SourceApplName.Length=20;
      CompanyMasterHistorical_SourceApplName.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_SourceApplName.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_SourceApplName);

      // CompanyMasterHistorical->SourceApplType
      _CompanyMasterHistorical_SourceApplType=CompanyMasterHistorical.CreateEnumeratedField();
      // SourceApplType is a required enumerated field built on the non-nullable SourceApplType
      // enum. Whenever no value is supplied, the default below is what a row starts with.
      CompanyMasterHistorical_SourceApplType.Alias="SourceApplType";
      CompanyMasterHistorical_SourceApplType.DBName="SourceApplType";
      CompanyMasterHistorical_SourceApplType.LabelDescription="Applicazione di provenienza";
      CompanyMasterHistorical_SourceApplType.StatusBarDescription="Applicazione di provenienza dati";
      CompanyMasterHistorical_SourceApplType.ToolTipDescription="Applicazione di provenienza dati";
      CompanyMasterHistorical_SourceApplType.LabelDescriptionID=null;
      CompanyMasterHistorical_SourceApplType.StatusbarDescriptionID=null;
      CompanyMasterHistorical_SourceApplType.TooltipDescriptionID=null;
      CompanyMasterHistorical_SourceApplType.Nullable=false;
      CompanyMasterHistorical_SourceApplType.KeyField=false;
      CompanyMasterHistorical_SourceApplType.UnboundField=false;
      CompanyMasterHistorical_SourceApplType.EnumeratedType=typeof(SourceApplType);
      // The default is the enum member named e, used as it stands.
      CompanyMasterHistorical_SourceApplType.DefaultValue=SourceApplType.e;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_SourceApplType);

      // CompanyMasterHistorical->SourceCompanyCode
      _CompanyMasterHistorical_SourceCompanyCode=CompanyMasterHistorical.CreateStringField();
      // SourceCompanyCode has the same 10-character limit as CompanyCode, so any company code fits
      // here.
      CompanyMasterHistorical_SourceCompanyCode.Alias="SourceCompanyCode";
      CompanyMasterHistorical_SourceCompanyCode.DBName="SourceCompanyCode";
      CompanyMasterHistorical_SourceCompanyCode.LabelDescription="Codice azienda di origine";
      CompanyMasterHistorical_SourceCompanyCode.StatusBarDescription="Codice azienda di origine";
      CompanyMasterHistorical_SourceCompanyCode.ToolTipDescription="Codice azienda di origine";
      CompanyMasterHistorical_SourceCompanyCode.Nullable=true;
      CompanyMasterHistorical_SourceCompanyCode.KeyField=false;
      CompanyMasterHistorical_SourceCompanyCode.Length=10;
      CompanyMasterHistorical_SourceCompanyCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_SourceCompanyCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_SourceCompanyCode);

      // CompanyMasterHistorical->SourceId
      _CompanyMasterHistorical_SourceId=CompanyMasterHistorical.CreateEnumeratedField();
      // SourceId is required and uses the non-nullable SourceId enum. A new row starts with
      // SourceId.FileASCII unless another member is set.
      CompanyMasterHistorical_SourceId.Alias="SourceId";
      CompanyMasterHistorical_SourceId.DBName="SourceId";
      CompanyMasterHistorical_SourceId.LabelDescription="Tipo origine dati";
      CompanyMasterHistorical_SourceId.StatusBarDescription="Tipo origine dati";
      CompanyMasterHistorical_SourceId.ToolTipDescription="Tipo origine dati";
      CompanyMasterHistorical_SourceId.LabelDescriptionID=null;
      CompanyMasterHistorical_SourceId.StatusbarDescriptionID=null;
      CompanyMasterHistorical_SourceId.TooltipDescriptionID=null;
      CompanyMasterHistorical_SourceId.Nullable=false;
      CompanyMasterHistorical_SourceId.KeyField=false;
      CompanyMasterHistorical_SourceId.UnboundField=false;
      CompanyMasterHistorical_SourceId.EnumeratedType=typeof(SourceId);
      CompanyMasterHistorical_SourceId.DefaultValue=SourceId.FileASCII;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_SourceId);

      // CompanyMasterHistorical->UpdateDate
      _CompanyMasterHistorical_UpdateDate=CompanyMasterHistorical.CreateDatetimeField();
      // UpdateDate is the modification-time counterpart of MadeDate. It has the same datetime
      // factory and nullability, and is assigned to the UpdateDate slot right after AddField.
      CompanyMasterHistorical_UpdateDate.Alias="UpdateDate";
      CompanyMasterHistorical_UpdateDate.DBName="UpdateDate";
      CompanyMasterHistorical_UpdateDate.LabelDescription="Data di modifica";
      CompanyMasterHistorical_UpdateDate.StatusBarDescription="Data di modifica";
      CompanyMasterHistorical_UpdateDate.ToolTipDescription="Data di modifica";
      CompanyMasterHistorical_UpdateDate.LabelDescriptionID=null;
      CompanyMasterHistorical_UpdateDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_UpdateDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_UpdateDate.Nullable=true;
      CompanyMasterHistorical_UpdateDate.KeyField=false;
      CompanyMasterHistorical_UpdateDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_UpdateDate);
      // This assigns the modification-date role to the field just added, following the same order
      // as MadeDate.
      CompanyMasterHistorical.UpdateDate=CompanyMasterHistorical_UpdateDate;

      // CompanyMasterHistorical->UpdateUser
      _CompanyMasterHistorical_UpdateUser=CompanyMasterHistorical.CreateNumericField();
      // UpdateUser copies MadeUser setting for setting. It is a nullable Long with 10 digits and
      // no decimals, zero or positive, so it accepts 0 to 9999999999.
      CompanyMasterHistorical_UpdateUser.Alias="UpdateUser";
      CompanyMasterHistorical_UpdateUser.DBName="UpdateUser";
      CompanyMasterHistorical_UpdateUser.LabelDescription="Utente di modifica";
      CompanyMasterHistorical_UpdateUser.StatusBarDescription="Utente di modifica";
      CompanyMasterHistorical_UpdateUser.ToolTipDescription="Utente di modifica";
      CompanyMasterHistorical_UpdateUser.LabelDescriptionID=null;
      CompanyMasterHistorical_UpdateUser.StatusbarDescriptionID=null;
      CompanyMasterHistorical_UpdateUser.TooltipDescriptionID=null;
      CompanyMasterHistorical_UpdateUser.Nullable=true;
      CompanyMasterHistorical_UpdateUser.KeyField=false;
      CompanyMasterHistorical_UpdateUser.UnboundField=false;
      CompanyMasterHistorical_UpdateUser.Type=BelriVel.Framework.BaseTypes.AlrilixDbTypes.Long;
      CompanyMasterHistorical_UpdateUser.AllowedSigns=AllowedSigns.Zero | AllowedSigns.Positive;
      CompanyMasterHistorical_UpdateUser.Rounding=BelriVel.Framework.BaseTypes.Roundings.Adjust;
      CompanyMasterHistorical_UpdateUser.PrecisionDigits=10;
      CompanyMasterHistorical_UpdateUser.DecimalDigits=0;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_UpdateUser);
      // This assigns the modification-user role. It is the last of the four audit assignments,
      // before the timestamp assignment at the end of the method.
      CompanyMasterHistorical.UpdateUser=CompanyMasterHistorical_UpdateUser;

      // CompanyMasterHistorical->ValidFinalDate
      _CompanyMasterHistorical_ValidFinalDate=CompanyMasterHistorical.CreateDateField();
      // ValidFinalDate is required but not part of the key. Two rows with the same CompanyCode are
      // therefore distinguished by ValidStartDate alone, not by their end dates.
      CompanyMasterHistorical_ValidFinalDate.Alias="ValidFinalDate";
      CompanyMasterHistorical_ValidFinalDate.DBName="ValidFinalDate";
      CompanyMasterHistorical_ValidFinalDate.LabelDescription="Data fine validità";
      CompanyMasterHistorical_ValidFinalDate.StatusBarDescription="Data fine validità";
      CompanyMasterHistorical_ValidFinalDate.ToolTipDescription="Data fine validità";
      CompanyMasterHistorical_ValidFinalDate.LabelDescriptionID=null;
      CompanyMasterHistorical_ValidFinalDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_ValidFinalDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_ValidFinalDate.Nullable=false;
      CompanyMasterHistorical_ValidFinalDate.KeyField=false;
      CompanyMasterHistorical_ValidFinalDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ValidFinalDate);

      // CompanyMasterHistorical->ValidStartDate
      _CompanyMasterHistorical_ValidStartDate=CompanyMasterHistorical.CreateDateField();
      // ValidStartDate is the second key field and the only key field built with the date factory.
      // A company with two history rows has the same CompanyCode in both and a different start
      // date in each.
      CompanyMasterHistorical_ValidStartDate.Alias="ValidStartDate";
      CompanyMasterHistorical_ValidStartDate.DBName="ValidStartDate";
      CompanyMasterHistorical_ValidStartDate.LabelDescription="Data inizio validità";
      CompanyMasterHistorical_ValidStartDate.StatusBarDescription="Data inizio validità";
      CompanyMasterHistorical_ValidStartDate.ToolTipDescription="Data inizio validità";
      CompanyMasterHistorical_ValidStartDate.LabelDescriptionID=null;
      CompanyMasterHistorical_ValidStartDate.StatusbarDescriptionID=null;
      CompanyMasterHistorical_ValidStartDate.TooltipDescriptionID=null;
      CompanyMasterHistorical_ValidStartDate.Nullable=false;
      // With KeyField=true and Nullable=false, this start date completes the composite key
      // alongside CompanyCode.
      CompanyMasterHistorical_ValidStartDate.KeyField=true;
      CompanyMasterHistorical_ValidStartDate.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ValidStartDate);

      // CompanyMasterHistorical->VATRegNo
      _CompanyMasterHistorical_VATRegNo=CompanyMasterHistorical.CreateStringField();
      // VATRegNo is optional and holds up to 20 characters. An 11-digit number, for example,
      // leaves nine positions unused.
      CompanyMasterHistorical_VATRegNo.Alias="VATRegNo";
      CompanyMasterHistorical_VATRegNo.DBName="VATRegNo";
      CompanyMasterHistorical_VATRegNo.LabelDescription="Partita IVA";
      CompanyMasterHistorical_VATRegNo.StatusBarDescription="Partita IVA";
      CompanyMasterHistorical_VATRegNo.ToolTipDescription="Partita IVA";
      CompanyMasterHistorical_VATRegNo.Nullable=true;
      CompanyMasterHistorical_VATRegNo.KeyField=false;
      CompanyMasterHistorical_VATRegNo.Length=20;
      CompanyMasterHistorical_VATRegNo.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_VATRegNo.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_VATRegNo);

      // CompanyMasterHistorical->VATSettlementType
      _CompanyMasterHistorical_VATSettlementType=CompanyMasterHistorical.CreateEnumeratedField();
      // VATSettlementType is required and uses the non-nullable VATSettlementType enum. New rows
      // start with Mensile.
      CompanyMasterHistorical_VATSettlementType.Alias="VATSettlementType";
      CompanyMasterHistorical_VATSettlementType.DBName="VATSettlementType";
      CompanyMasterHistorical_VATSettlementType.LabelDescription="Liquidazione IVA";
      CompanyMasterHistorical_VATSettlementType.StatusBarDescription="Liquidazione IVA";
      CompanyMasterHistorical_VATSettlementType.ToolTipDescription="Liquidazione IVA";
      CompanyMasterHistorical_VATSettlementType.LabelDescriptionID=null;
      CompanyMasterHistorical_VATSettlementType.StatusbarDescriptionID=null;
      CompanyMasterHistorical_VATSettlementType.TooltipDescriptionID=null;
      CompanyMasterHistorical_VATSettlementType.Nullable=false;
      CompanyMasterHistorical_VATSettlementType.KeyField=false;
      CompanyMasterHistorical_VATSettlementType.UnboundField=false;
      CompanyMasterHistorical_VATSettlementType.EnumeratedType=typeof(VATSettlementType);
      CompanyMasterHistorical_VATSettlementType.DefaultValue=VATSettlementType.Mensile;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_VATSettlementType);

      // CompanyMasterHistorical->ZIPCode
      _CompanyMasterHistorical_ZIPCode=CompanyMasterHistorical.CreateStringField();
      // ZIPCode is the company's own postal code. It has the same 10-character limit as
      // BirthZIPCode, and it closes the alphabetical run of fields.
      CompanyMasterHistorical_ZIPCode.Alias="ZIPCode";
      CompanyMasterHistorical_ZIPCode.DBName="ZIPCode";
      CompanyMasterHistorical_ZIPCode.LabelDescription="CAP";
      CompanyMasterHistorical_ZIPCode.StatusBarDescription="CAP";
      CompanyMasterHistorical_ZIPCode.ToolTipDescription="CAP";
      CompanyMasterHistorical_ZIPCode.Nullable=true;
      CompanyMasterHistorical_ZIPCode.KeyField=false;
      CompanyMasterHistorical_ZIPCode.Length=10;
      CompanyMasterHistorical_ZIPCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_ZIPCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_ZIPCode);

      // CompanyMasterHistorical->LegalSortCode
      _CompanyMasterHistorical_LegalSortCode=CompanyMasterHistorical.CreateStringField();
      // LegalSortCode starts the fields that no longer follow alphabetical order. It is optional
      // and 10 characters long, with its text counterpart LegalSortDescription right after it.
      CompanyMasterHistorical_LegalSortCode.Alias="LegalSortCode";
      CompanyMasterHistorical_LegalSortCode.DBName="LegalSortCode";
      CompanyMasterHistorical_LegalSortCode.LabelDescription="Forma giuridica";
      CompanyMasterHistorical_LegalSortCode.StatusBarDescription="Forma giuridica";
      CompanyMasterHistorical_LegalSortCode.ToolTipDescription="Forma giuridica";
      CompanyMasterHistorical_LegalSortCode.Nullable=true;
      CompanyMasterHistorical_LegalSortCode.KeyField=false;
      CompanyMasterHistorical_LegalSortCode.Length=10;
      CompanyMasterHistorical_LegalSortCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_LegalSortCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_LegalSortCode);

      // CompanyMasterHistorical->LegalSortDescription
      _CompanyMasterHistorical_LegalSortDescription=CompanyMasterHistorical.CreateStringField();
      // LegalSortDescription holds the description that goes with LegalSortCode. It allows up to
      // 255 characters and can be empty.
      CompanyMasterHistorical_LegalSortDescription.Alias="LegalSortDescription";
      CompanyMasterHistorical_LegalSortDescription.DBName="LegalSortDescription";
      CompanyMasterHistorical_LegalSortDescription.LabelDescription="Descrizione forma giuridica";
      CompanyMasterHistorical_LegalSortDescription.StatusBarDescription="Descrizione forma giuridica";
      CompanyMasterHistorical_LegalSortDescription.ToolTipDescription="Descrizione forma giuridica";
      CompanyMasterHistorical_LegalSortDescription.Nullable=true;
      CompanyMasterHistorical_LegalSortDescription.KeyField=false;
      CompanyMasterHistorical_LegalSortDescription.Length=255;
      CompanyMasterHistorical_LegalSortDescription.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_LegalSortDescription.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_LegalSortDescription);

      // CompanyMasterHistorical->Ateco2007Code
      _CompanyMasterHistorical_Ateco2007Code=CompanyMasterHistorical.CreateStringField();
      // Ateco2007Code allows six characters, so a six-digit code without separators fits exactly.
      // A dotted form such as 62.01.00 is eight characters and would exceed this length.
      CompanyMasterHistorical_Ateco2007Code.Alias="Ateco2007Code";
      CompanyMasterHistorical_Ateco2007Code.DBName="Ateco2007Code";
      CompanyMasterHistorical_Ateco2007Code.LabelDescription="Codice Ateco 2007";
      CompanyMasterHistorical_Ateco2007Code.StatusBarDescription="Codice Ateco 2007";
      CompanyMasterHistorical_Ateco2007Code.ToolTipDescription="Codice Ateco 2007";
      CompanyMasterHistorical_Ateco2007Code.Nullable=true;
      CompanyMasterHistorical_Ateco2007Code.KeyField=false;
      CompanyMasterHistorical_Ateco2007Code.Length=6;
      CompanyMasterHistorical_Ateco2007Code.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_Ateco2007Code.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_Ateco2007Code);

      // CompanyMasterHistorical->GroupAffiliationFlag
      _CompanyMasterHistorical_GroupAffiliationFlag=CompanyMasterHistorical.CreateBoolField();
      // GroupAffiliationFlag is a required bool. Unlike LargeDistribution and PhysicalPerson, it
      // is given no DefaultValue in this method.
      CompanyMasterHistorical_GroupAffiliationFlag.Alias="GroupAffiliationFlag";
      CompanyMasterHistorical_GroupAffiliationFlag.DBName="GroupAffiliationFlag";
      CompanyMasterHistorical_GroupAffiliationFlag.LabelDescription="Apparteneza ad un gruppo";
      CompanyMasterHistorical_GroupAffiliationFlag.StatusBarDescription="Apparteneza ad un gruppo";
      CompanyMasterHistorical_GroupAffiliationFlag.ToolTipDescription="Apparteneza ad un gruppo";
      CompanyMasterHistorical_GroupAffiliationFlag.LabelDescriptionID=null;
      CompanyMasterHistorical_GroupAffiliationFlag.StatusbarDescriptionID=null;
      CompanyMasterHistorical_GroupAffiliationFlag.TooltipDescriptionID=null;
      CompanyMasterHistorical_GroupAffiliationFlag.Nullable=false;
      CompanyMasterHistorical_GroupAffiliationFlag.KeyField=false;
      CompanyMasterHistorical_GroupAffiliationFlag.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_GroupAffiliationFlag);

      // CompanyMasterHistorical->GroupLeaderCompanyName
      _CompanyMasterHistorical_GroupLeaderCompanyName=CompanyMasterHistorical.CreateStringField();
      // GroupLeaderCompanyName allows up to 255 characters, much more than the 80 allowed for
      // CompanyName.
      CompanyMasterHistorical_GroupLeaderCompanyName.Alias="GroupLeaderCompanyName";
      CompanyMasterHistorical_GroupLeaderCompanyName.DBName="GroupLeaderCompanyName";
      CompanyMasterHistorical_GroupLeaderCompanyName.LabelDescription="Soc. capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyName.StatusBarDescription="Soc. capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyName.ToolTipDescription="Soc. capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyName.Nullable=true;
      CompanyMasterHistorical_GroupLeaderCompanyName.KeyField=false;
      CompanyMasterHistorical_GroupLeaderCompanyName.Length=255;
      CompanyMasterHistorical_GroupLeaderCompanyName.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_GroupLeaderCompanyName.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_GroupLeaderCompanyName);

      // CompanyMasterHistorical->GroupLeaderCompanyStateCode
      _CompanyMasterHistorical_GroupLeaderCompanyStateCode=CompanyMasterHistorical.CreateStringField();
      // GroupLeaderCompanyStateCode allows 10 characters, unlike the 3-character ISO code columns.
      // A code longer than three characters still fits here but would not fit ISOCode.
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.Alias="GroupLeaderCompanyStateCode";
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.DBName="GroupLeaderCompanyStateCode";
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.LabelDescription="Codice paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.StatusBarDescription="Codice paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.ToolTipDescription="Codice paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.Nullable=true;
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.KeyField=false;
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.Length=10;
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_GroupLeaderCompanyStateCode.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_GroupLeaderCompanyStateCode);

      // CompanyMasterHistorical->GroupLeaderCompanyStateDescription
      _CompanyMasterHistorical_GroupLeaderCompanyStateDescription=CompanyMasterHistorical.CreateStringField();
      // GroupLeaderCompanyStateDescription holds the description for GroupLeaderCompanyStateCode
      // and allows up to 255 characters.
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.Alias="GroupLeaderCompanyStateDescription";
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.DBName="GroupLeaderCompanyStateDescription";
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.LabelDescription="Descrizione paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.StatusBarDescription="Descrizione paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.ToolTipDescription="Descrizione paese della capogruppo";
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.Nullable=true;
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.KeyField=false;
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.Length=255;
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_GroupLeaderCompanyStateDescription.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_GroupLeaderCompanyStateDescription);

      // CompanyMasterHistorical->CorporationStock
      _CompanyMasterHistorical_CorporationStock=CompanyMasterHistorical.CreateNumericField();
      // CorporationStock is a required decimal amount. Its type, sign rule, rounding, precision
      // and scale are set below.
      CompanyMasterHistorical_CorporationStock.Alias="CorporationStock";
      CompanyMasterHistorical_CorporationStock.DBName="CorporationStock";
      CompanyMasterHistorical_CorporationStock.LabelDescription="Capitale sociale";
      CompanyMasterHistorical_CorporationStock.StatusBarDescription="Capitale sociale";
      CompanyMasterHistorical_CorporationStock.ToolTipDescription="Capitale sociale";
      CompanyMasterHistorical_CorporationStock.LabelDescriptionID=null;
      CompanyMasterHistorical_CorporationStock.StatusbarDescriptionID=null;
      CompanyMasterHistorical_CorporationStock.TooltipDescriptionID=null;
      CompanyMasterHistorical_CorporationStock.Nullable=false;
      CompanyMasterHistorical_CorporationStock.KeyField=false;
      CompanyMasterHistorical_CorporationStock.UnboundField=false;
      // Decimal is used here instead of Long because the field keeps two fractional digits.
      CompanyMasterHistorical_CorporationStock.Type=BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
      CompanyMasterHistorical_CorporationStock.AllowedSigns=AllowedSigns.Zero | AllowedSigns.Positive;
      CompanyMasterHistorical_CorporationStock.Rounding=BelriVel.Framework.BaseTypes.Roundings.Adjust;
      // With 15 digits in total and 2 after the point, 13 digits remain for the whole part. The
      // largest value is 9999999999999.99, and a value such as 10000.00 uses 7 digits.
      CompanyMasterHistorical_CorporationStock.PrecisionDigits=15;
      CompanyMasterHistorical_CorporationStock.DecimalDigits=2;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CorporationStock);

      // CompanyMasterHistorical->CorporationStockPaid
      _CompanyMasterHistorical_CorporationStockPaid=CompanyMasterHistorical.CreateNumericField();
      // CorporationStockPaid matches CorporationStock setting for setting: required, Decimal, zero
      // or positive, Adjust rounding, 15 digits with 2 decimals. Both columns accept 0 to
      // 9999999999999.99.
      CompanyMasterHistorical_CorporationStockPaid.Alias="CorporationStockPaid";
      CompanyMasterHistorical_CorporationStockPaid.DBName="CorporationStockPaid";
      CompanyMasterHistorical_CorporationStockPaid.LabelDescription="Capitale sociale versato";
      CompanyMasterHistorical_CorporationStockPaid.StatusBarDescription="Capitale sociale versato";
      CompanyMasterHistorical_CorporationStockPaid.ToolTipDescription="Capitale sociale versato";
      CompanyMasterHistorical_CorporationStockPaid.LabelDescriptionID=null;
      CompanyMasterHistorical_CorporationStockPaid.StatusbarDescriptionID=null;
      CompanyMasterHistorical_CorporationStockPaid.TooltipDescriptionID=null;
      CompanyMasterHistorical_CorporationStockPaid.Nullable=false;
      CompanyMasterHistorical_CorporationStockPaid.KeyField=false;
      CompanyMasterHistorical_CorporationStockPaid.UnboundField=false;
      CompanyMasterHistorical_CorporationStockPaid.Type=BelriVel.Framework.BaseTypes.AlrilixDbTypes.Decimal;
      CompanyMasterHistorical_CorporationStockPaid.AllowedSigns=AllowedSigns.Zero | AllowedSigns.Positive;
      CompanyMasterHistorical_CorporationStockPaid.Rounding=BelriVel.Framework.BaseTypes.Roundings.Adjust;
      CompanyMasterHistorical_CorporationStockPaid.PrecisionDigits=15;
      CompanyMasterHistorical_CorporationStockPaid.DecimalDigits=2;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_CorporationStockPaid);

      // CompanyMasterHistorical->Address
      _CompanyMasterHistorical_Address=CompanyMasterHistorical.CreateStringField();
      // Address is an optional 255-character column with the same uppercase-and-digits mask as the
      // other string fields.
      CompanyMasterHistorical_Address.Alias="Address";
      CompanyMasterHistorical_Address.DBName="Address";
      CompanyMasterHistorical_Address.LabelDescription="Indirizzo";
      CompanyMasterHistorical_Address.StatusBarDescription="Indirizzo";
      CompanyMasterHistorical_Address.ToolTipDescription="Indirizzo";
      CompanyMasterHistorical_Address.Nullable=true;
      CompanyMasterHistorical_Address.KeyField=false;
      CompanyMasterHistorical_Address.Length=255;
      CompanyMasterHistorical_Address.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_Address.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_Address);

      // CompanyMasterHistorical->BirthCity
      _CompanyMasterHistorical_BirthCity=CompanyMasterHistorical.CreateStringField();
      // BirthCity is the 100-character name column. BirthCityCode above holds only 4 characters.
      CompanyMasterHistorical_BirthCity.Alias="BirthCity";
      CompanyMasterHistorical_BirthCity.DBName="BirthCity";
      CompanyMasterHistorical_BirthCity.LabelDescription="Comune di nascita";
      CompanyMasterHistorical_BirthCity.StatusBarDescription="Comune di nascita";
      CompanyMasterHistorical_BirthCity.ToolTipDescription="Comune di nascita";
      CompanyMasterHistorical_BirthCity.Nullable=true;
      CompanyMasterHistorical_BirthCity.KeyField=false;
      CompanyMasterHistorical_BirthCity.Length=100;
      CompanyMasterHistorical_BirthCity.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_BirthCity.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_BirthCity);

      // CompanyMasterHistorical->City
      _CompanyMasterHistorical_City=CompanyMasterHistorical.CreateStringField();
      // City is the company's own place name, with the same 100-character limit as BirthCity.
      CompanyMasterHistorical_City.Alias="City";
      CompanyMasterHistorical_City.DBName="City";
      CompanyMasterHistorical_City.LabelDescription="Località";
      CompanyMasterHistorical_City.StatusBarDescription="Località";
      CompanyMasterHistorical_City.ToolTipDescription="Località";
      CompanyMasterHistorical_City.Nullable=true;
      CompanyMasterHistorical_City.KeyField=false;
      CompanyMasterHistorical_City.Length=100;
      CompanyMasterHistorical_City.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_City.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_City);

      // CompanyMasterHistorical->LiquidationCompanyFlag
      _CompanyMasterHistorical_LiquidationCompanyFlag=CompanyMasterHistorical.CreateBoolField();
      // LiquidationCompanyFlag is a required bool with no DefaultValue set here. In that it
      // matches the other flags added after LegalSortCode.
      CompanyMasterHistorical_LiquidationCompanyFlag.Alias="LiquidationCompanyFlag";
      CompanyMasterHistorical_LiquidationCompanyFlag.DBName="LiquidationCompanyFlag";
      CompanyMasterHistorical_LiquidationCompanyFlag.LabelDescription="Società in liquidazione";
      CompanyMasterHistorical_LiquidationCompanyFlag.StatusBarDescription="Società in liquidazione";
      CompanyMasterHistorical_LiquidationCompanyFlag.ToolTipDescription="Società in liquidazione";
      CompanyMasterHistorical_LiquidationCompanyFlag.LabelDescriptionID=null;
      CompanyMasterHistorical_LiquidationCompanyFlag.StatusbarDescriptionID=null;
      CompanyMasterHistorical_LiquidationCompanyFlag.TooltipDescriptionID=null;
      CompanyMasterHistorical_LiquidationCompanyFlag.Nullable=false;
      CompanyMasterHistorical_LiquidationCompanyFlag.KeyField=false;
      CompanyMasterHistorical_LiquidationCompanyFlag.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_LiquidationCompanyFlag);

      // CompanyMasterHistorical->SingleShareholderCompanyFlag
      _CompanyMasterHistorical_SingleShareholderCompanyFlag=CompanyMasterHistorical.CreateBoolField();
      // SingleShareholderCompanyFlag is configured like LiquidationCompanyFlag, differing only in
      // names and captions.
      CompanyMasterHistorical_SingleShareholderCompanyFlag.Alias="SingleShareholderCompanyFlag";
      CompanyMasterHistorical_SingleShareholderCompanyFlag.DBName="SingleShareholderCompanyFlag";
      CompanyMasterHistorical_SingleShareholderCompanyFlag.LabelDescription="Società con socio unico";
      CompanyMasterHistorical_SingleShareholderCompanyFlag.StatusBarDescription="Società con socio unico";
      CompanyMasterHistorical_SingleShareholderCompanyFlag.ToolTipDescription="Società con socio unico";
      CompanyMasterHistorical_SingleShareholderCompanyFlag.LabelDescriptionID=null;
      CompanyMasterHistorical_SingleShareholderCompanyFlag.StatusbarDescriptionID=null;
      CompanyMasterHistorical_SingleShareholderCompanyFlag.TooltipDescriptionID=null;
      CompanyMasterHistorical_SingleShareholderCompanyFlag.Nullable=false;
      CompanyMasterHistorical_SingleShareholderCompanyFlag.KeyField=false;
      CompanyMasterHistorical_SingleShareholderCompanyFlag.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_SingleShareholderCompanyFlag);

      // CompanyMasterHistorical->DirectionCoordinationCompany
      _CompanyMasterHistorical_DirectionCoordinationCompany=CompanyMasterHistorical.CreateStringField();
      // DirectionCoordinationCompany is optional and 80 characters long. Its label is an
      // abbreviated form of the status bar and tooltip texts.
      CompanyMasterHistorical_DirectionCoordinationCompany.Alias="DirectionCoordinationCompany";
      CompanyMasterHistorical_DirectionCoordinationCompany.DBName="DirectionCoordinationCompany";
      CompanyMasterHistorical_DirectionCoordinationCompany.LabelDescription="Soc./Ente esercente attiv. di direz. coord.";
      CompanyMasterHistorical_DirectionCoordinationCompany.StatusBarDescription="Società/Ente esercente attività di direzione e coordinamento";
      CompanyMasterHistorical_DirectionCoordinationCompany.ToolTipDescription="Società/Ente esercente attività di direzione e coordinamento";
      CompanyMasterHistorical_DirectionCoordinationCompany.Nullable=true;
      CompanyMasterHistorical_DirectionCoordinationCompany.KeyField=false;
      CompanyMasterHistorical_DirectionCoordinationCompany.Length=80;
      CompanyMasterHistorical_DirectionCoordinationCompany.AllowedChars=AllowedChars.Uppercase | AllowedChars.Digits;
      CompanyMasterHistorical_DirectionCoordinationCompany.ZeroFilled=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_DirectionCoordinationCompany);

      // CompanyMasterHistorical->OtherDirCoordCompanyFlag
      _CompanyMasterHistorical_OtherDirCoordCompanyFlag=CompanyMasterHistorical.CreateBoolField();
      // OtherDirCoordCompanyFlag is the last bool flag. It is required, and no DefaultValue is set
      // in this method.
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.Alias="OtherDirCoordCompanyFlag";
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.DBName="OtherDirCoordCompanyFlag";
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.LabelDescription="Società sottoposta altrui direz. e coord.";
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.StatusBarDescription="Società sottoposta altrui direzione e coordinamento";
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.ToolTipDescription="Società sottoposta altrui direzione e coordinamento";
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.LabelDescriptionID=null;
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.StatusbarDescriptionID=null;
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.TooltipDescriptionID=null;
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.Nullable=false;
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.KeyField=false;
      CompanyMasterHistorical_OtherDirCoordCompanyFlag.UnboundField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_OtherDirCoordCompanyFlag);

      // CompanyMasterHistorical->Version
      _CompanyMasterHistorical_Version=CompanyMasterHistorical.CreateTimeStampField();
      // Version is the only field created by CreateTimeStampField. It sets no captions,
      // description IDs or UnboundField, only alias, database name, nullability and the key flag.
      CompanyMasterHistorical_Version.Alias="Version";
      CompanyMasterHistorical_Version.DBName="Version";
      CompanyMasterHistorical_Version.Nullable=true;
      CompanyMasterHistorical_Version.KeyField=false;
      CompanyMasterHistorical.AddField(_CompanyMasterHistorical_Version);
      // This assigns the table's timestamp role to Version after AddField, and it is the method's
      // final statement.
      CompanyMasterHistorical.TimeStampField=CompanyMasterHistorical_Version;
}
    #endregion
  }
}
