using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.TelematicVATFile;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Fornitura telematica elenchi clienti e fornitori (testata VATFileDataHead, clienti e fornitori):
    /// generazione dai saldi per voce, esportazione nel file telematico, importazione, cambio intermediario.
    /// </summary>
    [Serializable()]
    public class TelematicVATFileBS : BusinessObject<TelematicVATFileDL, TelematicVATFileDataSet, TelematicVATFileED>, ITelematicSupply, IProgressElaborationEvent
    {
        private VATFileDataHeads _VATFileDataHeads;
        [NonSerialized] private Sequence sequence;
        private int customerIndex = -1;
        private int supplierIndex = -1;
        private AlrilixBool autoValidateDocument = AlrilixBool.True;
        [NonSerialized] private CustomersGrandTotals customersGrandTotals;
        [NonSerialized] private SuppliersGrandTotals suppliersGrandTotals;

        #region Constructors

        protected internal TelematicVATFileBS() : base() { }

        public TelematicVATFileBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public TelematicVATFileBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        public TelematicVATFileBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

        public TelematicVATFileBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction) { }

        public TelematicVATFileBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        public TelematicVATFileBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }

        #endregion Constructors

        #region Master row

        [MappingElement("VATFileDataHead", true)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public VATFileDataHeads VATFileDataHeads
        {
            get { return _VATFileDataHeads; }
            set { _VATFileDataHeads = value; }
        }

        protected virtual VATFileDataHead VATFileDataHead_MasterRow
        {
            get { return (VATFileDataHead)this.MasterRow; }
        }

        private VATFileDataHead Head
        {
            get
            {
                if (VATFileDataHead_MasterRow == null)
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "TelematicVATFileBS");
                }
                return VATFileDataHead_MasterRow;
            }
        }

        [MappingField("VATFileDataHead", "SupplyProgr")]
        public AlrilixInt SupplyProgr { get { return Head.SupplyProgr; } set { Head.SupplyProgr = value; } }

        [MappingField("VATFileDataHead", "SupplyYear")]
        public AlrilixInt SupplyYear { get { return Head.SupplyYear; } set { Head.SupplyYear = value; } }

        [MappingField("VATFileDataHead", "VATYear")]
        public AlrilixInt VATYear { get { return Head.VATYear; } set { Head.VATYear = value; } }

        [MappingField("VATFileDataHead", "CompanyCode")]
        public string CompanyCode { get { return Head.CompanyCode; } set { Head.CompanyCode = value; } }

        [MappingField("VATFileDataHead", "FiscalCode")]
        public string FiscalCode { get { return Head.FiscalCode; } set { Head.FiscalCode = value; } }

        [MappingField("VATFileDataHead", "VATRegNo")]
        public string VATRegNo { get { return Head.VATRegNo; } set { Head.VATRegNo = value; } }

        [MappingField("VATFileDataHead", "PhysicalPerson")]
        public AlrilixBool PhysicalPerson { get { return Head.PhysicalPerson; } set { Head.PhysicalPerson = value; } }

        [MappingField("VATFileDataHead", "CompanyName")]
        public string CompanyName { get { return Head.CompanyName; } set { Head.CompanyName = value; } }

        [MappingField("VATFileDataHead", "City")]
        public string City { get { return Head.City; } set { Head.City = value; } }

        [MappingField("VATFileDataHead", "Province")]
        public string Province { get { return Head.Province; } set { Head.Province = value; } }

        [MappingField("VATFileDataHead", "FamilyName")]
        public string FamilyName { get { return Head.FamilyName; } set { Head.FamilyName = value; } }

        [MappingField("VATFileDataHead", "FirstName")]
        public string FirstName { get { return Head.FirstName; } set { Head.FirstName = value; } }

        [MappingField("VATFileDataHead", "BirthSex")]
        public BirthSex? BirthSex { get { return Head.BirthSex; } set { Head.BirthSex = value; } }

        [MappingField("VATFileDataHead", "BirthDate")]
        public AlrilixDate BirthDate { get { return Head.BirthDate; } set { Head.BirthDate = value; } }

        [MappingField("VATFileDataHead", "BirthCity")]
        public string BirthCity { get { return Head.BirthCity; } set { Head.BirthCity = value; } }

        [MappingField("VATFileDataHead", "BirthProvince")]
        public string BirthProvince { get { return Head.BirthProvince; } set { Head.BirthProvince = value; } }

        [MappingField("VATFileDataHead", "ObligatedSubjectFiscalCode")]
        public string ObligatedSubjectFiscalCode { get { return Head.ObligatedSubjectFiscalCode; } set { Head.ObligatedSubjectFiscalCode = value; } }

        [MappingField("VATFileDataHead", "IntermediaryFiscalCode")]
        public string IntermediaryFiscalCode { get { return Head.IntermediaryFiscalCode; } set { Head.IntermediaryFiscalCode = value; } }

        [MappingField("VATFileDataHead", "CAFNumber")]
        public AlrilixInt CAFNumber { get { return Head.CAFNumber; } set { Head.CAFNumber = value; } }

        [MappingField("VATFileDataHead", "CommitmentType")]
        public CommitmentType? CommitmentType { get { return Head.CommitmentType; } set { Head.CommitmentType = value; } }

        [MappingField("VATFileDataHead", "CommitmentDate")]
        public AlrilixDate CommitmentDate { get { return Head.CommitmentDate; } set { Head.CommitmentDate = value; } }

        [MappingField("VATFileDataHead", "CreationType")]
        public VATFileCreationType CreationType { get { return Head.CreationType; } set { Head.CreationType = value; } }

        [MappingField("VATFileDataHead", "PreserveFile")]
        public AlrilixBool PreserveFile { get { return Head.PreserveFile; } set { Head.PreserveFile = value; } }

        [MappingField("VATFileDataHead", "ReportGenerationDate")]
        public AlrilixDateTime ReportGenerationDate { get { return Head.ReportGenerationDate; } set { Head.ReportGenerationDate = (AlrilixDate)value; } }

        [MappingField("VATFileDataHead", "FileGenerationDate")]
        public AlrilixDate FileGenerationDate { get { return Head.FileGenerationDate; } set { Head.FileGenerationDate = value; } }

        [MappingField("VATFileDataHead", "MadeDate")]
        public AlrilixDateTime MadeDate { get { return Head.MadeDate; } set { Head.MadeDate = value; } }

        /// <summary>
        /// Denominazione del contribuente: ragione sociale, o cognome e nome della persona fisica.
        /// </summary>
        public string Denomination
        {
            get
            {
                return PhysicalPerson.IsTrue ? (FamilyName + " " + FirstName).Trim() : CompanyName;
            }
        }

        public VATFileDataCustomers VATFileDataCustomers
        {
            get { return VATFileDataHead_MasterRow != null ? VATFileDataHead_MasterRow.VATFileDataCustomers : null; }
        }

        public VATFileDataSuppliers VATFileDataSuppliers
        {
            get { return VATFileDataHead_MasterRow != null ? VATFileDataHead_MasterRow.VATFileDataSuppliers : null; }
        }

        /// <summary>
        /// Totali dei clienti della fornitura (vedi CalculateCustomersGrandTotals).
        /// </summary>
        public CustomersGrandTotals CustomersGrandTotals
        {
            get { return customersGrandTotals ?? (customersGrandTotals = new CustomersGrandTotals()); }
        }

        /// <summary>
        /// Totali dei fornitori della fornitura (vedi CalculateSuppliersGrandTotals).
        /// </summary>
        public SuppliersGrandTotals SuppliersGrandTotals
        {
            get { return suppliersGrandTotals ?? (suppliersGrandTotals = new SuppliersGrandTotals()); }
        }

        public void CalculateCustomersGrandTotals()
        {
            customersGrandTotals = VATFileDataCustomers != null ? VATFileDataCustomers.GetGrandTotals() : new CustomersGrandTotals();
        }

        public void CalculateSuppliersGrandTotals()
        {
            suppliersGrandTotals = VATFileDataSuppliers != null ? VATFileDataSuppliers.GetGrandTotals() : new SuppliersGrandTotals();
        }

        #endregion Master row

        /// <summary>
        /// Se vero il salvataggio controlla i dati del contribuente, dell'intermediario, dei clienti e dei fornitori
        /// (vedi VATFileDataValidator) e ne riporta i warning.
        /// </summary>
        public AlrilixBool AutoValidateDocument
        {
            get { return autoValidateDocument; }
            set { autoValidateDocument = value; }
        }

        protected override void CustomValidateDocument()
        {
            base.CustomValidateDocument();
            if (this.AutoValidateDocument.IsTrue)
            {
                ApplicationWarningMessageLogList warnings;
                new VATFileDataValidator().ValidateTelematicFileData(this, TelematicFileValidationType.All, out warnings);
                foreach (ApplicationWarning warning in warnings)
                {
                    WarningMessageLogListToIgnore.Add(warning);
                }
            }
        }

        #region Subjects iterators

        /// <summary>
        /// Inizia la lettura dei clienti della fornitura letta (con le righe, anche se letta solo la testata).
        /// </summary>
        public void OpenCustomersIterator()
        {
            LoadSubjects();
            customerIndex = -1;
        }

        public bool MoveOnNextCustomer()
        {
            VATFileDataCustomers customers = VATFileDataCustomers;
            if (customers == null || customerIndex + 1 >= customers.Count)
            {
                return false;
            }
            customerIndex++;
            return true;
        }

        public VATFileDataCustomer CurrentCustomer
        {
            get { return customerIndex >= 0 ? VATFileDataCustomers[customerIndex] : null; }
        }

        public void CloseCustomersIterator()
        {
            customerIndex = -1;
        }

        public void OpenSuppliersIterator()
        {
            LoadSubjects();
            supplierIndex = -1;
        }

        public bool MoveOnNextSupplier()
        {
            VATFileDataSuppliers suppliers = VATFileDataSuppliers;
            if (suppliers == null || supplierIndex + 1 >= suppliers.Count)
            {
                return false;
            }
            supplierIndex++;
            return true;
        }

        public VATFileDataSupplier CurrentSupplier
        {
            get { return supplierIndex >= 0 ? VATFileDataSuppliers[supplierIndex] : null; }
        }

        public void CloseSuppliersIterator()
        {
            supplierIndex = -1;
        }

        private void LoadSubjects()
        {
            DeserializationLevel level = this.StateManager.CurrentDeserializationLevel;
            // solo una fornitura letta e non modificata (anche senza cambio di stato, come da ChangeIntermediary) si rilegge con le righe
            if (this.CurrentKey != null && BusinessState.Readed.Equals(this.StateManager.CurrentBusinessState) && !this.DocumentAlrilixDataSet.HasChanges()
                && level != DeserializationLevel.FullNoExternals && level != DeserializationLevel.FullExternals)
            {
                this.Read(this.CurrentKey, DeserializationLevel.FullNoExternals);
            }
        }

        #endregion Subjects iterators

        #region ITelematicSupply

        public event ProgressElaborationEventHandler ProgressChanged;

        /// <summary>
        /// Evento di creazione di una fornitura.
        /// </summary>
        public event SupplyCreatedEventHandler SupplyCreatedEventHandler;

        protected void DoProgressChanged(int maximum, int value)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(new ProgressElaborationArgs(maximum, value));
            }
        }

        public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
        {
            List<ITelematicSupply> supplies = new List<ITelematicSupply>();
            foreach (VATFileDataHeadKey key in this.BusinessObjectDataLayerInstance.GetTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear))
            {
                TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
                supply.Read(key, DeserializationLevel.MasterNoExternals);
                if (supply.CurrentKey != null)
                {
                    supplies.Add(supply);
                }
            }
            return supplies;
        }

        /// <summary>
        /// Crea una fornitura per ogni azienda dei parametri: contribuente dall'anagrafica azienda, intermediario
        /// dalla fornitura elettronica dell'anno, clienti e fornitori dai saldi IVA collegati alle voci dell'elenco.
        /// </summary>
        public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr)
        {
            List<int> created = new List<int>();
            TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            supply.AutoDecodField = false;
            supply.AutoValidateField = false;
            supply.AutoValidateRow = false;
            CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            CompanyKey companyKey = new CompanyKey();
            int companyIndex = 0;

            foreach (string companyCode in createTelematicFileParams.Companies)
            {
                DoProgressChanged(createTelematicFileParams.Companies.Count, ++companyIndex);
                try
                {
                    companyKey.CompanyCode = companyCode;
                    companyKey.VATYear = createTelematicFileParams.VatYear;
                    companyBS.Read(companyKey);
                    if (companyBS.CurrentKey == null)
                    {
                        continue;
                    }

                    supply.New();
                    supply.SupplyProgr = supply.NewSupplyProgr();
                    supply.AddSubjectCompany(companyBS, createTelematicFileParams.VatYear);
                    supply.AddSubjects(createTelematicFileParams.OnlyVATRegNumber.IsTrue);
                    supply.CreationType = VATFileCreationType.Generato;
                    if (createTelematicFileParams.OverwriteSupplies.IsTrue)
                    {
                        supply.RemoveAllSupplies(supply.RemoveParams(false));
                    }
                    supply.Save();

                    created.Add((int)supply.SupplyProgr);
                    repResMgr.Add(new CreateVATFileElabSucceededLog(companyCode, supply.SupplyProgr.ToString()));
                    if (this.SupplyCreatedEventHandler != null)
                    {
                        SupplyCreatedEventArgs args = new SupplyCreatedEventArgs();
                        args.VatYear = supply.SupplyYear;
                        args.SupplyNumber = supply.SupplyProgr;
                        this.SupplyCreatedEventHandler(args);
                    }
                }
                catch (Exception ex)
                {
                    repResMgr.Add(new CreateVATFileElabFailedLog(companyCode));
                    repResMgr.Add(ex);
                }
            }
            return created;
        }

        private AlrilixInt NewSupplyProgr()
        {
            if (sequence == null)
            {
                sequence = new Sequence("VATFileDataHead", this.ConnectionInstance);
            }
            return sequence.NexValue();
        }

        private RemoveAllTelematicSupplyParams RemoveParams(bool includePreservedFile)
        {
            RemoveAllTelematicSupplyParams removeParams = new RemoveAllTelematicSupplyParams();
            removeParams.IncludePreservedFile = includePreservedFile;
            removeParams.SupplyYear = this.SupplyYear;
            removeParams.VatRegNo = this.VATRegNo;
            removeParams.FiscalCode = this.FiscalCode;
            removeParams.CompanyCode = this.CompanyCode;
            removeParams.CreationType = this.CreationType;
            return removeParams;
        }

        private void AddSubjectCompany(CompanyBS companyBS, AlrilixInt vatYear)
        {
            this.CompanyCode = companyBS.CompanyCode;
            this.VATYear = vatYear;
            this.SupplyYear = vatYear;
            this.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FiscalCode, CompanyRec.FiscalCodeLength);
            this.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.VATRegNo, CompanyRec.VATRegNumberLength);
            this.PhysicalPerson = companyBS.PhysicalPerson;
            if (companyBS.PhysicalPerson.IsTrue)
            {
                this.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FamilyName, CompanyRec.SurnameLength);
                this.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FirstName, CompanyRec.NameLength);
                this.BirthSex = companyBS.BirthSex;
                this.BirthDate = companyBS.BirthDate;
                this.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthCity, CompanyRec.BirthForeignCityOrCountryLength);
                this.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthProvince, CompanyRec.BirthProvinceLength);
            }
            else
            {
                this.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.CompanyName, CompanyRec.DenominationLength);
                this.City = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.City, CompanyRec.LegalLocationCityLength);
                this.Province = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.Province, CompanyRec.LegalLocationProviceLength);
            }
            this.ObligatedSubjectFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ObligatedSubjectFiscalCode, CompanyRec.ObligatedSubjectFiscalCodeLength);
            this.AddIntermediary();
        }

        private void AddIntermediary()
        {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            ElectronicSupplyFindKey findKey = new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Elenchi_clienti_fornitori, Period.GetLastDate((int)this.VATYear, 12));
            ElectronicSupplyKey key = electronicSupplyBS.FindElectronicSupplyKey(findKey);
            if (key == null)
            {
                return;
            }
            electronicSupplyBS.Read(key);
            if (electronicSupplyBS.CurrentKey == null || electronicSupplyBS.IntermediaryCode == null)
            {
                return;
            }
            IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            IntermediaryKey intermediaryKey = new IntermediaryKey();
            intermediaryKey.IntermediaryCode = electronicSupplyBS.IntermediaryCode;
            intermediaryKey.VATYear = electronicSupplyBS.VATYear;
            intermediaryBS.Read(intermediaryKey);
            if (intermediaryBS.CurrentKey != null)
            {
                this.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, CompanyRec.IntermediaryFiscalCodeLength);
                this.CAFNumber = intermediaryBS.CAFNumber;
                this.CommitmentType = electronicSupplyBS.CommitmentType;
                this.CommitmentDate = electronicSupplyBS.CommitmentDate;
            }
        }

        private void AddSubjects(bool onlyVATRegNumber)
        {
            CalculateVATFileSubjectParams calculateParams = new CalculateVATFileSubjectParams();
            calculateParams.VATYear = this.VATYear;
            calculateParams.CompanyCode = this.CompanyCode;

            VATCodeItemsSubjects<VATFileVatCodeItemsCustomer> customers = new VATCodeItemsSubjects<VATFileVatCodeItemsCustomer>(this.ConnectionInstance, this.InfoSystemInstance);
            customers.ElectronicSupplyType = ElectronicSupplyType.Elenchi_clienti_fornitori;
            customers.CompanyCode = this.CompanyCode;
            customers.Year = this.VATYear;
            calculateParams.CustSupplType = CustSupplType.Customer;
            int progr = 0;
            foreach (VATFileVatCodeItemsCustomer customer in customers.CalculateVATCodeItemsSubject(calculateParams))
            {
                if (customer.AllOperationsAreZero)
                {
                    continue;
                }
                VATFileDataCustomer row = this.VATFileDataCustomers.NewItem();
                row.BeginEdit();
                row.SupplyProgr = this.SupplyProgr;
                row.CustomerProgr = ++progr;
                FillSubject(customer, onlyVATRegNumber, out string fiscalCode, out string vatRegNo, out string denomination);
                row.FiscalCode = fiscalCode;
                row.VATRegNo = vatRegNo;
                row.Denomination = denomination;
                row.CompanyCode = this.CompanyCode;
                row.VATYear = this.VATYear;
                row.CustSupplCode = customer.Subject.CustSupplCode;
                row.CustSupplType = customer.Subject.CustSupplType;
                row.SourceApplType = customer.Subject.SourceApplType;
                row.CL004001 = customer.TaxableOperations;
                row.CL004002 = customer.AmountOperations;
                row.CL005001 = customer.NotTaxableOperations;
                row.CL006001 = customer.OperationsExemptFromVAT;
                row.CL007001 = customer.TaxableOperationsWithVATNotInInvoice;
                row.CL008001 = customer.TaxableOperationsPrevYear;
                row.CL008002 = customer.AmountOperationsPrevYear;
                row.CL009001 = customer.NotTaxableOperationsPrevYear;
                row.CL010001 = customer.OperationsExemptFromVATPrevYear;
                row.CL011001 = customer.TaxableOperationsWithVATNotInInvoicePrevYear;
                row.EndEdit();
                this.VATFileDataCustomers.Add(row);
            }

            VATCodeItemsSubjects<VATFileVatCodeItemsSupplier> suppliers = new VATCodeItemsSubjects<VATFileVatCodeItemsSupplier>(this.ConnectionInstance, this.InfoSystemInstance);
            suppliers.ElectronicSupplyType = ElectronicSupplyType.Elenchi_clienti_fornitori;
            suppliers.CompanyCode = this.CompanyCode;
            suppliers.Year = this.VATYear;
            calculateParams.CustSupplType = CustSupplType.Supplier;
            progr = 0;
            foreach (VATFileVatCodeItemsSupplier supplier in suppliers.CalculateVATCodeItemsSubject(calculateParams))
            {
                if (supplier.AllOperationsAreZero)
                {
                    continue;
                }
                VATFileDataSupplier row = this.VATFileDataSuppliers.NewItem();
                row.BeginEdit();
                row.SupplyProgr = this.SupplyProgr;
                row.SupplierProgr = ++progr;
                FillSubject(supplier, onlyVATRegNumber, out string fiscalCode, out string vatRegNo, out string denomination);
                row.FiscalCode = fiscalCode;
                row.VATRegNo = vatRegNo;
                row.Denomination = denomination;
                row.CompanyCode = this.CompanyCode;
                row.VATYear = this.VATYear;
                row.CustSupplCode = supplier.Subject.CustSupplCode;
                row.CustSupplType = supplier.Subject.CustSupplType;
                row.SourceApplType = supplier.Subject.SourceApplType;
                row.FR004001 = supplier.TaxableOperations;
                row.FR004002 = supplier.AmountOperations;
                row.FR005001 = supplier.TaxableOperationsWithVAT;
                row.FR006001 = supplier.NotTaxableOperations;
                row.FR007001 = supplier.OperationsExemptFromVAT;
                row.FR008001 = supplier.TaxableOperationsWithVATNotInInvoice;
                row.FR009001 = supplier.TaxableOperationsPrevYear;
                row.FR009002 = supplier.AmountOperationsPrevYear;
                row.FR010001 = supplier.TaxableOperationsWithVATPrevYear;
                row.FR011001 = supplier.NotTaxableOperationsPrevYear;
                row.FR012001 = supplier.OperationsExemptFromVATPrevYear;
                row.FR013001 = supplier.TaxableOperationsWithVATNotInInvoicePrevYear;
                row.EndEdit();
                this.VATFileDataSuppliers.Add(row);
            }
        }

        private static void FillSubject(VATFileVatCodeItemsSubject subject, bool onlyVATRegNumber, out string fiscalCode, out string vatRegNo, out string denomination)
        {
            fiscalCode = onlyVATRegNumber ? null : TelematicFileGenerator.NormalizeFieldValueSize(subject.Subject.FiscalCode, CompanyRec.FiscalCodeLength);
            vatRegNo = TelematicFileGenerator.NormalizeFieldValueSize(subject.Subject.VATRegNo, CompanyRec.VATRegNumberLength);
            denomination = subject.Subject.PhysicalPerson.IsTrue
                ? (subject.Subject.FamilyName + " " + subject.Subject.FirstName).Trim()
                : subject.Subject.CompanyName;
        }

        /// <summary>
        /// Scrive il file telematico delle forniture dei parametri: un file per fornitura o, se richiesto, un file per
        /// intermediario con tutte le sue forniture.
        /// </summary>
        public void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr)
        {
            try
            {
                foreach (GroupByIntermediarySupply group in this.CreateGroupByIntermediarySupply(exportTelematicFileParams.TelematicSupplies).Values)
                {
                    this.ExportTelematicFile(exportTelematicFileParams, group, repResMgr);
                }
            }
            catch (Exception ex)
            {
                repResMgr.Add(ex);
            }
        }

        private Dictionary<string, GroupByIntermediarySupply> CreateGroupByIntermediarySupply(List<int> supplyCodes)
        {
            Dictionary<string, GroupByIntermediarySupply> groups = new Dictionary<string, GroupByIntermediarySupply>();
            TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            foreach (int supplyCode in supplyCodes)
            {
                supply.Read(new VATFileDataHeadKey(supplyCode), DeserializationLevel.MasterNoExternals);
                if (supply.CurrentKey == null)
                {
                    continue;
                }
                string key = string.IsNullOrEmpty(supply.IntermediaryFiscalCode) ? GroupByIntermediarySupply.NotDefinidIntermediary : supply.IntermediaryFiscalCode;
                GroupByIntermediarySupply group;
                if (!groups.TryGetValue(key, out group))
                {
                    group = new GroupByIntermediarySupply();
                    group.IntermediaryFiscalCode = key;
                    groups.Add(key, group);
                }
                group.SupplyCodes.Add(supplyCode);
            }
            return groups;
        }

        private void ExportTelematicFile(ExportTelematicFileParams exportParams, GroupByIntermediarySupply group, ReportResultManager repResMgr)
        {
            bool oneFile = exportParams.OnlyOneFileForAllSupplies && group.IntermediaryFiscalCode != GroupByIntermediarySupply.NotDefinidIntermediary;
            TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            supply.AutoDecodField = false;
            supply.AutoValidateField = false;
            supply.AutoValidateRow = false;
            TelematicVATFileGenerator generator = null;
            Collection<int> exported = new Collection<int>();

            foreach (int supplyCode in group.SupplyCodes)
            {
                try
                {
                    supply.Read(new VATFileDataHeadKey(supplyCode), DeserializationLevel.FullNoExternals);
                    if (supply.CurrentKey == null)
                    {
                        continue;
                    }
                    if (supply.VATFileDataCustomers.Count == 0 && supply.VATFileDataSuppliers.Count == 0)
                    {
                        repResMgr.Add(new TelematicSupplyWithoutSubjectsWarning(supplyCode));
                        continue;
                    }
                    if (generator == null)
                    {
                        generator = new TelematicVATFileGenerator();
                        generator.SendingServiceType = exportParams.SendingServiceType;
                        generator.AutoWriteCompanySubject = !oneFile;
                        string fileName = oneFile
                            ? TelematicVATFileGenerator.GetUniqueTelematicFileName((int)exportParams.VatYear)
                            : string.IsNullOrEmpty(supply.CompanyCode)
                                ? TelematicVATFileGenerator.GetSupplyTelematicFileName((int)supply.SupplyYear, supplyCode)
                                : TelematicVATFileGenerator.GetCompanyTelematicFileName((int)supply.SupplyYear, supply.CompanyCode);
                        generator.OutputFile = Path.Combine(exportParams.DestinationPath, fileName);
                    }
                    supply.WriteSupply(generator, oneFile);
                    exported.Add(supplyCode);
                    if (!oneFile)
                    {
                        generator.Terminate();
                        generator = null;
                        supply.MarkExported(exportParams.PreserveSupply, repResMgr);
                    }
                }
                catch (Exception ex)
                {
                    repResMgr.Add(new TelematicSupplyGenerationFailedLog(supplyCode));
                    repResMgr.Add(ex);
                    if (generator != null && !oneFile)
                    {
                        generator.Dispose();
                        generator = null;
                    }
                    if (oneFile)
                    {
                        return;
                    }
                }
            }

            if (oneFile && generator != null)
            {
                generator.Terminate();
                foreach (int supplyCode in exported)
                {
                    supply.Read(new VATFileDataHeadKey(supplyCode), DeserializationLevel.MasterNoExternals);
                    if (supply.CurrentKey != null)
                    {
                        supply.MarkExported(exportParams.PreserveSupply, repResMgr);
                    }
                }
            }
        }

        /// <summary>
        /// Scrive la fornitura letta nel file: contribuente, clienti, fornitori (la chiusura scrive i totali).
        /// </summary>
        public void WriteSupply(TelematicVATFileGenerator generator, bool moreSupplies)
        {
            VATFileDataHead head = this.Head;
            generator.AddCompanySubject(head);
            if (moreSupplies)
            {
                generator.OpenCompanySubject();
            }
            else if (!generator.IsOpen)
            {
                generator.Open();
            }
            foreach (VATFileDataCustomer customer in this.VATFileDataCustomers)
            {
                generator.AddCustomerSubject(customer);
            }
            generator.FlushCustomerElements();
            foreach (VATFileDataSupplier supplier in this.VATFileDataSuppliers)
            {
                generator.AddSupplierSubject(supplier);
            }
            generator.FlushSupplierElements();
            if (moreSupplies)
            {
                generator.CloseCompanySubject();
            }
        }

        private void MarkExported(AlrilixBool preserveSupply, ReportResultManager repResMgr)
        {
            this.FileGenerationDate = DateTime.Now.Date;
            this.PreserveFile = preserveSupply;
            this.Save();
            repResMgr.Add(new TelematicSupplyGenerationSucceededLog((int)this.SupplyProgr));
        }

        /// <summary>
        /// Importa le forniture dei file telematici: per ogni contribuente del file una fornitura di tipo importato.
        /// </summary>
        public void ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
        {
            TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            supply.AutoDecodField = false;
            supply.AutoValidateField = false;
            supply.AutoValidateRow = false;
            foreach (string file in importTelematicFileParams.TelematicFiles)
            {
                try
                {
                    foreach (string[] company in ReadCompanies(file))
                    {
                        supply.ImportCompany(company, file, importTelematicFileParams, repResMgr);
                    }
                    repResMgr.Add(new TelematicSupplyManageSucceededLog(file));
                }
                catch (Exception ex)
                {
                    repResMgr.Add(new TelematicSupplyManageFaileddLog(file));
                    repResMgr.Add(ex);
                }
            }
        }

        /// <summary>
        /// I record di ogni contribuente del file (dal record 0 al record 9).
        /// </summary>
        private static List<string[]> ReadCompanies(string file)
        {
            List<string[]> companies = new List<string[]>();
            List<string> records = null;
            foreach (string record in ReadRecords(file))
            {
                if (record[0] == '0')
                {
                    records = new List<string>();
                }
                if (records != null)
                {
                    records.Add(record);
                }
                if (record[0] == '9' && records != null)
                {
                    companies.Add(records.ToArray());
                    records = null;
                }
            }
            return companies;
        }

        private static IEnumerable<string> ReadRecords(string file)
        {
            // un record per riga (1798 caratteri e CR LF)
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Length > CompanyRec.EngagementDatePos)
                {
                    yield return line;
                }
            }
        }

        private static string Positional(string record, int pos, int length)
        {
            string value = record.Substring(pos - 1, length).Trim();
            return value.Length == 0 ? null : value;
        }

        private void ImportCompany(string[] records, string file, ImportTelematicFileParams importParams, ReportResultManager repResMgr)
        {
            string head = records[0];
            AlrilixInt year = int.Parse(head.Substring(CompanyRec.YearPos - 1, CompanyRec.YearLength));
            if (!importParams.VatYear.IsNull && year != importParams.VatYear)
            {
                repResMgr.Add(new NotValidTelematicFileYearLog(file, (int)year, (int)importParams.VatYear));
                return;
            }

            this.New();
            this.SupplyProgr = this.NewSupplyProgr();
            this.SupplyYear = year;
            this.VATYear = year;
            this.CreationType = VATFileCreationType.Importato;
            this.FiscalCode = Positional(head, CompanyRec.FiscalCodePos, CompanyRec.FiscalCodeLength);
            this.VATRegNo = Positional(head, CompanyRec.VATRegNumberPos, CompanyRec.VATRegNumberLength);
            this.FamilyName = Positional(head, CompanyRec.SurnamePos, CompanyRec.SurnameLength);
            this.FirstName = Positional(head, CompanyRec.NamePos, CompanyRec.NameLength);
            this.PhysicalPerson = this.FamilyName != null;
            string gender = Positional(head, CompanyRec.GenderPos, CompanyRec.GenderLength);
            if (gender == "M")
                this.BirthSex = SharedObjects.Enumerations.BirthSex.Male;
            else if (gender == "F")
                this.BirthSex = SharedObjects.Enumerations.BirthSex.Female;
            this.BirthDate = ParseDate(Positional(head, CompanyRec.BirthDatePos, CompanyRec.BirthDateLength));
            this.BirthCity = Positional(head, CompanyRec.BirthForeignCityOrCountryPos, CompanyRec.BirthForeignCityOrCountryLength);
            this.BirthProvince = Positional(head, CompanyRec.BirthProvincePos, CompanyRec.BirthProvinceLength);
            this.CompanyName = Positional(head, CompanyRec.DenominationPos, CompanyRec.DenominationLength);
            this.City = Positional(head, CompanyRec.LegalLocationCityPos, CompanyRec.LegalLocationCityLength);
            this.Province = Positional(head, CompanyRec.LegalLocationProvicePos, CompanyRec.LegalLocationProviceLength);
            this.ObligatedSubjectFiscalCode = Positional(head, CompanyRec.ObligatedSubjectFiscalCodePos, CompanyRec.ObligatedSubjectFiscalCodeLength);
            this.IntermediaryFiscalCode = Positional(head, CompanyRec.IntermediaryFiscalCodePos, CompanyRec.IntermediaryFiscalCodeLength);
            string caf = Positional(head, CompanyRec.IntermediaryRegNumberCAFPos, CompanyRec.IntermediaryRegNumberCAFLength);
            this.CAFNumber = caf == null ? AlrilixInt.Null : new AlrilixInt(int.Parse(caf));
            string commitment = Positional(head, CompanyRec.CommitmentTypePos, CompanyRec.CommitmentTypeLength);
            if (commitment != null && commitment != "0")
                this.CommitmentType = (CommitmentType)int.Parse(commitment);
            this.CommitmentDate = ParseDate(Positional(head, CompanyRec.EngagementDatePos, CompanyRec.EngagementDateLength));

            VATFileDataCustomer customer = null;
            VATFileDataSupplier supplier = null;
            foreach (string record in records)
            {
                if (record[0] != '1' && record[0] != '2')
                {
                    continue;
                }
                // elementi non posizionali: codice campo di 8 caratteri e valore di 16
                for (int pos = 1; pos + 24 <= record.Length; pos += 24)
                {
                    string id = record.Substring(pos, 8);
                    string value = record.Substring(pos + 8, 16).Trim();
                    if (id.Trim().Length == 0)
                    {
                        break;
                    }
                    if (id == "CL001001")
                    {
                        customer = this.VATFileDataCustomers.NewItem();
                        customer.SupplyProgr = this.SupplyProgr;
                        customer.CustomerProgr = int.Parse(value);
                        customer.VATYear = year;
                        this.VATFileDataCustomers.Add(customer);
                    }
                    else if (id == "FR001001")
                    {
                        supplier = this.VATFileDataSuppliers.NewItem();
                        supplier.SupplyProgr = this.SupplyProgr;
                        supplier.SupplierProgr = int.Parse(value);
                        supplier.VATYear = year;
                        this.VATFileDataSuppliers.Add(supplier);
                    }
                    else if (id.StartsWith("CL") && customer != null)
                    {
                        SetSubjectElement(customer.Row, "CL", id, value);
                    }
                    else if (id.StartsWith("FR") && supplier != null)
                    {
                        SetSubjectElement(supplier.Row, "FR", id, value);
                    }
                }
            }

            if (importParams.OverwriteSupplies.IsTrue)
            {
                this.RemoveAllSupplies(this.RemoveParams(false));
            }
            this.Save();
            repResMgr.Add(new CreateVATFileElabSucceededLog(this.FiscalCode, this.SupplyProgr.ToString()));
        }

        private static void SetSubjectElement(System.Data.DataRow subject, string prefix, string id, string value)
        {
            if (id == prefix + "002001")
            {
                subject["FiscalCode"] = value;
            }
            else if (id == prefix + "003001")
            {
                subject["VATRegNo"] = value;
            }
            else if (subject.Table.Columns.Contains(id))
            {
                subject[id] = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private static AlrilixDate ParseDate(string text)
        {
            DateTime date;
            if (text != null && DateTime.TryParseExact(text, TelematicFileDateField.DateFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
            {
                return date;
            }
            return AlrilixDate.Null;
        }

        /// <summary>
        /// Sostituisce nelle forniture dei parametri l'intermediario, l'impegno e la sua data.
        /// </summary>
        public void ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
        {
            IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            IntermediaryKey intermediaryKey = new IntermediaryKey();
            intermediaryKey.IntermediaryCode = changeIntermediaryParams.IntermediaryCode;
            intermediaryKey.VATYear = (int)changeIntermediaryParams.VatYear;
            intermediaryBS.Read(intermediaryKey);
            if (intermediaryBS.CurrentKey == null)
            {
                repResMgr.Add(new Exception("Intermediario [" + intermediaryKey.IntermediaryCode + "] inesistente."));
                return;
            }

            TelematicVATFileBS supply = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
            supply.AutoValidateField = false;
            supply.AutoValidateRow = false;
            foreach (int supplyCode in changeIntermediaryParams.TelematicSupplies)
            {
                try
                {
                    supply.Read(new VATFileDataHeadKey(supplyCode), DeserializationLevel.MasterExternals);
                    if (supply.CurrentKey == null)
                    {
                        continue;
                    }
                    supply.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, CompanyRec.IntermediaryFiscalCodeLength);
                    supply.CAFNumber = intermediaryBS.CAFNumber;
                    supply.CommitmentType = changeIntermediaryParams.CommitmentType;
                    supply.CommitmentDate = changeIntermediaryParams.CommitmentDate;
                    supply.Save();
                    repResMgr.Add(new ChangeIntermediaryElabSucceededLog(supplyCode));
                }
                catch (Exception ex)
                {
                    repResMgr.Add(new ChangeIntermediaryElabFailedLog(supplyCode));
                    repResMgr.Add(ex);
                }
            }
        }

        #endregion ITelematicSupply

        /// <summary>
        /// Cancella le forniture che rispondono ai parametri (vedi TelematicVATFileDL.RemoveAllSupplies).
        /// </summary>
        public void RemoveAllSupplies(RemoveAllTelematicSupplyParams removeParams)
        {
            this.BusinessObjectDataLayerInstance.RemoveAllSupplies(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
        }

        /// <summary>
        /// I contribuenti contenuti nel file telematico (un elemento per record di testa).
        /// </summary>
        public List<CompanyOfTelematicFile> GetCompaniesOfTelematicFile(string telematicFile)
        {
            List<CompanyOfTelematicFile> companies = new List<CompanyOfTelematicFile>();
            foreach (string[] records in ReadCompanies(telematicFile))
            {
                string head = records[0];
                CompanyOfTelematicFile company = new CompanyOfTelematicFile();
                company.FiscalCode = Positional(head, CompanyRec.FiscalCodePos, CompanyRec.FiscalCodeLength);
                company.VatRegNumber = Positional(head, CompanyRec.VATRegNumberPos, CompanyRec.VATRegNumberLength);
                company.Description = Positional(head, CompanyRec.DenominationPos, CompanyRec.DenominationLength)
                    ?? (Positional(head, CompanyRec.SurnamePos, CompanyRec.SurnameLength) + " " + Positional(head, CompanyRec.NamePos, CompanyRec.NameLength)).Trim();
                company.VatYear = int.Parse(head.Substring(CompanyRec.YearPos - 1, CompanyRec.YearLength));
                companies.Add(company);
            }
            return companies;
        }
    }
}
