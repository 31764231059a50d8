using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    /// <summary>
    /// Fornitura telematica elenchi clienti e fornitori: testata (VATFileDataHead) con i clienti (VATFileDataCustomer)
    /// e i fornitori (VATFileDataSupplier); le colonne sono quelle delle tabelle di TelematicVATFileDataSet.
    /// </summary>
    [Serializable]
    public class TelematicVATFileED : EntityDefinition
    {
        private static readonly string[] customerAmounts = { "CL004001", "CL004002", "CL005001", "CL006001", "CL007001", "CL008001", "CL008002", "CL009001", "CL010001", "CL011001" };
        private static readonly string[] supplierAmounts = { "FR004001", "FR004002", "FR005001", "FR006001", "FR007001", "FR008001", "FR009001", "FR009002", "FR010001", "FR011001", "FR012001", "FR013001" };

        public TelematicVATFileED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            BaseName = "TelematicVATFile";
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.TelematicVATFileED";
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.TelematicVATFileBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.TelematicVATFileDL";
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.TelematicVATFileDataSet";
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            Description = "Forniture telematiche elenchi clienti e fornitori";
            StaticData = false;
        }

        #region Properties

        [NonSerialized] private ITableDescriptorView _VATFileDataHead;
        [NonSerialized] private NumericFieldDescriptor _VATFileDataHead_SupplyProgr;
        [NonSerialized] private NumericFieldDescriptor _VATFileDataHead_SupplyYear;
        [NonSerialized] private StringFieldDescriptor _VATFileDataHead_CompanyCode;
        [NonSerialized] private StringFieldDescriptor _VATFileDataHead_FiscalCode;
        [NonSerialized] private StringFieldDescriptor _VATFileDataHead_VATRegNo;
        [NonSerialized] private EnumeratedFieldDescriptor _VATFileDataHead_CreationType;
        [NonSerialized] private BoolFieldDescriptor _VATFileDataHead_PreserveFile;
        [NonSerialized] private ITableDescriptorView _VATFileDataCustomer;
        [NonSerialized] private ITableDescriptorView _VATFileDataSupplier;

        public ITableDescriptorView VATFileDataHead { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead; } }
        public NumericFieldDescriptor VATFileDataHead_SupplyProgr { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_SupplyProgr; } }
        public NumericFieldDescriptor VATFileDataHead_SupplyYear { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_SupplyYear; } }
        public StringFieldDescriptor VATFileDataHead_CompanyCode { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_CompanyCode; } }
        public StringFieldDescriptor VATFileDataHead_FiscalCode { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_FiscalCode; } }
        public StringFieldDescriptor VATFileDataHead_VATRegNo { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_VATRegNo; } }
        public EnumeratedFieldDescriptor VATFileDataHead_CreationType { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_CreationType; } }
        public BoolFieldDescriptor VATFileDataHead_PreserveFile { get { InternalMakeDefinition(EntityDefinitionStatus.MasterEntities); return _VATFileDataHead_PreserveFile; } }
        public ITableDescriptorView VATFileDataCustomer { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATFileDataCustomer; } }
        public ITableDescriptorView VATFileDataSupplier { get { InternalMakeDefinition(EntityDefinitionStatus.PrimaryEntities); return _VATFileDataSupplier; } }

        #endregion

        #region Definitions

        protected override void MasterEntitiesDefinition()
        {
            ITableDescriptorView head = _VATFileDataHead = NewTable("VATFileDataHead", "Testata forniture elenchi clienti e fornitori");
            _VATFileDataHead_SupplyProgr = EntityFields.AddInteger(head, "SupplyProgr", "Numero fornitura", true);
            _VATFileDataHead_CompanyCode = AddString(head, "CompanyCode", "Azienda", 80);
            _VATFileDataHead_SupplyYear = EntityFields.AddInteger(head, "SupplyYear", "Anno fornitura", false);
            EntityFields.AddInteger(head, "VATYear", "Anno", false);
            _VATFileDataHead_FiscalCode = AddString(head, "FiscalCode", "Codice fiscale", 16);
            _VATFileDataHead_VATRegNo = AddString(head, "VATRegNo", "Partita IVA", 11);
            AddBool(head, "PhysicalPerson", "Persona fisica");
            AddString(head, "CompanyName", "Denominazione", 70);
            AddString(head, "City", "Comune domicilio fiscale", 40);
            AddString(head, "Province", "Provincia domicilio fiscale", 2);
            AddString(head, "FamilyName", "Cognome", 26);
            AddString(head, "FirstName", "Nome", 25);
            AddEnumerated(head, "BirthSex", "Sesso", typeof(BirthSex));
            AddDate(head, "BirthDate", "Data di nascita");
            AddString(head, "BirthCity", "Comune o stato estero di nascita", 40);
            AddString(head, "BirthProvince", "Provincia di nascita", 2);
            AddString(head, "ObligatedSubjectFiscalCode", "Codice fiscale soggetto obbligato", 16);
            AddString(head, "IntermediaryFiscalCode", "Codice fiscale intermediario", 16);
            EntityFields.AddInteger(head, "CAFNumber", "Numero iscrizione albo CAF", false);
            AddEnumerated(head, "CommitmentType", "Impegno alla presentazione", typeof(CommitmentType));
            AddDate(head, "CommitmentDate", "Data dell'impegno");
            _VATFileDataHead_CreationType = AddEnumerated(head, "CreationType", "Tipo creazione", typeof(VATFileCreationType));
            _VATFileDataHead_PreserveFile = AddBool(head, "PreserveFile", "Mantieni fornitura");
            AddDate(head, "ReportGenerationDate", "Data stampa");
            AddDate(head, "FileGenerationDate", "Data generazione file");
            EntityFields.AddAuditFields(head);
        }

        protected override void PrimaryEntitiesDefinition()
        {
            _VATFileDataCustomer = NewSubjectTable("VATFileDataCustomer", "Clienti forniture elenchi", "CustomerProgr", customerAmounts);
            _VATFileDataSupplier = NewSubjectTable("VATFileDataSupplier", "Fornitori forniture elenchi", "SupplierProgr", supplierAmounts);
        }

        protected override void RelationEntitiesDefinition()
        {
            string[] keys = new string[] { "SupplyProgr" };
            foreach (string detail in new string[] { "VATFileDataCustomer", "VATFileDataSupplier" })
            {
                IRelationDescriptorView relation = CreateRelation("VATFileDataHead", detail, keys, keys);
                relation.Description = "VATFileDataHead_" + detail;
                relation.Type = RelationsType.Relation;
                AddRelation(relation);
            }
        }

        #endregion

        #region Field helpers

        private ITableDescriptorView NewSubjectTable(string name, string description, string progrField, string[] amounts)
        {
            ITableDescriptorView table = NewTable(name, description);
            EntityFields.AddInteger(table, "SupplyProgr", "Numero fornitura", true);
            EntityFields.AddInteger(table, progrField, "Progressivo", true);
            AddString(table, "FiscalCode", "Codice fiscale", 16);
            AddString(table, "VATRegNo", "Partita IVA", 11);
            AddString(table, "Denomination", "Denominazione", 70);
            AddString(table, "CompanyCode", "Azienda", 80);
            EntityFields.AddInteger(table, "VATYear", "Anno", false);
            AddString(table, "CustSupplCode", "Codice anagrafica", 20);
            AddEnumerated(table, "CustSupplType", "Tipo anagrafica", typeof(CustSupplType));
            AddEnumerated(table, "SourceApplType", "Applicazione sorgente", typeof(SourceApplType));
            foreach (string amount in amounts)
            {
                NumericFieldDescriptor field = table.CreateNumericField();
                EntityFields.SetNames(field, amount, amount, false);
                field.Type = AlrilixDbTypes.AlrilixDecimal;
                field.AllowedSigns = AllowedSigns.Both;
                field.Rounding = Roundings.alrilixRoundNone;
                field.PrecisionDigits = 19;
                field.DecimalDigits = 2;
                table.AddField(field);
            }
            EntityFields.AddAuditFields(table);
            return table;
        }

        private ITableDescriptorView NewTable(string name, string description)
        {
            ITableDescriptorView table = CreateTable();
            table.Alias = name;
            table.DBName = name;
            table.Description = description;
            AddTable(table);
            return table;
        }

        private static StringFieldDescriptor AddString(ITableDescriptorView table, string name, string label, int length)
        {
            StringFieldDescriptor field = table.CreateStringField();
            EntityFields.SetNames(field, name, label, false);
            field.Length = length;
            field.AllowedChars = AllowedChars.Alphanumeric;
            field.ZeroFilled = false;
            table.AddField(field);
            return field;
        }

        private static EnumeratedFieldDescriptor AddEnumerated(ITableDescriptorView table, string name, string label, Type enumType)
        {
            EnumeratedFieldDescriptor field = table.CreateEnumeratedField();
            EntityFields.SetNames(field, name, label, false);
            field.EnumeratedType = enumType;
            table.AddField(field);
            return field;
        }

        private static BoolFieldDescriptor AddBool(ITableDescriptorView table, string name, string label)
        {
            BoolFieldDescriptor field = table.CreateBoolField();
            EntityFields.SetNames(field, name, label, false);
            table.AddField(field);
            return field;
        }

        private static void AddDate(ITableDescriptorView table, string name, string label)
        {
            DateFieldDescriptor field = table.CreateDateField();
            EntityFields.SetNames(field, name, label, false);
            table.AddField(field);
        }

        #endregion
    }
}
