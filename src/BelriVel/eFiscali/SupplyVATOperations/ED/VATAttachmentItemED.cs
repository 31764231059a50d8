using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>
    /// Voci dell'elenco clienti/fornitori (VATAttachmentItem) con i collegamenti ai codici IVA
    /// (VATCodeVATAttachmentLink) e alle causali contabili (AccountingRsnVATAttachmentLink):
    /// le colonne sono quelle delle tabelle di VATAttachmentItemDataSet.
    /// </summary>
    [Serializable]
    public class VATAttachmentItemED : EntityDefinition
    {
        public VATAttachmentItemED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            BaseName = "VATAttachmentItem";
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATAttachmentItemED";
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentItemDL";
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentItemDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            Description = "Voci elenco clienti/fornitori";
            StaticData = false;
        }

        #region Properties

        [NonSerialized] private ITableDescriptorView _VATAttachmentItem;
        [NonSerialized] private NumericFieldDescriptor _VATAttachmentItem_VATYear;
        [NonSerialized] private StringFieldDescriptor _VATAttachmentItem_ItemCode;
        [NonSerialized] private EnumeratedFieldDescriptor _VATAttachmentItem_ElectronicSupplyType;
        [NonSerialized] private ITableDescriptorView _VATCodeVATAttachmentLink;
        [NonSerialized] private StringFieldDescriptor _VATCodeVATAttachmentLink_CompanyGroupCode;
        [NonSerialized] private StringFieldDescriptor _VATCodeVATAttachmentLink_ItemCode;
        [NonSerialized] private StringFieldDescriptor _VATCodeVATAttachmentLink_VATCode;
        [NonSerialized] private NumericFieldDescriptor _VATCodeVATAttachmentLink_VATYear;
        [NonSerialized] private EnumeratedFieldDescriptor _VATCodeVATAttachmentLink_SourceApplType;

        public ITableDescriptorView VATAttachmentItem { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATAttachmentItem; } }
        public NumericFieldDescriptor VATAttachmentItem_VATYear { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATAttachmentItem_VATYear; } }
        public StringFieldDescriptor VATAttachmentItem_ItemCode { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATAttachmentItem_ItemCode; } }
        public EnumeratedFieldDescriptor VATAttachmentItem_ElectronicSupplyType { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATAttachmentItem_ElectronicSupplyType; } }
        public ITableDescriptorView VATCodeVATAttachmentLink { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink; } }
        public StringFieldDescriptor VATCodeVATAttachmentLink_CompanyGroupCode { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink_CompanyGroupCode; } }
        public StringFieldDescriptor VATCodeVATAttachmentLink_ItemCode { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink_ItemCode; } }
        public StringFieldDescriptor VATCodeVATAttachmentLink_VATCode { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink_VATCode; } }
        public NumericFieldDescriptor VATCodeVATAttachmentLink_VATYear { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink_VATYear; } }
        public EnumeratedFieldDescriptor VATCodeVATAttachmentLink_SourceApplType { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATCodeVATAttachmentLink_SourceApplType; } }

        #endregion

        #region Definitions

        protected override void MasterEntitiesDefinition()
        {
            _VATAttachmentItem = NewTable("VATAttachmentItem", "Voci elenco clienti/fornitori");
            _VATAttachmentItem_VATYear = EntityFields.AddInteger(_VATAttachmentItem, "VATYear", "Anno", true);
            _VATAttachmentItem_ItemCode = AddString(_VATAttachmentItem, "ItemCode", "Codice voce", 20, true);
            AddString(_VATAttachmentItem, "ItemName", "Descrizione voce", 50, false);
            AddEnumerated(_VATAttachmentItem, "ItemType", "Tipo voce", typeof(ItemType), ItemType.Importo, false);
            EntityFields.AddInteger(_VATAttachmentItem, "PresentationOrder", "Ordine di presentazione", false);
            _VATAttachmentItem_ElectronicSupplyType = AddEnumerated(_VATAttachmentItem, "ElectronicSupplyType", "Tipo fornitura", typeof(ElectronicSupplyType), null, false);
            EntityFields.AddAuditFields(_VATAttachmentItem);
        }

        protected override void PrimaryEntitiesDefinition()
        {
            _VATCodeVATAttachmentLink = NewTable("VATCodeVATAttachmentLink", "Collegamento codici IVA - voci elenco clienti/fornitori");
            _VATCodeVATAttachmentLink_CompanyGroupCode = AddString(_VATCodeVATAttachmentLink, "CompanyGroupCode", "Gruppo aziende", 80, true);
            _VATCodeVATAttachmentLink_ItemCode = AddString(_VATCodeVATAttachmentLink, "ItemCode", "Codice voce", 20, true);
            _VATCodeVATAttachmentLink_VATCode = AddString(_VATCodeVATAttachmentLink, "VATCode", "Codice IVA", 5, true);
            _VATCodeVATAttachmentLink_VATYear = EntityFields.AddInteger(_VATCodeVATAttachmentLink, "VATYear", "Anno", true);
            _VATCodeVATAttachmentLink_SourceApplType = AddEnumerated(_VATCodeVATAttachmentLink, "SourceApplType", "Applicazione sorgente", typeof(SourceApplType), SourceApplType.Gestito, true);
            AddBool(_VATCodeVATAttachmentLink, "UpdateVATTaxable", "Aggiorna imponibile");
            AddBool(_VATCodeVATAttachmentLink, "UpdateVATAmount", "Aggiorna imposta");
            EntityFields.AddAuditFields(_VATCodeVATAttachmentLink);

            ITableDescriptorView accountingRsnLink = NewTable("AccountingRsnVATAttachmentLink", "Collegamento causali contabili - voci elenco clienti/fornitori");
            AddString(accountingRsnLink, "ItemCode", "Codice voce", 20, true);
            AddString(accountingRsnLink, "ModelCode", "Modello", 10, true);
            AddString(accountingRsnLink, "ReasonCode", "Causale contabile", 5, true);
            EntityFields.AddInteger(accountingRsnLink, "VATYear", "Anno", true);
            AddEnumerated(accountingRsnLink, "SourceApplType", "Applicazione sorgente", typeof(SourceApplType), SourceApplType.Gestito, true);
            AddString(accountingRsnLink, "CompanyGroupCode", "Gruppo aziende", 80, true);
            EntityFields.AddAuditFields(accountingRsnLink);
        }

        protected override void ExternalEntitiesDefinition()
        {
            ITableDescriptorView link = Tables["VATCodeVATAttachmentLink"];
            IExternalTableDescriptorView vatCode = link.CreateExternalTable();
            vatCode.Alias = "VATCode";
            vatCode.LocalAlias = "VATCodeCode";
            vatCode.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS";
            vatCode.ForeignTableAlias = "VATCodeVATAttachmentLink";
            vatCode.RelationType = RelationsType.Relation;
            vatCode.DBName = GetExternalTableDBName(vatCode);
            vatCode.SubstituteStatement = GetExternalTableSubstituteStatement(vatCode);
            link.AddExternalTable(vatCode);
            vatCode.ExternalBinds.Add("CompanyGroupCode", GetExternalField(vatCode, "CompanyGroupCode"));
            vatCode.ExternalBinds.Add("VATYear", GetExternalField(vatCode, "VATYear"));
            vatCode.ExternalBinds.Add("SourceApplType", GetExternalField(vatCode, "SourceApplType"));
            vatCode.ExternalBinds.Add("VATCode", GetExternalField(vatCode, "VATCodeCode"));
            vatCode.AddField(CreateExternalField(vatCode, "VATName"));
        }

        protected override void RelationEntitiesDefinition()
        {
            string[] keys = new string[] { "VATYear", "ItemCode" };
            foreach (string detail in new string[] { "VATCodeVATAttachmentLink", "AccountingRsnVATAttachmentLink" })
            {
                IRelationDescriptorView relation = CreateRelation("VATAttachmentItem", detail, keys, keys);
                relation.Description = "VATAttachmentItem_" + detail;
                relation.Type = RelationsType.Relation;
                AddRelation(relation);
            }
        }

        #endregion

        #region Field helpers

        private ITableDescriptorView NewTable(string name, string description)
        {
            ITableDescriptorView table = CreateTable();
            table.Alias = name;
            table.DBName = name;
            table.Description = description;
            AddTable(table);
            return table;
        }

        private static StringFieldDescriptor AddString(ITableDescriptorView table, string name, string label, int length, bool key)
        {
            StringFieldDescriptor field = table.CreateStringField();
            EntityFields.SetNames(field, name, label, key);
            field.Length = length;
            field.AllowedChars = AllowedChars.Alphanumeric;
            field.ZeroFilled = false;
            table.AddField(field);
            return field;
        }

        private static EnumeratedFieldDescriptor AddEnumerated(ITableDescriptorView table, string name, string label, Type enumType, object defaultValue, bool key)
        {
            EnumeratedFieldDescriptor field = table.CreateEnumeratedField();
            EntityFields.SetNames(field, name, label, key);
            field.EnumeratedType = enumType;
            if (defaultValue != null)
                field.DefaultValue = defaultValue;
            table.AddField(field);
            return field;
        }

        private static void AddBool(ITableDescriptorView table, string name, string label)
        {
            BoolFieldDescriptor field = table.CreateBoolField();
            EntityFields.SetNames(field, name, label, false);
            table.AddField(field);
        }

        #endregion
    }
}
