/*
 * Describes, as framework metadata, two related tables: a taxonomy header keyed by TaxonomyCode,
 * and its tags keyed by TaxonomyCode plus TagName. The constructor sets the entity's names, its
 * description and the linked type names. The three overrides then build the model in stages.
 * MasterEntitiesDefinition creates the header table, PrimaryEntitiesDefinition creates the tag
 * table, and RelationEntitiesDefinition joins them on TaxonomyCode by table alias. Every public
 * descriptor getter calls InternalMakeDefinition with the stage that assigns its backing field
 * before returning that field.
 */
using System;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.ED
{
	/// <summary>
	/// INTaxonomy - Entity Definition
	/// </summary>
	[Serializable]
	public class INTaxonomyED: EntityDefinition
	{
		/// <summary>
		/// Backing field for the header table view. It is assigned only in MasterEntitiesDefinition
		/// and keeps its default null until that method runs.
		/// </summary>
		ITableDescriptorView _INTaxonomy;
		/// <summary>
		/// This getter and the others for the header table call InternalMakeDefinition with the
		/// Masters stage before returning the backing field. Outside code should read descriptors
		/// through these getters, not through the fields.
		/// </summary>
		public ITableDescriptorView INTaxonomy { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy; } }
		/// <summary>
		/// Header key column, also the parent column of the single relation defined below.
		/// </summary>
		StringFieldDescriptor _INTaxonomy_TaxonomyCode;
		public StringFieldDescriptor INTaxonomy_TaxonomyCode { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_TaxonomyCode; } }
		DatetimeFieldDescriptor _INTaxonomy_MadeDate;
		public DatetimeFieldDescriptor INTaxonomy_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_MadeDate; } }
		NumericFieldDescriptor _INTaxonomy_MadeUser;
		public NumericFieldDescriptor INTaxonomy_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_MadeUser; } }
		StringFieldDescriptor _INTaxonomy_TaxonomyDescription;
		public StringFieldDescriptor INTaxonomy_TaxonomyDescription { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_TaxonomyDescription; } }
		DatetimeFieldDescriptor _INTaxonomy_UpdateDate;
		public DatetimeFieldDescriptor INTaxonomy_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_UpdateDate; } }
		NumericFieldDescriptor _INTaxonomy_UpdateUser;
		public NumericFieldDescriptor INTaxonomy_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_UpdateUser; } }
		/// <summary>
		/// Timestamp descriptor that MasterEntitiesDefinition registers as the header table's
		/// TimeStampField.
		/// </summary>
		TimeStampFieldDescriptor _INTaxonomy_Version;
		public TimeStampFieldDescriptor INTaxonomy_Version { get { InternalMakeDefinition(EntityDefinitionStatus.Masters); return _INTaxonomy_Version; } }
		
		/// <summary>
		/// Backing field for the tag table view, assigned only in PrimaryEntitiesDefinition.
		/// </summary>
		ITableDescriptorView _INTaxonomyTag;
		/// <summary>
		/// The tag getters pass the Primaries stage, not Masters, because their backing fields are
		/// filled in PrimaryEntitiesDefinition.
		/// </summary>
		public ITableDescriptorView INTaxonomyTag { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag; } }
		DatetimeFieldDescriptor _INTaxonomyTag_MadeDate;
		public DatetimeFieldDescriptor INTaxonomyTag_MadeDate { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_MadeDate; } }
		NumericFieldDescriptor _INTaxonomyTag_MadeUser;
		public NumericFieldDescriptor INTaxonomyTag_MadeUser { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_MadeUser; } }
		NumericFieldDescriptor _INTaxonomyTag_MaxOccurs;
		public NumericFieldDescriptor INTaxonomyTag_MaxOccurs { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_MaxOccurs; } }
		NumericFieldDescriptor _INTaxonomyTag_MinOccurs;
		public NumericFieldDescriptor INTaxonomyTag_MinOccurs { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_MinOccurs; } }
		StringFieldDescriptor _INTaxonomyTag_TagName;
		public StringFieldDescriptor INTaxonomyTag_TagName { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_TagName; } }
		StringFieldDescriptor _INTaxonomyTag_TagType;
		public StringFieldDescriptor INTaxonomyTag_TagType { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_TagType; } }
		/// <summary>
		/// Tag-side TaxonomyCode. It is part of the tag key and is the child column of the relation
		/// to the header table.
		/// </summary>
		StringFieldDescriptor _INTaxonomyTag_TaxonomyCode;
		public StringFieldDescriptor INTaxonomyTag_TaxonomyCode { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_TaxonomyCode; } }
		DatetimeFieldDescriptor _INTaxonomyTag_UpdateDate;
		public DatetimeFieldDescriptor INTaxonomyTag_UpdateDate { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_UpdateDate; } }
		NumericFieldDescriptor _INTaxonomyTag_UpdateUser;
		public NumericFieldDescriptor INTaxonomyTag_UpdateUser { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_UpdateUser; } }
		BoolFieldDescriptor _INTaxonomyTag_Abstract;
		public BoolFieldDescriptor INTaxonomyTag_Abstract { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_Abstract; } }
		BoolFieldDescriptor _INTaxonomyTag_Custom;
		public BoolFieldDescriptor INTaxonomyTag_Custom { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_Custom; } }
		StringFieldDescriptor _INTaxonomyTag_OrdinaryItemCode;
		public StringFieldDescriptor INTaxonomyTag_OrdinaryItemCode { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_OrdinaryItemCode; } }
		StringFieldDescriptor _INTaxonomyTag_AbbreviatedItemCode;
		public StringFieldDescriptor INTaxonomyTag_AbbreviatedItemCode { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_AbbreviatedItemCode; } }
		StringFieldDescriptor _INTaxonomyTag_MicroItemCode;
		public StringFieldDescriptor INTaxonomyTag_MicroItemCode { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_MicroItemCode; } }
		/// <summary>
		/// Timestamp descriptor that PrimaryEntitiesDefinition registers as the tag table's
		/// TimeStampField.
		/// </summary>
		TimeStampFieldDescriptor _INTaxonomyTag_Version;
		public TimeStampFieldDescriptor INTaxonomyTag_Version { get { InternalMakeDefinition(EntityDefinitionStatus.Primaries); return _INTaxonomyTag_Version; } }
		
		/// <summary>
		/// Only identity and naming values are set here. Tables, fields and relations are built
		/// later by the stage overrides, so no descriptor backing field is assigned yet when the
		/// constructor returns.
		/// </summary>
		public INTaxonomyED(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
			#region Main
			// BaseName matches the header table alias and DBName set in MasterEntitiesDefinition.
			BaseName = "INTaxonomy";
			BaseNamespace = "BelriVel.eFiscali.XBRL";
			// EntityName repeats this class's full type name as a string, so it must be edited by
			// hand if the class is renamed or moved.
			EntityName = "BelriVel.eFiscali.XBRL.ED.INTaxonomyED";
			// The business, data layer and dataset types are named only by full-name strings.
			// Renaming or moving those types breaks the link without any compile-time error.
			BusinessName = "BelriVel.eFiscali.XBRL.BS.INTaxonomyBS";
			DataLayerName = "BelriVel.eFiscali.XBRL.DL.INTaxonomyDL";
			DataSetName = "BelriVel.eFiscali.XBRL.DL.INTaxonomyDataSet";

            // Namespace string for the technical objects, kept as text like the type names above.
            TechnicalObjectsNamespace = "BelriVel.eFiscali.XBRL.Objects";
			Description = @"Tassonomia Nota Integrativa";

			// StaticData is set to false for this entity.
			StaticData = false;
			#endregion Main
		}

		/// <summary>Master entities definition</summary>
		protected override void MasterEntitiesDefinition()
		{
			#region INTaxonomy
			#region Table INTaxonomy
			// The table view is created first, configured through the public getter, and only then
			// handed to AddTable. The same create, configure, add order is used for every field
			// below.
			_INTaxonomy = CreateTable();
			// This alias is the string that CreateRelation uses to find the parent table. Changing
			// it means changing the first argument of CreateRelation to match.
			INTaxonomy.Alias = "INTaxonomy";
			// DBName is the physical table name. It is set separately from Alias, so the two can
			// differ.
			INTaxonomy.DBName = "INTaxonomy";
			INTaxonomy.Description = @"TODO";

			// Registers the configured table with the entity.
			base.AddTable(_INTaxonomy);
			#endregion Table INTaxonomy

			#region Field INTaxonomy.TaxonomyCode
			// Fields are created through the owning table's factory methods (CreateStringField,
			// CreateDatetimeField, and so on) and then attached with AddField on that same table.
			_INTaxonomy_TaxonomyCode = INTaxonomy.CreateStringField();
			INTaxonomy_TaxonomyCode.Alias = "TaxonomyCode";
			INTaxonomy_TaxonomyCode.DBName = "TaxonomyCode";
			INTaxonomy_TaxonomyCode.LabelDescription = @"Codice tassonomia";
			INTaxonomy_TaxonomyCode.StatusBarDescription = @"Codice tassonomia";
			INTaxonomy_TaxonomyCode.ToolTipDescription = @"Codice tassonomia";
			// Non-nullable and flagged as key, so every header row needs a TaxonomyCode and that
			// code alone identifies the row.
			INTaxonomy_TaxonomyCode.Nullable = false;
			INTaxonomy_TaxonomyCode.KeyField = true;
			// 50 characters, the same length as INTaxonomyTag.TaxonomyCode. The two columns are
			// joined by the relation, so they should be resized together.
			INTaxonomy_TaxonomyCode.Length = 50;
			// Characters are restricted with AllowedChars.Visibili, and ZeroFilled false leaves
			// the code without zero padding.
			INTaxonomy_TaxonomyCode.AllowedChars = AllowedChars.Visibili;
			INTaxonomy_TaxonomyCode.ZeroFilled = false;

			INTaxonomy.AddField(_INTaxonomy_TaxonomyCode);
			#endregion Field INTaxonomy.TaxonomyCode

			#region Field INTaxonomy.MadeDate
			// Creation timestamp column. It is nullable and not part of the key.
			_INTaxonomy_MadeDate = INTaxonomy.CreateDatetimeField();
			INTaxonomy_MadeDate.Alias = "MadeDate";
			INTaxonomy_MadeDate.DBName = "MadeDate";
			INTaxonomy_MadeDate.LabelDescription = @"Data di creazione";
			INTaxonomy_MadeDate.StatusBarDescription = @"Data di creazione";
			INTaxonomy_MadeDate.ToolTipDescription = @"Data di creazione";
			// The three description IDs are left null, so only the literal label, status bar and
			// tooltip texts above are set for this field.
			INTaxonomy_MadeDate.LabelDescriptionID = null;
			INTaxonomy_MadeDate.StatusbarDescriptionID = null;
			INTaxonomy_MadeDate.TooltipDescriptionID = null;
			INTaxonomy_MadeDate.Nullable = true;
			INTaxonomy_MadeDate.KeyField = false;
			INTaxonomy_MadeDate.UnboundField = false;

			INTaxonomy.AddField(_INTaxonomy_MadeDate);
			#endregion Field INTaxonomy.MadeDate

			#region Field INTaxonomy.MadeUser
			// Creation user column, stored as a whole number.
			_INTaxonomy_MadeUser = INTaxonomy.CreateNumericField();
			INTaxonomy_MadeUser.Alias = "MadeUser";
			INTaxonomy_MadeUser.DBName = "MadeUser";
			INTaxonomy_MadeUser.LabelDescription = @"Utente di creazione";
			INTaxonomy_MadeUser.StatusBarDescription = @"Utente di creazione";
			INTaxonomy_MadeUser.ToolTipDescription = @"Utente di creazione";
			INTaxonomy_MadeUser.LabelDescriptionID = null;
			INTaxonomy_MadeUser.StatusbarDescriptionID = null;
			INTaxonomy_MadeUser.TooltipDescriptionID = null;
			INTaxonomy_MadeUser.Nullable = true;
			INTaxonomy_MadeUser.KeyField = false;
			INTaxonomy_MadeUser.UnboundField = false;
			// For the Integer type, PrecisionDigits 10 and DecimalDigits 0 leave all ten digits
			// for the integer part. For example, a value of 12 is stored as is, and there is no
			// fractional part to round (Rounding is None). Signs are limited by
			// AllowedSigns.PositiveZero.
			INTaxonomy_MadeUser.Type = AlrilixDbTypes.Integer;
			INTaxonomy_MadeUser.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomy_MadeUser.Rounding = Roundings.None;
			INTaxonomy_MadeUser.PrecisionDigits = 10;
			INTaxonomy_MadeUser.DecimalDigits = 0;

			INTaxonomy.AddField(_INTaxonomy_MadeUser);
			#endregion Field INTaxonomy.MadeUser

			#region Field INTaxonomy.TaxonomyDescription
			// Descriptive text for the taxonomy, up to 255 characters.
			_INTaxonomy_TaxonomyDescription = INTaxonomy.CreateStringField();
			INTaxonomy_TaxonomyDescription.Alias = "TaxonomyDescription";
			INTaxonomy_TaxonomyDescription.DBName = "TaxonomyDescription";
			INTaxonomy_TaxonomyDescription.LabelDescription = @"Descrizione tassonomia";
			INTaxonomy_TaxonomyDescription.StatusBarDescription = @"Descrizione tassonomia";
			INTaxonomy_TaxonomyDescription.ToolTipDescription = @"Descrizione tassonomia";
			// Required even though it is not a key, so a header row cannot be saved without a
			// description.
			INTaxonomy_TaxonomyDescription.Nullable = false;
			INTaxonomy_TaxonomyDescription.KeyField = false;
			INTaxonomy_TaxonomyDescription.Length = 255;
			INTaxonomy_TaxonomyDescription.AllowedChars = AllowedChars.Visibili;
			INTaxonomy_TaxonomyDescription.ZeroFilled = false;

			INTaxonomy.AddField(_INTaxonomy_TaxonomyDescription);
			#endregion Field INTaxonomy.TaxonomyDescription

			#region Field INTaxonomy.UpdateDate
			_INTaxonomy_UpdateDate = INTaxonomy.CreateDatetimeField();
			INTaxonomy_UpdateDate.Alias = "UpdateDate";
			INTaxonomy_UpdateDate.DBName = "UpdateDate";
			INTaxonomy_UpdateDate.LabelDescription = @"Data modifica";
			INTaxonomy_UpdateDate.StatusBarDescription = @"Data modifica";
			INTaxonomy_UpdateDate.ToolTipDescription = @"Data modifica";
			INTaxonomy_UpdateDate.LabelDescriptionID = null;
			INTaxonomy_UpdateDate.StatusbarDescriptionID = null;
			INTaxonomy_UpdateDate.TooltipDescriptionID = null;
			INTaxonomy_UpdateDate.Nullable = true;
			INTaxonomy_UpdateDate.KeyField = false;
			INTaxonomy_UpdateDate.UnboundField = false;

			INTaxonomy.AddField(_INTaxonomy_UpdateDate);
			// After AddField, the same descriptor is also assigned to the table's UpdateDate slot,
			// giving it that role on the table.
			INTaxonomy.UpdateDate = INTaxonomy_UpdateDate;
			#endregion Field INTaxonomy.UpdateDate

			#region Field INTaxonomy.UpdateUser
			_INTaxonomy_UpdateUser = INTaxonomy.CreateNumericField();
			INTaxonomy_UpdateUser.Alias = "UpdateUser";
			INTaxonomy_UpdateUser.DBName = "UpdateUser";
			INTaxonomy_UpdateUser.LabelDescription = @"Utente modifica";
			INTaxonomy_UpdateUser.StatusBarDescription = @"Utente modifica";
			INTaxonomy_UpdateUser.ToolTipDescription = @"Utente modifica";
			INTaxonomy_UpdateUser.LabelDescriptionID = null;
			INTaxonomy_UpdateUser.StatusbarDescriptionID = null;
			INTaxonomy_UpdateUser.TooltipDescriptionID = null;
			INTaxonomy_UpdateUser.Nullable = true;
			INTaxonomy_UpdateUser.KeyField = false;
			INTaxonomy_UpdateUser.UnboundField = false;
			INTaxonomy_UpdateUser.Type = AlrilixDbTypes.Integer;
			INTaxonomy_UpdateUser.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomy_UpdateUser.Rounding = Roundings.None;
			INTaxonomy_UpdateUser.PrecisionDigits = 10;
			INTaxonomy_UpdateUser.DecimalDigits = 0;

			INTaxonomy.AddField(_INTaxonomy_UpdateUser);
			// Assigned as the table's UpdateUser slot once it has been added, as with UpdateDate
			// above.
			INTaxonomy.UpdateUser = INTaxonomy_UpdateUser;
			#endregion Field INTaxonomy.UpdateUser

			#region Field INTaxonomy.Version
			// Timestamp column named Version. It is nullable and not a key.
			_INTaxonomy_Version = INTaxonomy.CreateTimeStampField();
			INTaxonomy_Version.Alias = "Version";
			INTaxonomy_Version.DBName = "Version";
			INTaxonomy_Version.Nullable = true;
			INTaxonomy_Version.KeyField = false;

			INTaxonomy.AddField(_INTaxonomy_Version);
			// Registered as the table's TimeStampField, the property that holds the table's
			// timestamp descriptor.
			INTaxonomy.TimeStampField = INTaxonomy_Version;
			#endregion Field INTaxonomy.Version

			#endregion INTaxonomy
		}

		/// <summary>Primary entities definition</summary>
		protected override void PrimaryEntitiesDefinition()
		{
			#region INTaxonomyTag
			#region Table INTaxonomyTag - Tag tassonomia Nota Integrativa
			// The tag table is built in the Primaries stage with the same create, configure and
			// AddTable order as the header table.
			_INTaxonomyTag = CreateTable();
			INTaxonomyTag.Alias = "INTaxonomyTag";
			// The tag table's alias and DBName are both INTaxonomyTag. The alias is the second
			// argument to CreateRelation.
			INTaxonomyTag.DBName = "INTaxonomyTag";
			INTaxonomyTag.Description = @"Tag tassonomia Nota Integrativa";

			base.AddTable(_INTaxonomyTag);
			#endregion Table INTaxonomyTag

			#region Field INTaxonomyTag.MadeDate
			_INTaxonomyTag_MadeDate = INTaxonomyTag.CreateDatetimeField();
			INTaxonomyTag_MadeDate.Alias = "MadeDate";
			INTaxonomyTag_MadeDate.DBName = "MadeDate";
			INTaxonomyTag_MadeDate.LabelDescription = @"Data di creazione";
			INTaxonomyTag_MadeDate.StatusBarDescription = @"Data di creazione";
			INTaxonomyTag_MadeDate.ToolTipDescription = @"Data di creazione";
			INTaxonomyTag_MadeDate.LabelDescriptionID = null;
			INTaxonomyTag_MadeDate.StatusbarDescriptionID = null;
			INTaxonomyTag_MadeDate.TooltipDescriptionID = null;
			INTaxonomyTag_MadeDate.Nullable = true;
			INTaxonomyTag_MadeDate.KeyField = false;
			INTaxonomyTag_MadeDate.UnboundField = false;

			// The creation date is added and then assigned to the table's MadeDate slot.
			INTaxonomyTag.AddField(_INTaxonomyTag_MadeDate);
			INTaxonomyTag.MadeDate = INTaxonomyTag_MadeDate;
			#endregion Field INTaxonomyTag.MadeDate

			#region Field INTaxonomyTag.MadeUser
			_INTaxonomyTag_MadeUser = INTaxonomyTag.CreateNumericField();
			INTaxonomyTag_MadeUser.Alias = "MadeUser";
			INTaxonomyTag_MadeUser.DBName = "MadeUser";
			INTaxonomyTag_MadeUser.LabelDescription = @"Utente di creazione";
			INTaxonomyTag_MadeUser.StatusBarDescription = @"Utente di creazione";
			INTaxonomyTag_MadeUser.ToolTipDescription = @"Utente di creazione";
			INTaxonomyTag_MadeUser.LabelDescriptionID = null;
			INTaxonomyTag_MadeUser.StatusbarDescriptionID = null;
			INTaxonomyTag_MadeUser.TooltipDescriptionID = null;
			INTaxonomyTag_MadeUser.Nullable = true;
			INTaxonomyTag_MadeUser.KeyField = false;
			INTaxonomyTag_MadeUser.UnboundField = false;
			INTaxonomyTag_MadeUser.Type = AlrilixDbTypes.Integer;
			INTaxonomyTag_MadeUser.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomyTag_MadeUser.Rounding = Roundings.None;
			INTaxonomyTag_MadeUser.PrecisionDigits = 10;
			INTaxonomyTag_MadeUser.DecimalDigits = 0;

			INTaxonomyTag.AddField(_INTaxonomyTag_MadeUser);
			// The creation user is given the table's MadeUser slot, in the same way that
			// UpdateUser is handled further down.
			INTaxonomyTag.MadeUser = INTaxonomyTag_MadeUser;
			#endregion Field INTaxonomyTag.MadeUser

			#region Field INTaxonomyTag.MaxOccurs
			// Upper occurrence bound for a tag. It is nullable, so a row can have no upper bound
			// stored. Its numeric rules match MinOccurs.
			_INTaxonomyTag_MaxOccurs = INTaxonomyTag.CreateNumericField();
			INTaxonomyTag_MaxOccurs.Alias = "MaxOccurs";
			INTaxonomyTag_MaxOccurs.DBName = "MaxOccurs";
			INTaxonomyTag_MaxOccurs.LabelDescription = @"Occorrenze massime";
			INTaxonomyTag_MaxOccurs.StatusBarDescription = @"Occorrenze massime";
			INTaxonomyTag_MaxOccurs.ToolTipDescription = @"Occorrenze massime";
			INTaxonomyTag_MaxOccurs.LabelDescriptionID = null;
			INTaxonomyTag_MaxOccurs.StatusbarDescriptionID = null;
			INTaxonomyTag_MaxOccurs.TooltipDescriptionID = null;
			// MaxOccurs may be null, unlike MinOccurs below.
			INTaxonomyTag_MaxOccurs.Nullable = true;
			INTaxonomyTag_MaxOccurs.KeyField = false;
			INTaxonomyTag_MaxOccurs.UnboundField = false;
			INTaxonomyTag_MaxOccurs.Type = AlrilixDbTypes.Integer;
			INTaxonomyTag_MaxOccurs.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomyTag_MaxOccurs.Rounding = Roundings.None;
			INTaxonomyTag_MaxOccurs.PrecisionDigits = 10;
			INTaxonomyTag_MaxOccurs.DecimalDigits = 0;

			INTaxonomyTag.AddField(_INTaxonomyTag_MaxOccurs);
			#endregion Field INTaxonomyTag.MaxOccurs

			#region Field INTaxonomyTag.MinOccurs
			// Lower occurrence bound. Same Integer, sign and ten-digit settings as MaxOccurs.
			_INTaxonomyTag_MinOccurs = INTaxonomyTag.CreateNumericField();
			INTaxonomyTag_MinOccurs.Alias = "MinOccurs";
			INTaxonomyTag_MinOccurs.DBName = "MinOccurs";
			INTaxonomyTag_MinOccurs.LabelDescription = @"Occorrenze minime";
			INTaxonomyTag_MinOccurs.StatusBarDescription = @"Occorrenze minime";
			INTaxonomyTag_MinOccurs.ToolTipDescription = @"Occorrenze minime";
			INTaxonomyTag_MinOccurs.LabelDescriptionID = null;
			INTaxonomyTag_MinOccurs.StatusbarDescriptionID = null;
			INTaxonomyTag_MinOccurs.TooltipDescriptionID = null;
			// Required, so every tag row carries a MinOccurs value. There is no DefaultValue, so
			// it must be supplied on insert.
			INTaxonomyTag_MinOccurs.Nullable = false;
			INTaxonomyTag_MinOccurs.KeyField = false;
			INTaxonomyTag_MinOccurs.UnboundField = false;
			INTaxonomyTag_MinOccurs.Type = AlrilixDbTypes.Integer;
			INTaxonomyTag_MinOccurs.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomyTag_MinOccurs.Rounding = Roundings.None;
			INTaxonomyTag_MinOccurs.PrecisionDigits = 10;
			INTaxonomyTag_MinOccurs.DecimalDigits = 0;

			INTaxonomyTag.AddField(_INTaxonomyTag_MinOccurs);
			#endregion Field INTaxonomyTag.MinOccurs

			#region Field INTaxonomyTag.TagName
			// Tag name, up to 255 characters.
			_INTaxonomyTag_TagName = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_TagName.Alias = "TagName";
			INTaxonomyTag_TagName.DBName = "TagName";
			INTaxonomyTag_TagName.LabelDescription = @"Nome tag";
			INTaxonomyTag_TagName.StatusBarDescription = @"Nome tag";
			INTaxonomyTag_TagName.ToolTipDescription = @"Nome tag";
			INTaxonomyTag_TagName.Nullable = false;
			// TagName and TaxonomyCode together form the tag key. For example, tag "t1" can appear
			// once under taxonomy "A" and again under taxonomy "B", but not twice under "A".
			INTaxonomyTag_TagName.KeyField = true;
			INTaxonomyTag_TagName.Length = 255;
			INTaxonomyTag_TagName.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_TagName.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_TagName);
			#endregion Field INTaxonomyTag.TagName

			#region Field INTaxonomyTag.TagType
			// Data type text for the tag. It is optional and limited to 50 characters.
			_INTaxonomyTag_TagType = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_TagType.Alias = "TagType";
			INTaxonomyTag_TagType.DBName = "TagType";
			INTaxonomyTag_TagType.LabelDescription = @"Tipo data tag";
			INTaxonomyTag_TagType.StatusBarDescription = @"Tipo data tag";
			INTaxonomyTag_TagType.ToolTipDescription = @"Tipo data tag";
			INTaxonomyTag_TagType.Nullable = true;
			INTaxonomyTag_TagType.KeyField = false;
			INTaxonomyTag_TagType.Length = 50;
			INTaxonomyTag_TagType.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_TagType.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_TagType);
			#endregion Field INTaxonomyTag.TagType

			#region Field INTaxonomyTag.TaxonomyCode
			// Parent reference to the header table's key column, with the same 50-character length
			// and character rule.
			_INTaxonomyTag_TaxonomyCode = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_TaxonomyCode.Alias = "TaxonomyCode";
			INTaxonomyTag_TaxonomyCode.DBName = "TaxonomyCode";
			INTaxonomyTag_TaxonomyCode.LabelDescription = @"Codice tassonomia";
			INTaxonomyTag_TaxonomyCode.StatusBarDescription = @"Codice tassonomia";
			INTaxonomyTag_TaxonomyCode.ToolTipDescription = @"Codice tassonomia";
			INTaxonomyTag_TaxonomyCode.Nullable = false;
			// It is a key field here as well as the relation's child column. A tag therefore
			// belongs to exactly one taxonomy, and its key cannot be null.
			INTaxonomyTag_TaxonomyCode.KeyField = true;
			INTaxonomyTag_TaxonomyCode.Length = 50;
			INTaxonomyTag_TaxonomyCode.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_TaxonomyCode.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_TaxonomyCode);
			#endregion Field INTaxonomyTag.TaxonomyCode

			#region Field INTaxonomyTag.UpdateDate
			_INTaxonomyTag_UpdateDate = INTaxonomyTag.CreateDatetimeField();
			INTaxonomyTag_UpdateDate.Alias = "UpdateDate";
			INTaxonomyTag_UpdateDate.DBName = "UpdateDate";
			INTaxonomyTag_UpdateDate.LabelDescription = @"Data modifica";
			INTaxonomyTag_UpdateDate.StatusBarDescription = @"Data modifica";
			INTaxonomyTag_UpdateDate.ToolTipDescription = @"Data modifica";
			INTaxonomyTag_UpdateDate.LabelDescriptionID = null;
			INTaxonomyTag_UpdateDate.StatusbarDescriptionID = null;
			INTaxonomyTag_UpdateDate.TooltipDescriptionID = null;
			INTaxonomyTag_UpdateDate.Nullable = true;
			INTaxonomyTag_UpdateDate.KeyField = false;
			INTaxonomyTag_UpdateDate.UnboundField = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_UpdateDate);
			// Assigned to the tag table's UpdateDate slot after it has been added, mirroring the
			// header table.
			INTaxonomyTag.UpdateDate = INTaxonomyTag_UpdateDate;
			#endregion Field INTaxonomyTag.UpdateDate

			#region Field INTaxonomyTag.UpdateUser
			_INTaxonomyTag_UpdateUser = INTaxonomyTag.CreateNumericField();
			INTaxonomyTag_UpdateUser.Alias = "UpdateUser";
			INTaxonomyTag_UpdateUser.DBName = "UpdateUser";
			INTaxonomyTag_UpdateUser.LabelDescription = @"Utente modifica";
			INTaxonomyTag_UpdateUser.StatusBarDescription = @"Utente modifica";
			INTaxonomyTag_UpdateUser.ToolTipDescription = @"Utente modifica";
			INTaxonomyTag_UpdateUser.LabelDescriptionID = null;
			INTaxonomyTag_UpdateUser.StatusbarDescriptionID = null;
			INTaxonomyTag_UpdateUser.TooltipDescriptionID = null;
			INTaxonomyTag_UpdateUser.Nullable = true;
			INTaxonomyTag_UpdateUser.KeyField = false;
			INTaxonomyTag_UpdateUser.UnboundField = false;
			INTaxonomyTag_UpdateUser.Type = AlrilixDbTypes.Integer;
			INTaxonomyTag_UpdateUser.AllowedSigns = AllowedSigns.PositiveZero;
			INTaxonomyTag_UpdateUser.Rounding = Roundings.None;
			INTaxonomyTag_UpdateUser.PrecisionDigits = 10;
			INTaxonomyTag_UpdateUser.DecimalDigits = 0;

			INTaxonomyTag.AddField(_INTaxonomyTag_UpdateUser);
			// Assigned to the tag table's UpdateUser slot after it has been added.
			INTaxonomyTag.UpdateUser = INTaxonomyTag_UpdateUser;
			#endregion Field INTaxonomyTag.UpdateUser

			#region Field INTaxonomyTag.Abstract
			// Required boolean flag. The default below means rows created without a value start as
			// False.
			_INTaxonomyTag_Abstract = INTaxonomyTag.CreateBoolField();
			INTaxonomyTag_Abstract.Alias = "Abstract";
			INTaxonomyTag_Abstract.DBName = "Abstract";
			INTaxonomyTag_Abstract.LabelDescription = @"Astratto";
			INTaxonomyTag_Abstract.StatusBarDescription = @"Astratto";
			INTaxonomyTag_Abstract.ToolTipDescription = @"Astratto";
			INTaxonomyTag_Abstract.LabelDescriptionID = null;
			INTaxonomyTag_Abstract.StatusbarDescriptionID = null;
			INTaxonomyTag_Abstract.TooltipDescriptionID = null;
			INTaxonomyTag_Abstract.Nullable = false;
			INTaxonomyTag_Abstract.KeyField = false;
			INTaxonomyTag_Abstract.UnboundField = false;
			// The default comes from parsing the literal "False" with AlrilixBool.Parse, not from
			// a constant.
			INTaxonomyTag_Abstract.DefaultValue = AlrilixBool.Parse(@"False");

			INTaxonomyTag.AddField(_INTaxonomyTag_Abstract);
			#endregion Field INTaxonomyTag.Abstract

			#region Field INTaxonomyTag.Custom
			// Second required boolean flag, also defaulting to the parsed value False.
			_INTaxonomyTag_Custom = INTaxonomyTag.CreateBoolField();
			INTaxonomyTag_Custom.Alias = "Custom";
			INTaxonomyTag_Custom.DBName = "Custom";
			INTaxonomyTag_Custom.LabelDescription = @"Personalizzato";
			INTaxonomyTag_Custom.StatusBarDescription = @"Personalizzato";
			INTaxonomyTag_Custom.ToolTipDescription = @"Personalizzato";
			INTaxonomyTag_Custom.LabelDescriptionID = null;
			INTaxonomyTag_Custom.StatusbarDescriptionID = null;
			INTaxonomyTag_Custom.TooltipDescriptionID = null;
			INTaxonomyTag_Custom.Nullable = false;
			INTaxonomyTag_Custom.KeyField = false;
			INTaxonomyTag_Custom.UnboundField = false;
			INTaxonomyTag_Custom.DefaultValue = AlrilixBool.Parse(@"False");

			INTaxonomyTag.AddField(_INTaxonomyTag_Custom);
			#endregion Field INTaxonomyTag.Custom

			#region Field INTaxonomyTag.OrdinaryItemCode
			// The first of three optional item codes, each limited to 14 visible characters. The
			// label texts distinguish them by taxonomy variant (ordinary, abbreviated, micro).
			_INTaxonomyTag_OrdinaryItemCode = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_OrdinaryItemCode.Alias = "OrdinaryItemCode";
			INTaxonomyTag_OrdinaryItemCode.DBName = "OrdinaryItemCode";
			INTaxonomyTag_OrdinaryItemCode.LabelDescription = @"Voce tassonomia ordinaria";
			INTaxonomyTag_OrdinaryItemCode.StatusBarDescription = @"Voce tassonomia ordinaria";
			INTaxonomyTag_OrdinaryItemCode.ToolTipDescription = @"Voce tassonomia ordinaria";
			INTaxonomyTag_OrdinaryItemCode.Nullable = true;
			INTaxonomyTag_OrdinaryItemCode.KeyField = false;
			INTaxonomyTag_OrdinaryItemCode.Length = 14;
			INTaxonomyTag_OrdinaryItemCode.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_OrdinaryItemCode.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_OrdinaryItemCode);
			#endregion Field INTaxonomyTag.OrdinaryItemCode

			#region Field INTaxonomyTag.AbbreviatedItemCode
			// Same length, nullability and character rules as OrdinaryItemCode.
			_INTaxonomyTag_AbbreviatedItemCode = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_AbbreviatedItemCode.Alias = "AbbreviatedItemCode";
			INTaxonomyTag_AbbreviatedItemCode.DBName = "AbbreviatedItemCode";
			INTaxonomyTag_AbbreviatedItemCode.LabelDescription = @"Voce tassonomia abbreviata";
			INTaxonomyTag_AbbreviatedItemCode.StatusBarDescription = @"Voce tassonomia abbreviata";
			INTaxonomyTag_AbbreviatedItemCode.ToolTipDescription = @"Voce tassonomia abbreviata";
			INTaxonomyTag_AbbreviatedItemCode.Nullable = true;
			INTaxonomyTag_AbbreviatedItemCode.KeyField = false;
			INTaxonomyTag_AbbreviatedItemCode.Length = 14;
			INTaxonomyTag_AbbreviatedItemCode.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_AbbreviatedItemCode.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_AbbreviatedItemCode);
			#endregion Field INTaxonomyTag.AbbreviatedItemCode

			#region Field INTaxonomyTag.MicroItemCode
			// Same length, nullability and character rules as the two item codes above.
			_INTaxonomyTag_MicroItemCode = INTaxonomyTag.CreateStringField();
			INTaxonomyTag_MicroItemCode.Alias = "MicroItemCode";
			INTaxonomyTag_MicroItemCode.DBName = "MicroItemCode";
			INTaxonomyTag_MicroItemCode.LabelDescription = @"Voce tassonomia micro impresa";
			INTaxonomyTag_MicroItemCode.StatusBarDescription = @"Voce tassonomia micro impresa";
			INTaxonomyTag_MicroItemCode.ToolTipDescription = @"Voce tassonomia micro impresa";
			INTaxonomyTag_MicroItemCode.Nullable = true;
			INTaxonomyTag_MicroItemCode.KeyField = false;
			INTaxonomyTag_MicroItemCode.Length = 14;
			INTaxonomyTag_MicroItemCode.AllowedChars = AllowedChars.Visibili;
			INTaxonomyTag_MicroItemCode.ZeroFilled = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_MicroItemCode);
			#endregion Field INTaxonomyTag.MicroItemCode

			#region Field INTaxonomyTag.Version
			// Timestamp column for tag rows, configured like the header's Version field.
			_INTaxonomyTag_Version = INTaxonomyTag.CreateTimeStampField();
			INTaxonomyTag_Version.Alias = "Version";
			INTaxonomyTag_Version.DBName = "Version";
			INTaxonomyTag_Version.Nullable = true;
			INTaxonomyTag_Version.KeyField = false;

			INTaxonomyTag.AddField(_INTaxonomyTag_Version);
			// Registered as the tag table's TimeStampField.
			INTaxonomyTag.TimeStampField = INTaxonomyTag_Version;
			#endregion Field INTaxonomyTag.Version

			#endregion INTaxonomyTag
		}

		/// <summary>Relation entities definition</summary>
		protected override void RelationEntitiesDefinition()
		{
			#region Relation INTaxonomy - INTaxonomyTag
			// Joins INTaxonomy (first argument) to INTaxonomyTag (second) by pairing the column
			// arrays by position, so TaxonomyCode matches TaxonomyCode. Both table names must
			// equal the aliases set earlier, and both arrays need the same number of entries.
			IRelationDescriptorView r = CreateRelation(@"INTaxonomy", @"INTaxonomyTag", new string[] { @"TaxonomyCode" }, new string[] { @"TaxonomyCode" });
			// The relation's description is built from the two table aliases.
			r.Description = @"INTaxonomy_INTaxonomyTag";
			// The relation type is left at default(RelationsType), the enum's zero value.
			r.Type = default(RelationsType);

			// The relation has no effect until AddRelation registers it with the entity.
			AddRelation(r);
			#endregion Relation INTaxonomy - INTaxonomyTag
		}
	}
}
