namespace BelriVel.eFiscali.XBRL.ED {
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.BusinessObjects;

    /// <summary>
    /// Contiene la definizione dello schema di dati AccountSituationCEE.
    /// </summary>
    public partial class AccountSituationCEEED : EntityDefinition {
        private GenericFieldDescriptor _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodStartDate;
        /// <summary>
        /// Parte "ActivityAccountingPeriod_AccountingPeriodStartDate" della chiave esterna "AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodStartDate" (tabella ActivityAccountingPeriod).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodStartDate 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Area);
                return _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodStartDate;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEE_BalanceSheetModelXBRL;
        /// <summary>
        /// Chiave esterna "AccountSituationCEE_BalanceSheetModelXBRL" per definire una relazione verso la tabella BalanceSheetModelXBRLED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEE_BalanceSheetModelXBRL 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEE_BalanceSheetModelXBRL;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEE_BalanceSheetModelXBRL_BalanceSheetModelDescription;
        /// <summary>
        /// Campo "BalanceSheetModelDescription" esposto attraverso la chiave esterna "AccountSituationCEE_BalanceSheetModelXBRL" (tabella BalanceSheetModelXBRL).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEE_BalanceSheetModelXBRL_BalanceSheetModelDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Area);
                return _AccountSituationCEE_BalanceSheetModelXBRL_BalanceSheetModelDescription;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEE_AccountSituationCEEPrev;
        /// <summary>
        /// Chiave esterna "AccountSituationCEE_AccountSituationCEEPrev" per definire una relazione verso la tabella AccountSituationCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEE_AccountSituationCEEPrev 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEE_AccountSituationCEEPrev;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEE_AccountSituationCEEPrev_AccountSituationDescription;
        /// <summary>
        /// Campo "AccountSituationDescription" esposto attraverso la chiave esterna "AccountSituationCEE_AccountSituationCEEPrev" (tabella AccountSituationCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEE_AccountSituationCEEPrev_AccountSituationDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Area);
                return _AccountSituationCEE_AccountSituationCEEPrev_AccountSituationDescription;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEE_LocationMaster;
        /// <summary>
        /// Chiave esterna "AccountSituationCEE_LocationMaster" per definire una relazione verso la tabella LocationMaster.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEE_LocationMaster 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEE_LocationMaster;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEE_LocationMaster_LocationName;
        /// <summary>
        /// Campo "LocationName" esposto attraverso la chiave esterna "AccountSituationCEE_LocationMaster" (tabella LocationMaster).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEE_LocationMaster_LocationName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Area);
                return _AccountSituationCEE_LocationMaster_LocationName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEERows_BalanceSheetModelCEERows;
        /// <summary>
        /// Chiave esterna "AccountSituationCEERows_BalanceSheetModelCEERows" per definire una relazione verso la tabella BalanceSheetModelCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEERows_BalanceSheetModelCEERows 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEERows_BalanceSheetModelCEERows;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_BalanceSheetModelCEERows_BalanceSheetModelDescription;
        /// <summary>
        /// Campo "BalanceSheetModelDescription" esposto attraverso la chiave esterna "AccountSituationCEERows_BalanceSheetModelCEERows" (tabella BalanceSheetModelCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_BalanceSheetModelCEERows_BalanceSheetModelDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_BalanceSheetModelCEERows_BalanceSheetModelDescription;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEERows_CompanyMasterCEERows;
        /// <summary>
        /// Chiave esterna "AccountSituationCEERows_CompanyMasterCEERows" per definire una relazione verso la tabella CompanyMasterCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEERows_CompanyMasterCEERows 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEERows_CompanyMasterCEERows;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_CompanyMasterCEERows_CompanyName;
        /// <summary>
        /// Campo "CompanyName" esposto attraverso la chiave esterna "AccountSituationCEERows_CompanyMasterCEERows" (tabella CompanyMasterCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_CompanyMasterCEERows_CompanyName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_CompanyMasterCEERows_CompanyName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEERows_CompanyGroupCEERows;
        /// <summary>
        /// Chiave esterna "AccountSituationCEERows_CompanyGroupCEERows" per definire una relazione verso la tabella CompanyGroupCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEERows_CompanyGroupCEERows 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEERows_CompanyGroupCEERows;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_CompanyGroupCEERows_CompanyGroupName;
        /// <summary>
        /// Campo "CompanyGroupName" esposto attraverso la chiave esterna "AccountSituationCEERows_CompanyGroupCEERows" (tabella CompanyGroupCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_CompanyGroupCEERows_CompanyGroupName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_CompanyGroupCEERows_CompanyGroupName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEERows_ItemBalanceSheetCEERows;
        /// <summary>
        /// Chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" per definire una relazione verso la tabella ItemBalanceSheetCEE.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEERows_ItemBalanceSheetCEERows 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_ItemBalanceSheetCEERows_BalanceSheetItemDescription;
        /// <summary>
        /// Campo "BalanceSheetItemDescription" esposto attraverso la chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" (tabella ItemBalanceSheetCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_ItemBalanceSheetCEERows_BalanceSheetItemDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows_BalanceSheetItemDescription;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag;
        /// <summary>
        /// Campo "SignXBRLInstanceChangeFlag" esposto attraverso la chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" (tabella ItemBalanceSheetCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_ItemBalanceSheetCEERows_PrintingInitItem;
        /// <summary>
        /// Campo "PrintingInitItem" esposto attraverso la chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" (tabella ItemBalanceSheetCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_ItemBalanceSheetCEERows_PrintingInitItem 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows_PrintingInitItem;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_ItemBalanceSheetCEERows_ElementaryItemFlag;
        /// <summary>
        /// Campo "ElementaryItemFlag" esposto attraverso la chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" (tabella ItemBalanceSheetCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_ItemBalanceSheetCEERows_ElementaryItemFlag 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows_ElementaryItemFlag;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEERows_ItemBalanceSheetCEERows_FormulaFlag;
        /// <summary>
        /// Campo "FormulaFlag" esposto attraverso la chiave esterna "AccountSituationCEERows_ItemBalanceSheetCEERows" (tabella ItemBalanceSheetCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEERows_ItemBalanceSheetCEERows_FormulaFlag 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEERows_ItemBalanceSheetCEERows_FormulaFlag;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEArea_AccountArea;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEArea_AccountArea" per definire una relazione verso la tabella AccountAreaED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEArea_AccountArea 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEArea_AccountArea;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEArea_AccountArea_AreaDescription;
        /// <summary>
        /// Campo "AreaDescription" esposto attraverso la chiave esterna "AccountSituationCEEArea_AccountArea" (tabella AccountArea).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEArea_AccountArea_AreaDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEArea_AccountArea_AreaDescription;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEArea_BalanceSheetModelCEEArea;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEArea_BalanceSheetModelCEEArea" per definire una relazione verso la tabella BalanceSheetModelCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEArea_BalanceSheetModelCEEArea 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEArea_BalanceSheetModelCEEArea;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEArea_BalanceSheetModelCEEArea_BalanceSheetModelDescription;
        /// <summary>
        /// Campo "BalanceSheetModelDescription" esposto attraverso la chiave esterna "AccountSituationCEEArea_BalanceSheetModelCEEArea" (tabella BalanceSheetModelCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEArea_BalanceSheetModelCEEArea_BalanceSheetModelDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEArea_BalanceSheetModelCEEArea_BalanceSheetModelDescription;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEArea_CompanyMasterCEEArea;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEArea_CompanyMasterCEEArea" per definire una relazione verso la tabella CompanyMasterCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEArea_CompanyMasterCEEArea 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEArea_CompanyMasterCEEArea;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEArea_CompanyMasterCEEArea_CompanyName;
        /// <summary>
        /// Campo "CompanyName" esposto attraverso la chiave esterna "AccountSituationCEEArea_CompanyMasterCEEArea" (tabella CompanyMasterCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEArea_CompanyMasterCEEArea_CompanyName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEArea_CompanyMasterCEEArea_CompanyName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEArea_CompanyGroupCEEArea;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEArea_CompanyGroupCEEArea" per definire una relazione verso la tabella CompanyGroupCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEArea_CompanyGroupCEEArea 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEArea_CompanyGroupCEEArea;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEArea_CompanyGroupCEEArea_CompanyGroupName;
        /// <summary>
        /// Campo "CompanyGroupName" esposto attraverso la chiave esterna "AccountSituationCEEArea_CompanyGroupCEEArea" (tabella CompanyGroupCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEArea_CompanyGroupCEEArea_CompanyGroupName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEArea_CompanyGroupCEEArea_CompanyGroupName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEHeading_CompanyMasterCEEHeading;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEHeading_CompanyMasterCEEHeading" per definire una relazione verso la tabella CompanyMasterCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEHeading_CompanyMasterCEEHeading 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEHeading_CompanyMasterCEEHeading;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEHeading_CompanyMasterCEEHeading_CompanyName;
        /// <summary>
        /// Campo "CompanyName" esposto attraverso la chiave esterna "AccountSituationCEEHeading_CompanyMasterCEEHeading" (tabella CompanyMasterCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEHeading_CompanyMasterCEEHeading_CompanyName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEHeading_CompanyMasterCEEHeading_CompanyName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEHeading_CompanyGroupCEEHeading;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEHeading_CompanyGroupCEEHeading" per definire una relazione verso la tabella CompanyGroupCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEHeading_CompanyGroupCEEHeading 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEHeading_CompanyGroupCEEHeading;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEHeading_CompanyGroupCEEHeading_CompanyGroupName;
        /// <summary>
        /// Campo "CompanyGroupName" esposto attraverso la chiave esterna "AccountSituationCEEHeading_CompanyGroupCEEHeading" (tabella CompanyGroupCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEHeading_CompanyGroupCEEHeading_CompanyGroupName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEHeading_CompanyGroupCEEHeading_CompanyGroupName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEELocation_CompanyMasterCEELocation;
        /// <summary>
        /// Chiave esterna "AccountSituationCEELocation_CompanyMasterCEELocation" per definire una relazione verso la tabella CompanyMasterCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEELocation_CompanyMasterCEELocation 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEELocation_CompanyMasterCEELocation;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEELocation_CompanyMasterCEELocation_CompanyName;
        /// <summary>
        /// Campo "CompanyName" esposto attraverso la chiave esterna "AccountSituationCEELocation_CompanyMasterCEELocation" (tabella CompanyMasterCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEELocation_CompanyMasterCEELocation_CompanyName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEELocation_CompanyMasterCEELocation_CompanyName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEELocation_CompanyGroupCEELocation;
        /// <summary>
        /// Chiave esterna "AccountSituationCEELocation_CompanyGroupCEELocation" per definire una relazione verso la tabella CompanyGroupCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEELocation_CompanyGroupCEELocation 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEELocation_CompanyGroupCEELocation;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEELocation_CompanyGroupCEELocation_CompanyGroupName;
        /// <summary>
        /// Campo "CompanyGroupName" esposto attraverso la chiave esterna "AccountSituationCEELocation_CompanyGroupCEELocation" (tabella CompanyGroupCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEELocation_CompanyGroupCEELocation_CompanyGroupName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEELocation_CompanyGroupCEELocation_CompanyGroupName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEELocation_LocationMaster;
        /// <summary>
        /// Chiave esterna "AccountSituationCEELocation_LocationMaster" per definire una relazione verso la tabella LocationMaster.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEELocation_LocationMaster 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEELocation_LocationMaster;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEELocation_LocationMaster_LocationName;
        /// <summary>
        /// Campo "LocationName" esposto attraverso la chiave esterna "AccountSituationCEELocation_LocationMaster" (tabella LocationMaster).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEELocation_LocationMaster_LocationName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEELocation_LocationMaster_LocationName;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEELocation_LocationMaster_LocationTypeIndicator;
        /// <summary>
        /// Campo "LocationTypeIndicator" esposto attraverso la chiave esterna "AccountSituationCEELocation_LocationMaster" (tabella LocationMaster).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEELocation_LocationMaster_LocationTypeIndicator 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEELocation_LocationMaster_LocationTypeIndicator;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEFootnote_CompanyGroupCEEFootnote;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEFootnote_CompanyGroupCEEFootnote" per definire una relazione verso la tabella CompanyGroupCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEFootnote_CompanyGroupCEEFootnote 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEFootnote_CompanyGroupCEEFootnote;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEFootnote_CompanyGroupCEEFootnote_CompanyGroupName;
        /// <summary>
        /// Campo "CompanyGroupName" esposto attraverso la chiave esterna "AccountSituationCEEFootnote_CompanyGroupCEEFootnote" (tabella CompanyGroupCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEFootnote_CompanyGroupCEEFootnote_CompanyGroupName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEFootnote_CompanyGroupCEEFootnote_CompanyGroupName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEFootnote_CompanyMasterCEEFootnote;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEFootnote_CompanyMasterCEEFootnote" per definire una relazione verso la tabella CompanyMasterCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEFootnote_CompanyMasterCEEFootnote 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEFootnote_CompanyMasterCEEFootnote;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEFootnote_CompanyMasterCEEFootnote_CompanyName;
        /// <summary>
        /// Campo "CompanyName" esposto attraverso la chiave esterna "AccountSituationCEEFootnote_CompanyMasterCEEFootnote" (tabella CompanyMasterCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEFootnote_CompanyMasterCEEFootnote_CompanyName 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEFootnote_CompanyMasterCEEFootnote_CompanyName;
            }
        }

        private IExternalTableDescriptorView _AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote;
        /// <summary>
        /// Chiave esterna "AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote" per definire una relazione verso la tabella BalanceSheetModelCEEED.
        /// </summary>
        public IExternalTableDescriptorView AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.External);
                return _AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote;
            }
        }

        private GenericFieldDescriptor _AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote_BalanceSheetModelDescription;
        /// <summary>
        /// Campo "BalanceSheetModelDescription" esposto attraverso la chiave esterna "AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote" (tabella BalanceSheetModelCEE).
        /// </summary>
        public GenericFieldDescriptor AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote_BalanceSheetModelDescription 
        {	
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.OnDemand);
                return _AccountSituationCEEFootnote_BalanceSheetModelCEEFootnote_BalanceSheetModelDescription;
            }
        }

    }
}
