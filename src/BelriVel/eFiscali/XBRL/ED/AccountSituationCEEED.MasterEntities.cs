/*
 * Builds, in one override, the descriptor for the database table behind a CEE account situation
 * record: its name, its twenty-five fields with their types, lengths, defaults and display texts,
 * and which fields form the key. Every field goes through the same steps: the table's factory
 * creates a typed descriptor, the descriptor is stored in its backing field, its properties are
 * set through a GenericFieldDescriptor cast or the typed accessor, and AddField attaches it to the
 * table. Four string fields are marked as keys, and five boolean flags get a default parsed from
 * the text "False". Five descriptors are also handed to the table's MadeDate, MadeUser,
 * UpdateDate, UpdateUser and TimeStampField properties after being added as ordinary fields.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;

namespace BelriVel.eFiscali.XBRL.ED
{
	public partial class AccountSituationCEEED : EntityDefinition
	{
		#region Entities definition routine

        /// <summary>
        /// Override of the EntityDefinition hook that builds the table layout. The steps run
        /// straight through with no conditions, loops or input, so the resulting table depends only
        /// on the literal values written here. To change or add a column, copy one block and keep
        /// its three phases in order: create the descriptor with the table's factory, configure it,
        /// then pass it to AddField. A descriptor that is configured but never passed to AddField
        /// is kept in its backing field, but the shown code never attaches it to the table.
        /// </summary>
        protected override void MasterEntitiesDefinition()
        {
            // The table descriptor comes from the base class factory and is kept in the backing
            // field. Alias and DBName are set through the IBaseElementDescriptor cast, and both
            // get the same text, so the logical name used in code and the physical table name are
            // identical. Renaming one without the other would make them differ.
            this._AccountSituationCEE = this.CreateTable();
            ((IBaseElementDescriptor) this.AccountSituationCEE).Alias = "AccountSituationCEE";
            ((IBaseElementDescriptor) this.AccountSituationCEE).DBName = "AccountSituationCEE";
            // Description is set directly on the typed table descriptor, without the interface
            // cast used for Alias and DBName. It is an Italian display text, like all the label,
            // status bar and tooltip texts below.
            this.AccountSituationCEE.Description = "Situazione contabile CEE";
            // The table is added to the entity definition before any field exists. Fields are not
            // added here: each one goes to the table object itself through AddField, so the table
            // passed here is filled in afterwards.
            this.AddTable(this._AccountSituationCEE);
            // CompanyCode is the first of the four key fields, and like every key field here it is
            // non-nullable. All four key fields are strings: CompanyCode, CompanyGroupCode,
            // BalanceSheetModelCode and AccountSituationCode. They are not added one after
            // another: the first two are added first and second, and the other two thirteenth and
            // fourteenth.
            this._AccountSituationCEE_CompanyCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).Alias = "CompanyCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).DBName = "CompanyCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).LabelDescription = "Codice azienda";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).StatusBarDescription = "Codice azienda";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).ToolTipDescription = "Codice azienda";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyCode).KeyField = true;
            // Length, AllowedChars and ZeroFilled are set on the typed string accessor, without
            // the GenericFieldDescriptor cast used for the shared properties above. With Length
            // 10, a code such as "AZ01" (4 characters) fits, while an 11-character code exceeds
            // the declared length.
            this.AccountSituationCEE_CompanyCode.Length = 10;
            // Every string field in this table uses AllowedChars.AllConsideringMaiscole and
            // ZeroFilled = false. A new string column that should behave like the others needs the
            // same two settings.
            this.AccountSituationCEE_CompanyCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_CompanyCode.ZeroFilled = false;
            // The backing field is passed to AddField, cast to GenericFieldDescriptor, so every
            // field type goes through the same AddField overload.
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_CompanyCode);
            // CompanyGroupCode is the second key field. Its status bar and tooltip texts are
            // longer than its label, which is a pattern several fields below repeat.
            this._AccountSituationCEE_CompanyGroupCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).Alias = "CompanyGroupCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).DBName = "CompanyGroupCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).LabelDescription = "Gruppo aziende";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).StatusBarDescription = "Gruppo aziende con archivi comuni";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).ToolTipDescription = "Gruppo aziende con archivi comuni";
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_CompanyGroupCode).KeyField = true;
            // At 80 characters, this is the longest key field, eight times the 10 allowed for
            // CompanyCode. Together the four key fields allow up to 10 + 80 + 6 + 10 = 106
            // characters of key text per row.
            this.AccountSituationCEE_CompanyGroupCode.Length = 80;
            this.AccountSituationCEE_CompanyGroupCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_CompanyGroupCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_CompanyGroupCode);
            // DefinitiveHeadingFlag is the first of five boolean fields. The others are
            // DefinitiveSituationFlag, TrueBasilea2Flag, TrueIncomeTaxReturnFlag and
            // ImportedSituationFlag. Unlike the string fields, each boolean field, date field and
            // numeric field also sets the three description IDs to null and UnboundField to false
            // explicitly. The string fields leave those properties as the factory created them.
            this._AccountSituationCEE_DefinitiveHeadingFlag = this.AccountSituationCEE.CreateBoolField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).Alias =
                "DefinitiveHeadingFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).DBName =
                "DefinitiveHeadingFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).LabelDescription =
                "Intestazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).StatusBarDescription =
                "Intestazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).ToolTipDescription =
                "Intestazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveHeadingFlag).DefaultValue =
                (object) AlrilixBool.Parse("False");
            // Before this AddField, the default is set to the value AlrilixBool.Parse returns for
            // the text "False", boxed to object for the DefaultValue property. The field is
            // non-nullable and has this default, as every boolean field in the table does.
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_DefinitiveHeadingFlag);
            // DefinitiveSituationFlag uses exactly the same settings as DefinitiveHeadingFlag:
            // boolean, non-nullable, not a key, bound, and a default parsed from "False". Only its
            // names and texts differ, so a change to one flag's rules usually has to be repeated
            // in the other four boolean blocks.
            this._AccountSituationCEE_DefinitiveSituationFlag = this.AccountSituationCEE.CreateBoolField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).Alias =
                "DefinitiveSituationFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).DBName =
                "DefinitiveSituationFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).LabelDescription =
                "Situazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).StatusBarDescription =
                "Situazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).ToolTipDescription =
                "Situazione definitiva";
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_DefinitiveSituationFlag).DefaultValue =
                (object) AlrilixBool.Parse("False");
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_DefinitiveSituationFlag);
            // LocationCode is a nullable, non-key string with the same length of 10 as
            // CompanyCode. Being nullable, a row can leave it empty, unlike the key fields.
            this._AccountSituationCEE_LocationCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).Alias = "LocationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).DBName = "LocationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).LabelDescription = "Sede";
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).StatusBarDescription = "Sede";
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).ToolTipDescription = "Sede";
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_LocationCode).KeyField = false;
            this.AccountSituationCEE_LocationCode.Length = 10;
            this.AccountSituationCEE_LocationCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_LocationCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_LocationCode);
            // MadeDate is built with CreateDatetimeField, while StartDate and FinalDate below use
            // CreateDateField. It is nullable and has no default set here.
            this._AccountSituationCEE_MadeDate = this.AccountSituationCEE.CreateDatetimeField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).Alias = "MadeDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).DBName = "MadeDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).LabelDescription = "Data di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).StatusBarDescription =
                "Data di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).ToolTipDescription =
                "Data di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeDate).UnboundField = false;
            // This descriptor is added as a normal field first. The next line then also assigns
            // the same descriptor object to the table's MadeDate property, so one object serves
            // both roles.
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_MadeDate);
            // The datetime descriptor is cast to DateFieldDescriptor for the table's MadeDate
            // property. If the field were recreated with a factory whose descriptor cannot be cast
            // to that type, this cast would fail at runtime.
            this.AccountSituationCEE.MadeDate = (DateFieldDescriptor) this.AccountSituationCEE_MadeDate;
            // MadeUser is numeric but stored as AlrilixDbTypes.Integer, with 10 precision digits
            // and 0 decimal digits. A value such as 1234567890 uses all ten digits, while
            // 12345678901 needs eleven and is beyond the declared precision.
            this._AccountSituationCEE_MadeUser = this.AccountSituationCEE.CreateNumericField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).Alias = "MadeUser";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).DBName = "MadeUser";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).LabelDescription = "Utente di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).StatusBarDescription =
                "Utente di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).ToolTipDescription = "Utente di creazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_MadeUser).Type = AlrilixDbTypes.Integer;
            // AllowedSigns PositiveNegativeConsideringZero is a wider setting than the Positive
            // used for AccountingPeriod below. Rounding None and 0 decimal digits keep the field
            // integral.
            this.AccountSituationCEE_MadeUser.AllowedSigns = AllowedSigns.PositiveNegativeConsideringZero;
            this.AccountSituationCEE_MadeUser.Rounding = Roundings.None;
            this.AccountSituationCEE_MadeUser.PrecisionDigits = 10;
            this.AccountSituationCEE_MadeUser.DecimalDigits = 0;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_MadeUser);
            // The typed MadeUser accessor is assigned to the table without a cast, unlike
            // MadeDate, because it is already the type the table property takes. As with MadeDate,
            // AddField runs before this assignment.
            this.AccountSituationCEE.MadeUser = this.AccountSituationCEE_MadeUser;
            // Note is an optional free-text field, nullable and not a key.
            this._AccountSituationCEE_Note = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).Alias = "Note";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).DBName = "Note";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).LabelDescription = "Note";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).StatusBarDescription = "Note";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).ToolTipDescription = "Note";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_Note).KeyField = false;
            // At 255 characters, Note is the longest string field in the table.
            this.AccountSituationCEE_Note.Length = 255;
            this.AccountSituationCEE_Note.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_Note.ZeroFilled = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_Note);
            // TrueBasilea2Flag is the third boolean field, with the same non-nullable,
            // "False"-default settings as the first two. Its texts are the longest labels of any
            // field.
            this._AccountSituationCEE_TrueBasilea2Flag = this.AccountSituationCEE.CreateBoolField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).Alias = "TrueBasilea2Flag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).DBName = "TrueBasilea2Flag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).LabelDescription =
                "Situazione valida per la procedura Basilea2";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).StatusBarDescription =
                "Situazione valida per la procedura Basilea2";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).ToolTipDescription =
                "Situazione valida per la procedura Basilea2";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueBasilea2Flag).DefaultValue =
                (object) AlrilixBool.Parse("False");
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_TrueBasilea2Flag);
            // TrueIncomeTaxReturnFlag is the fourth boolean field and follows the same template:
            // non-nullable, not a key, bound, and a default parsed from "False".
            this._AccountSituationCEE_TrueIncomeTaxReturnFlag = this.AccountSituationCEE.CreateBoolField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).Alias =
                "TrueIncomeTaxReturnFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).DBName =
                "TrueIncomeTaxReturnFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).LabelDescription =
                "Situazione valida per la dichiarazione redditi";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).StatusBarDescription =
                "Situazione valida per la dichiarazione redditi";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).ToolTipDescription =
                "Situazione valida per la dichiarazione redditi";
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_TrueIncomeTaxReturnFlag).DefaultValue =
                (object) AlrilixBool.Parse("False");
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_TrueIncomeTaxReturnFlag);
            // UpdateDate mirrors MadeDate: a nullable datetime field with no default and explicit
            // null description IDs. Like MadeDate, it is also handed to a table property after
            // AddField.
            this._AccountSituationCEE_UpdateDate = this.AccountSituationCEE.CreateDatetimeField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).Alias = "UpdateDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).DBName = "UpdateDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).LabelDescription = "Data di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).StatusBarDescription =
                "Data di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).ToolTipDescription = "Data di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateDate).UnboundField = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_UpdateDate);
            // UpdateDate is cast to DateFieldDescriptor for the table's UpdateDate property, just
            // as MadeDate is. Keeping the same factory, CreateDatetimeField, keeps this cast
            // valid.
            this.AccountSituationCEE.UpdateDate = (DateFieldDescriptor) this.AccountSituationCEE_UpdateDate;
            // UpdateUser repeats MadeUser setting for setting: Integer type, 10 precision digits,
            // 0 decimals, Rounding None and the same AllowedSigns value. It is then assigned to
            // the table's UpdateUser property. If one of these two audit fields changes, the other
            // one usually should match.
            this._AccountSituationCEE_UpdateUser = this.AccountSituationCEE.CreateNumericField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).Alias = "UpdateUser";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).DBName = "UpdateUser";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).LabelDescription = "Utente di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).StatusBarDescription =
                "Utente di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).ToolTipDescription =
                "Utente di modifica";
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_UpdateUser).Type = AlrilixDbTypes.Integer;
            // These are the same sign, rounding and digit settings as MadeUser. With 0 decimal
            // digits, an input such as 42.5 has a fractional part the field does not declare room
            // for.
            this.AccountSituationCEE_UpdateUser.AllowedSigns = AllowedSigns.PositiveNegativeConsideringZero;
            this.AccountSituationCEE_UpdateUser.Rounding = Roundings.None;
            this.AccountSituationCEE_UpdateUser.PrecisionDigits = 10;
            this.AccountSituationCEE_UpdateUser.DecimalDigits = 0;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_UpdateUser);
            this.AccountSituationCEE.UpdateUser = this.AccountSituationCEE_UpdateUser;
            // BalanceSheetModelCode is the third key field: a non-nullable string of at most 6
            // characters. It is the shortest key field.
            this._AccountSituationCEE_BalanceSheetModelCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).Alias =
                "BalanceSheetModelCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).DBName =
                "BalanceSheetModelCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).LabelDescription =
                "Modello Bilancio CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).StatusBarDescription =
                "Codice modello Bilancio CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).ToolTipDescription =
                "Codice modello Bilancio CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetModelCode).KeyField = true;
            // BalanceSheetCodeXBRLLinked below also has a Length of 6, so a value that fits here
            // also fits there.
            this.AccountSituationCEE_BalanceSheetModelCode.Length = 6;
            this.AccountSituationCEE_BalanceSheetModelCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_BalanceSheetModelCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_BalanceSheetModelCode);
            // AccountSituationCode is the fourth and last key field. Since all four key fields
            // together identify a row, the same situation code can appear more than once under a
            // different company, group or balance sheet model. For example, code "S1" under model
            // "M1" and "S1" under model "M2" are two separate rows.
            this._AccountSituationCEE_AccountSituationCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).Alias = "AccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).DBName =
                "AccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).LabelDescription =
                "Codice situazione";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).StatusBarDescription =
                "Codice situazione contabile CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).ToolTipDescription =
                "Codice situazione contabile CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationCode).KeyField = true;
            // Length 10 matches XBRLAccountSituationCode, PreviousXBRLAccountSituationCode and
            // PreviousAccountSituationCode below, so a code copied between any of them fits
            // without exceeding the declared length.
            this.AccountSituationCEE_AccountSituationCode.Length = 10;
            this.AccountSituationCEE_AccountSituationCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_AccountSituationCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_AccountSituationCode);
            // ActivityCode is an optional, non-key string with the shortest length in the table.
            // At 2 characters, "01" fits but "001" does not.
            this._AccountSituationCEE_ActivityCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).Alias = "ActivityCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).DBName = "ActivityCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).LabelDescription =
                "Attività contabile";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).StatusBarDescription =
                "Codice attività contabile";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).ToolTipDescription =
                "Codice attività contabile";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ActivityCode).KeyField = false;
            this.AccountSituationCEE_ActivityCode.Length = 2;
            this.AccountSituationCEE_ActivityCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_ActivityCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_ActivityCode);
            // StartDate uses CreateDateField, not the CreateDatetimeField used for the audit
            // dates. It is non-nullable and gets no default, so a row needs an explicit value for
            // it.
            this._AccountSituationCEE_StartDate = this.AccountSituationCEE.CreateDateField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).Alias = "StartDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).DBName = "StartDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).LabelDescription = "Da data iniziale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).StatusBarDescription = "Data iniziale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).ToolTipDescription = "Data iniziale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_StartDate).UnboundField = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_StartDate);
            // FinalDate has the same settings as StartDate: a non-nullable date field with no
            // default. Nothing in this method relates the two dates to each other.
            this._AccountSituationCEE_FinalDate = this.AccountSituationCEE.CreateDateField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).Alias = "FinalDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).DBName = "FinalDate";
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).LabelDescription = "A data finale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).StatusBarDescription = "Data finale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).ToolTipDescription = "Data finale";
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_FinalDate).UnboundField = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_FinalDate);
            // AccountSituationDescription is non-nullable but not a key. It is the only non-key
            // string field in the table that is non-nullable, so every row must carry a
            // description, while the other non-key strings may be empty.
            this._AccountSituationCEE_AccountSituationDescription =
                this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).Alias =
                "AccountSituationDescription";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).DBName =
                "AccountSituationDescription";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).LabelDescription =
                "Descrizione situazione contabile";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).StatusBarDescription =
                "Descrizione situazione contabile CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).ToolTipDescription =
                "Descrizione situazione contabile CEE";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountSituationDescription).KeyField = false;
            // At 60 characters, the description is shorter than the 80 allowed for
            // CompanyGroupCode.
            this.AccountSituationCEE_AccountSituationDescription.Length = 60;
            this.AccountSituationCEE_AccountSituationDescription.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_AccountSituationDescription.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_AccountSituationDescription);
            // XBRLAccountSituationCode is an optional, non-key string of up to 10 characters.
            this._AccountSituationCEE_XBRLAccountSituationCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).Alias =
                "XBRLAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).DBName =
                "XBRLAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).LabelDescription =
                "Situazione contabile XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).StatusBarDescription =
                "Situazione contabile CEE XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).ToolTipDescription =
                "Situazione contabile CEE XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_XBRLAccountSituationCode).KeyField = false;
            this.AccountSituationCEE_XBRLAccountSituationCode.Length = 10;
            this.AccountSituationCEE_XBRLAccountSituationCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_XBRLAccountSituationCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_XBRLAccountSituationCode);
            // PreviousXBRLAccountSituationCode has the same length, character set and nullability
            // as XBRLAccountSituationCode. Any value held in one fits in the other.
            this._AccountSituationCEE_PreviousXBRLAccountSituationCode =
                this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).Alias =
                "PreviousXBRLAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).DBName =
                "PreviousXBRLAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).LabelDescription =
                "Situazione contabile XBRL prec.";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).StatusBarDescription =
                "Situazione contabile CEE XBRL precedente";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).ToolTipDescription =
                "Situazione contabile CEE XBRL precedente";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousXBRLAccountSituationCode).KeyField = false;
            this.AccountSituationCEE_PreviousXBRLAccountSituationCode.Length = 10;
            // AllowedChars is split across two lines here, but it has the same value as every
            // other string field.
            this.AccountSituationCEE_PreviousXBRLAccountSituationCode.AllowedChars =
                AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_PreviousXBRLAccountSituationCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_PreviousXBRLAccountSituationCode);
            // PreviousAccountSituationCode is nullable and has the same Length of 10 as the key
            // field AccountSituationCode. Only that length match is set here; the method defines
            // no link between the two fields.
            this._AccountSituationCEE_PreviousAccountSituationCode = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).Alias =
                "PreviousAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).DBName =
                "PreviousAccountSituationCode";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).LabelDescription =
                "Codice situazione CEE precedente";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).StatusBarDescription =
                "Codice situazione CEE precedente";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).ToolTipDescription =
                "Codice situazione CEE precedente";
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_PreviousAccountSituationCode).KeyField = false;
            this.AccountSituationCEE_PreviousAccountSituationCode.Length = 10;
            this.AccountSituationCEE_PreviousAccountSituationCode.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_PreviousAccountSituationCode.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_PreviousAccountSituationCode);
            // BalanceSheetCodeXBRLLinked is a nullable, non-key string with the same Length of 6
            // as BalanceSheetModelCode.
            this._AccountSituationCEE_BalanceSheetCodeXBRLLinked = this.AccountSituationCEE.CreateStringField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).Alias =
                "BalanceSheetCodeXBRLLinked";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).DBName =
                "BalanceSheetCodeXBRLLinked";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).LabelDescription =
                "Modello di bilancio XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).StatusBarDescription =
                "Modello di bilancio XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).ToolTipDescription =
                "Modello di bilancio XBRL";
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_BalanceSheetCodeXBRLLinked).KeyField = false;
            this.AccountSituationCEE_BalanceSheetCodeXBRLLinked.Length = 6;
            this.AccountSituationCEE_BalanceSheetCodeXBRLLinked.AllowedChars = AllowedChars.AllConsideringMaiscole;
            this.AccountSituationCEE_BalanceSheetCodeXBRLLinked.ZeroFilled = false;
            this.AccountSituationCEE.AddField(
                (GenericFieldDescriptor) this._AccountSituationCEE_BalanceSheetCodeXBRLLinked);
            // ImportedSituationFlag is the fifth and last boolean field. Like the others, it is
            // non-nullable, not a key, bound, and has a default parsed from "False".
            this._AccountSituationCEE_ImportedSituationFlag = this.AccountSituationCEE.CreateBoolField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).Alias =
                "ImportedSituationFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).DBName =
                "ImportedSituationFlag";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).LabelDescription =
                "Situazione importata";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).StatusBarDescription =
                "Situazione importata";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).ToolTipDescription =
                "Situazione importata";
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).Nullable = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_ImportedSituationFlag).DefaultValue =
                (object) AlrilixBool.Parse("False");
            // As with the other AddField calls, the argument is the backing field cast to
            // GenericFieldDescriptor. Only the closing parenthesis sits on the next line.
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_ImportedSituationFlag
                );
            // AccountingPeriod is a nullable integer field and the only field in the table given a
            // MaxValue. Its label, status bar and tooltip texts are all the same single word.
            this._AccountSituationCEE_AccountingPeriod = this.AccountSituationCEE.CreateNumericField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).Alias = "AccountingPeriod";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).DBName = "AccountingPeriod";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).LabelDescription = "Esercizio";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).StatusBarDescription = "Esercizio";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).ToolTipDescription = "Esercizio";
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).LabelDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).StatusbarDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).TooltipDescriptionID = null;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).KeyField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).UnboundField = false;
            ((GenericFieldDescriptor) this.AccountSituationCEE_AccountingPeriod).Type = AlrilixDbTypes.Integer;
            // AllowedSigns is Positive here, narrower than the setting on the two user fields.
            this.AccountSituationCEE_AccountingPeriod.AllowedSigns = AllowedSigns.Positive;
            // MaxValue is a boxed int. With 6 precision digits the field could hold up to 999999,
            // but the cap of 9999 is the tighter limit: 9999 is allowed, while 10000 has only five
            // digits yet is above MaxValue.
            this.AccountSituationCEE_AccountingPeriod.MaxValue = (object) 9999;
            this.AccountSituationCEE_AccountingPeriod.Rounding = Roundings.None;
            this.AccountSituationCEE_AccountingPeriod.PrecisionDigits = 6;
            this.AccountSituationCEE_AccountingPeriod.DecimalDigits = 0;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_AccountingPeriod);
            // Version is built by CreateTimeStampField and is the last field added. Only Alias,
            // DBName, Nullable and KeyField are set, so it has no display texts and no length or
            // digit settings.
            this._AccountSituationCEE_Version = this.AccountSituationCEE.CreateTimeStampField();
            ((GenericFieldDescriptor) this.AccountSituationCEE_Version).Alias = "Version";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Version).DBName = "Version";
            ((GenericFieldDescriptor) this.AccountSituationCEE_Version).Nullable = true;
            ((GenericFieldDescriptor) this.AccountSituationCEE_Version).KeyField = false;
            this.AccountSituationCEE.AddField((GenericFieldDescriptor) this._AccountSituationCEE_Version);
            // After AddField, the Version descriptor is also assigned to the table's
            // TimeStampField property. It is the fifth descriptor that the table holds both as a
            // field and in a dedicated property.
            this.AccountSituationCEE.TimeStampField = this.AccountSituationCEE_Version;
        }

		#endregion
    }
}
