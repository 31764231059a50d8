/*
 * Exposes the field and table descriptors of the BLCountryCommunicationED entity definition as
 * get-only properties, grouped by table: BLFileDataRows, SPFileRowsBL, the four BLFileDataHead
 * external tables and the BLFileDataRows_Customer external table. Each getter first calls the
 * inherited InternalMakeDefinition with a definition status and then returns its backing field, so
 * every read makes its own request for the stage it depends on. BodyDescriptorsLoaded is requested
 * by the own-table descriptors, the SPFileRowsBL view and the customer fields. SetupPerformed is
 * requested by each external table view, and SetupLoaded by the BLFileDataHead fields.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
	#region Using directives
    
    
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;

    #endregion	
    /// <summary>
    /// <para>Entity Definition BLCountryCommunicationED.</para>
    /// <para>Set of field that the <see cref="BLCountryCommunication"/> Entity is composed.</para>
    /// </summary>
    /// <seealso cref="BLCountryCommunication"/>
    public partial class BLCountryCommunicationED : EntityDefinition
    {
		#region Properties
        #region Public Properties
        #region BLFileDataRows properties
		/// <summary>
        /// BLFileDataRows_A23 field.
        /// <para>BLFileDataRows_A23 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A23
        { 
        	// The getter keeps no flag of its own, so InternalMakeDefinition is called on every
        	// read of BLFileDataRows_A23, not only on the first one.
        	get 
            {
				// The status request has to come before the return because the backing field is
				// read only afterwards. Swapping the two lines would hand back whatever the field
				// holds without first asking for BodyDescriptorsLoaded.
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				// If InternalMakeDefinition throws, this line is never reached and the exception
				// passes straight to the caller. There is no null check here, so a field that is
				// still unset is returned as it is.
				return _BLFileDataRows_A23; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A24 field.
        /// <para>BLFileDataRows_A24 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A24
        { 
        	// BLFileDataRows_A24 repeats the A23 pattern exactly: the same NumericFieldDescriptor
        	// type, the same BodyDescriptorsLoaded request and the same direct return of its own
        	// backing field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A24; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A25 field.
        /// <para>BLFileDataRows_A25 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A25
        { 
        	// Every NumericFieldDescriptor in the BLFileDataRows group asks for
        	// BodyDescriptorsLoaded, including A23 through A35 and A90 through A93. A numeric row
        	// field added to this region would need that same status to match its neighbours.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A25; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A26 field.
        /// <para>BLFileDataRows_A26 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A26
        { 
        	// The getter returns the instance stored in _BLFileDataRows_A26 rather than building a
        	// new one. Two reads give the same reference unless that field is reassigned between
        	// them.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A26; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A27 field.
        /// <para>BLFileDataRows_A27 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A27
        { 
        	// Reading this property has a side effect through InternalMakeDefinition. Even code
        	// that only wants to inspect the A27 descriptor therefore issues a
        	// BodyDescriptorsLoaded request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A27; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A28 field.
        /// <para>BLFileDataRows_A28 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A28
        { 
        	// The declared return type is NumericFieldDescriptor, so callers receive the A28
        	// descriptor already typed and need no cast.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A28; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A29 field.
        /// <para>BLFileDataRows_A29 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A29
        { 
        	// A29 uses the same two-step body as the other getters in this group. The whole region
        	// relies on the request coming first and the return second.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A29; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A30 field.
        /// <para>BLFileDataRows_A30 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A30
        { 
        	// As with the other numbered A fields, the name stays as it is. The getter adds no
        	// validation or range check on the descriptor it returns.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A30; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A31 field.
        /// <para>BLFileDataRows_A31 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A31
        { 
        	// Nothing in this getter reads another BLFileDataRows property, so A31 can be read in
        	// any order relative to them. Each read makes its own request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A31; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A32 field.
        /// <para>BLFileDataRows_A32 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A32
        { 
        	// A32 requests BodyDescriptorsLoaded, like the rest of the row group. The
        	// BLFileDataHead field getters further down request SetupLoaded instead.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A32; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A33 field.
        /// <para>BLFileDataRows_A33 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A33
        { 
        	// Each getter passes its status explicitly rather than through a shared helper.
        	// Changing the stage for a single field therefore means editing only that field's
        	// call.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A33; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A34 field.
        /// <para>BLFileDataRows_A34 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A34
        { 
        	// The property has no setter, so the descriptor can only be replaced by code that
        	// writes _BLFileDataRows_A34 directly.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A34; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A35 field.
        /// <para>BLFileDataRows_A35 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A35
        { 
        	// A35 ends the first run of numeric A fields, and the next run in this group starts at
        	// A90. Both runs use the same status and the same return pattern.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A35; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_CustCompanyCode field.
        /// <para>BLFileDataRows_CustCompanyCode Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_CustCompanyCode
        { 
        	// BLFileDataRows_CustCompanyCode is the first StringFieldDescriptor in the group. Its
        	// type differs from the A fields, but the getter still asks for BodyDescriptorsLoaded
        	// before returning.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_CustCompanyCode; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_SupplVATYear field.
        /// <para>BLFileDataRows_SupplVATYear Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_SupplVATYear
        { 
        	// BLFileDataRows_SupplVATYear is numeric like the A fields, although it sits between
        	// string and enumerated descriptors. Its place in the file does not change what the
        	// getter does.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_SupplVATYear; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_SupplSourceApplType field.
        /// <para>BLFileDataRows_SupplSourceApplType Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor BLFileDataRows_SupplSourceApplType
        { 
        	// Returns an EnumeratedFieldDescriptor. The Suppl and Cust SourceApplType getters are
        	// separate descriptors with separate backing fields, and each requests
        	// BodyDescriptorsLoaded on its own read.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_SupplSourceApplType; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_CustSourceApplType field.
        /// <para>BLFileDataRows_CustSourceApplType Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor BLFileDataRows_CustSourceApplType
        { 
        	// Reading BLFileDataRows_CustSourceApplType does not read
        	// BLFileDataRows_SupplSourceApplType, so a caller that needs both must read both
        	// properties.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_CustSourceApplType; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_CompanyName field.
        /// <para>BLFileDataRows_CompanyName Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_CompanyName
        { 
        	// BLFileDataRows_CompanyName is a StringFieldDescriptor of this entity's own row. It
        	// is distinct from BLFileDataRows_Customer_CompanyName further down, which is a
        	// GenericFieldDescriptor listed under the customer external table.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_CompanyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_BirthCity field.
        /// <para>BLFileDataRows_BirthCity Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_BirthCity
        { 
        	// This BirthCity belongs to BLFileDataRows. The SPFileRowsBL and
        	// BLFileDataRows_Customer groups each have their own BirthCity descriptor, and reading
        	// one does not return the others.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_BirthCity; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_BirthProvince field.
        /// <para>BLFileDataRows_BirthProvince Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_BirthProvince
        { 
        	// BLFileDataRows_BirthProvince follows the same rule as BirthCity: it is a row-level
        	// StringFieldDescriptor, separate from the SPFileRowsBL and customer BirthProvince
        	// descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_BirthProvince; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_CountyName field.
        /// <para>BLFileDataRows_CountyName Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_CountyName
        { 
        	// BLFileDataRows_CountyName is a single row-level string descriptor. The customer
        	// group instead exposes two separate county descriptors, ResidenceCountyName and
        	// FiscalAddressCountyName.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_CountyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_ResidenceCity field.
        /// <para>BLFileDataRows_ResidenceCity Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_ResidenceCity
        { 
        	// BLFileDataRows_ResidenceCity is typed StringFieldDescriptor and requests
        	// BodyDescriptorsLoaded, the same as the other string fields of this row.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_ResidenceCity; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_ForeignAddress field.
        /// <para>BLFileDataRows_ForeignAddress Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_ForeignAddress
        { 
        	// The ForeignAddress getter returns only its descriptor and reads no address data. Any
        	// value handling happens wherever the descriptor is used.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_ForeignAddress; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_VATRegNo field.
        /// <para>BLFileDataRows_VATRegNo Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_VATRegNo
        { 
        	// BLFileDataRows_VATRegNo is separate from BLFileDataRows_Customer_VATRegNo below. The
        	// first is a StringFieldDescriptor requested at BodyDescriptorsLoaded, and the second
        	// is a GenericFieldDescriptor at the same status.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_VATRegNo; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_FiscalCode field.
        /// <para>BLFileDataRows_FiscalCode Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor BLFileDataRows_FiscalCode
        { 
        	// BLFileDataRows_FiscalCode is a plain StringFieldDescriptor. The customer group's
        	// ForeignFiscalCode is a separate GenericFieldDescriptor and not an alias of this one.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_FiscalCode; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_BirthDate field.
        /// <para>BLFileDataRows_BirthDate Descriptor.</para>
        /// </summary>        
        public DateFieldDescriptor BLFileDataRows_BirthDate
        { 
        	// BirthDate is the only DateFieldDescriptor in the BLFileDataRows group. All other row
        	// fields are numeric, string, enumerated or timestamp descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_BirthDate; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A90 field.
        /// <para>BLFileDataRows_A90 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A90
        { 
        	// A90 starts the second run of numeric A fields. Its getter is identical in shape to
        	// A23 through A35 and requests BodyDescriptorsLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A90; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A91 field.
        /// <para>BLFileDataRows_A91 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A91
        { 
        	// A91 keeps the same body. Reading it does not read A90 or A92.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A91; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A92 field.
        /// <para>BLFileDataRows_A92 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A92
        { 
        	// A92 returns its backing field _BLFileDataRows_A92 directly, after the same
        	// BodyDescriptorsLoaded request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A92; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_A93 field.
        /// <para>BLFileDataRows_A93 Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor BLFileDataRows_A93
        { 
        	// A93 is the last numeric A field in this group. Any new field added after it should
        	// copy this request-then-return shape.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_A93; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Version field.
        /// <para>BLFileDataRows_Version Descriptor.</para>
        /// </summary>        
        public TimeStampFieldDescriptor BLFileDataRows_Version
        { 
        	// BLFileDataRows_Version is the only TimeStampFieldDescriptor in this group.
        	// SPFileRowsBL_Version is the only other one in the file.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Version; 
            } 
        }

        #endregion
        #region SPFileRowsBL properties
		/// <summary>
        /// <para>SPFileRowsBL Descriptor.</para>
        /// </summary>
        public ITableDescriptorView SPFileRowsBL
		{
			// The SPFileRowsBL view is returned as the ITableDescriptorView interface. Unlike the
			// external table views below, which request SetupPerformed, this view requests
			// BodyDescriptorsLoaded, the same stage as its own field descriptors.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL;
			}
		}

		/// <summary>
        /// SPFileRowsBL_BirthCity field.
        /// <para>SPFileRowsBL_BirthCity Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_BirthCity
        { 
        	// SPFileRowsBL_BirthCity is a separate descriptor from the BLFileDataRows and customer
        	// BirthCity descriptors, each with its own backing field and its own request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_BirthCity; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_BirthDate field.
        /// <para>SPFileRowsBL_BirthDate Descriptor.</para>
        /// </summary>        
        public DateFieldDescriptor SPFileRowsBL_BirthDate
        { 
        	// A DateFieldDescriptor, requested at BodyDescriptorsLoaded. SPFileRowsBL also holds
        	// MadeDate and UpdateDate as date descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_BirthDate; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_BirthProvince field.
        /// <para>SPFileRowsBL_BirthProvince Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_BirthProvince
        { 
        	// SPFileRowsBL_BirthProvince is a StringFieldDescriptor that follows the same
        	// request-then-return pattern as its group.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_BirthProvince; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CompanyCodeC field.
        /// <para>SPFileRowsBL_CompanyCodeC Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_CompanyCodeC
        { 
        	// CompanyCodeC is one half of a pair with CompanyCodeS. SPFileRowsBL has five such C
        	// and S pairs: CompanyCode, CustSupplCode, CustSupplType, VATYear and SourceApplType.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CompanyCodeC; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CompanyCodeS field.
        /// <para>SPFileRowsBL_CompanyCodeS Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_CompanyCodeS
        { 
        	// CompanyCodeS has its own backing field _SPFileRowsBL_CompanyCodeS. Reading it never
        	// returns the C descriptor, so callers must pick the suffix they need.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CompanyCodeS; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CompanyName field.
        /// <para>SPFileRowsBL_CompanyName Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_CompanyName
        { 
        	// SPFileRowsBL_CompanyName is a string descriptor of the SPFileRowsBL table. It is
        	// separate from the BLFileDataRows and BLFileDataHead_Company CompanyName descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CompanyName; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CustSupplCodeC field.
        /// <para>SPFileRowsBL_CustSupplCodeC Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_CustSupplCodeC
        { 
        	// CustSupplCodeC pairs with CustSupplCodeS. Both are StringFieldDescriptors and both
        	// request BodyDescriptorsLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CustSupplCodeC; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CustSupplCodeS field.
        /// <para>SPFileRowsBL_CustSupplCodeS Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_CustSupplCodeS
        { 
        	// CustSupplCodeS returns its own descriptor. Any rule that ties the C and S codes
        	// together is not enforced in this getter.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CustSupplCodeS; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CustSupplTypeC field.
        /// <para>SPFileRowsBL_CustSupplTypeC Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor SPFileRowsBL_CustSupplTypeC
        { 
        	// CustSupplTypeC is an EnumeratedFieldDescriptor. Its S counterpart below has the same
        	// type and status.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CustSupplTypeC; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_CustSupplTypeS field.
        /// <para>SPFileRowsBL_CustSupplTypeS Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor SPFileRowsBL_CustSupplTypeS
        { 
        	// CustSupplTypeS mirrors CustSupplTypeC line for line. Only the backing field differs.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_CustSupplTypeS; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_FamilyName field.
        /// <para>SPFileRowsBL_FamilyName Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_FamilyName
        { 
        	// SPFileRowsBL_FamilyName is a string descriptor. The customer group has its own
        	// FamilyName as a GenericFieldDescriptor.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_FamilyName; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_FirstName field.
        /// <para>SPFileRowsBL_FirstName Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_FirstName
        { 
        	// SPFileRowsBL_FirstName follows the same rule as FamilyName: it has its own
        	// descriptor, separate from BLFileDataRows_Customer_FirstName.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_FirstName; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_ForeignStateCode field.
        /// <para>SPFileRowsBL_ForeignStateCode Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_ForeignStateCode
        { 
        	// ForeignStateCode is a StringFieldDescriptor requested at BodyDescriptorsLoaded. It
        	// is not linked in this getter to the Nation or Customer ISOCode descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_ForeignStateCode; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_LegalAddress field.
        /// <para>SPFileRowsBL_LegalAddress Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_LegalAddress
        { 
        	// SPFileRowsBL_LegalAddress returns its descriptor only. Nothing here formats or
        	// checks the address value.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_LegalAddress; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_LegalCity field.
        /// <para>SPFileRowsBL_LegalCity Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_LegalCity
        { 
        	// SPFileRowsBL_LegalCity is a StringFieldDescriptor with the usual body.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_LegalCity; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_LegalStateCode field.
        /// <para>SPFileRowsBL_LegalStateCode Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_LegalStateCode
        { 
        	// LegalStateCode is a separate descriptor from ForeignStateCode, although both are
        	// strings in the same table.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_LegalStateCode; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_MadeDate field.
        /// <para>SPFileRowsBL_MadeDate Descriptor.</para>
        /// </summary>        
        public DateFieldDescriptor SPFileRowsBL_MadeDate
        { 
        	// MadeDate is a DateFieldDescriptor. It sits alongside MadeUser, which is numeric, and
        	// the two are read independently.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_MadeDate; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_MadeUser field.
        /// <para>SPFileRowsBL_MadeUser Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_MadeUser
        { 
        	// SPFileRowsBL_MadeUser is typed NumericFieldDescriptor, as is UpdateUser below.
        	// Reading it does not read MadeDate.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_MadeUser; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_SupplyProgr field.
        /// <para>SPFileRowsBL_SupplyProgr Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_SupplyProgr
        { 
        	// SupplyProgr is numeric. SupplyRowProgr below is a separate numeric descriptor with
        	// its own backing field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_SupplyProgr; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_SupplyRowProgr field.
        /// <para>SPFileRowsBL_SupplyRowProgr Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_SupplyRowProgr
        { 
        	// SupplyRowProgr requests BodyDescriptorsLoaded like SupplyProgr. Reading one does not
        	// read the other.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_SupplyRowProgr; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_UpdateDate field.
        /// <para>SPFileRowsBL_UpdateDate Descriptor.</para>
        /// </summary>        
        public DateFieldDescriptor SPFileRowsBL_UpdateDate
        { 
        	// UpdateDate mirrors MadeDate: it is a DateFieldDescriptor with the same
        	// request-then-return body.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_UpdateDate; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_UpdateUser field.
        /// <para>SPFileRowsBL_UpdateUser Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_UpdateUser
        { 
        	// UpdateUser mirrors MadeUser: it is a NumericFieldDescriptor requested at
        	// BodyDescriptorsLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_UpdateUser; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VATYearC field.
        /// <para>SPFileRowsBL_VATYearC Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VATYearC
        { 
        	// VATYearC is numeric and forms a pair with VATYearS. The BLFileDataRows group has a
        	// single SupplVATYear instead.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VATYearC; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VATYearS field.
        /// <para>SPFileRowsBL_VATYearS Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VATYearS
        { 
        	// VATYearS returns its own descriptor. The C and S years are not compared or linked
        	// here.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VATYearS; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_SourceApplTypeC field.
        /// <para>SPFileRowsBL_SourceApplTypeC Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor SPFileRowsBL_SourceApplTypeC
        { 
        	// SourceApplTypeC is an EnumeratedFieldDescriptor, the same type as the two
        	// SourceApplType descriptors of BLFileDataRows.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_SourceApplTypeC; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_SourceApplTypeS field.
        /// <para>SPFileRowsBL_SourceApplTypeS Descriptor.</para>
        /// </summary>        
        public EnumeratedFieldDescriptor SPFileRowsBL_SourceApplTypeS
        { 
        	// SourceApplTypeS closes the last of the five C and S pairs in SPFileRowsBL.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_SourceApplTypeS; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_GoodsAmountCR field.
        /// <para>SPFileRowsBL_GoodsAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_GoodsAmountCR
        { 
        	// The amount descriptors of SPFileRowsBL end in CR or DB. Some form pairs, namely
        	// VATAmount, VariationNoteTaxableAmount and VariationNoteVATAmount. Others, such as
        	// GoodsAmountCR, appear with one suffix only.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_GoodsAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_NoTaxableAmountDB field.
        /// <para>SPFileRowsBL_NoTaxableAmountDB Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_NoTaxableAmountDB
        { 
        	// NoTaxableAmountDB appears only with the DB suffix and has no CR getter in this
        	// group.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_NoTaxableAmountDB; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_TaxableAmountCR field.
        /// <para>SPFileRowsBL_TaxableAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_TaxableAmountCR
        { 
        	// TaxableAmountCR is numeric and requests BodyDescriptorsLoaded. It has no DB partner
        	// among these getters.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_TaxableAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_TaxableOperationDB field.
        /// <para>SPFileRowsBL_TaxableOperationDB Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_TaxableOperationDB
        { 
        	// TaxableOperationDB is a separate descriptor from TaxableAmountCR, despite the
        	// similar prefix.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_TaxableOperationDB; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VariationNoteTaxableAmountCR field.
        /// <para>SPFileRowsBL_VariationNoteTaxableAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VariationNoteTaxableAmountCR
        { 
        	// VariationNoteTaxableAmountCR pairs with the DB getter that follows. Each has its own
        	// backing field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VariationNoteTaxableAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VariationNoteTaxableAmountDB field.
        /// <para>SPFileRowsBL_VariationNoteTaxableAmountDB Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VariationNoteTaxableAmountDB
        { 
        	// VariationNoteTaxableAmountDB mirrors the CR getter above.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VariationNoteTaxableAmountDB; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VariationNoteVATAmountCR field.
        /// <para>SPFileRowsBL_VariationNoteVATAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VariationNoteVATAmountCR
        { 
        	// VariationNoteVATAmountCR begins another CR and DB pair. Both are
        	// NumericFieldDescriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VariationNoteVATAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VariationNoteVATAmountDB field.
        /// <para>SPFileRowsBL_VariationNoteVATAmountDB Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VariationNoteVATAmountDB
        { 
        	// VariationNoteVATAmountDB completes that pair with the same status and body.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VariationNoteVATAmountDB; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VATAmountCR field.
        /// <para>SPFileRowsBL_VATAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VATAmountCR
        { 
        	// VATAmountCR pairs with VATAmountDB below. No totalling of CR and DB happens in these
        	// getters.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VATAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VATAmountDB field.
        /// <para>SPFileRowsBL_VATAmountDB Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_VATAmountDB
        { 
        	// VATAmountDB returns its own descriptor after the BodyDescriptorsLoaded request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VATAmountDB; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_ServicesAmountCR field.
        /// <para>SPFileRowsBL_ServicesAmountCR Descriptor.</para>
        /// </summary>        
        public NumericFieldDescriptor SPFileRowsBL_ServicesAmountCR
        { 
        	// ServicesAmountCR appears with the CR suffix only, like GoodsAmountCR.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_ServicesAmountCR; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_VATCode field.
        /// <para>SPFileRowsBL_VATCode Descriptor.</para>
        /// </summary>        
        public StringFieldDescriptor SPFileRowsBL_VATCode
        { 
        	// SPFileRowsBL_VATCode is a StringFieldDescriptor, not numeric like the amount fields
        	// around it.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_VATCode; 
            } 
        }

		/// <summary>
        /// SPFileRowsBL_Version field.
        /// <para>SPFileRowsBL_Version Descriptor.</para>
        /// </summary>        
        public TimeStampFieldDescriptor SPFileRowsBL_Version
        { 
        	// SPFileRowsBL_Version is the second TimeStampFieldDescriptor in the file and the last
        	// descriptor of the SPFileRowsBL group.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _SPFileRowsBL_Version; 
            } 
        }

        #endregion
        #region BLFileDataHead_Company properties
		/// <summary>
		/// <para>BLFileDataHead_Company Descriptor.</para>
		/// </summary>
		public IExternalTableDescriptorView BLFileDataHead_Company
		{
			// BLFileDataHead_Company is an IExternalTableDescriptorView that requests
			// SetupPerformed. Its field getters below request SetupLoaded, so reading the view and
			// reading one of its fields issue different requests.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.SetupPerformed);
				return _BLFileDataHead_Company;
			}
		}

		/// <summary>
        /// BLFileDataHead_Company_VATSettlementType field.
        /// <para>BLFileDataHead_Company_VATSettlementType Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Company_VATSettlementType
        { 
        	// External table fields are typed GenericFieldDescriptor rather than a specific
        	// numeric or string type. Callers that need a specific type must convert it
        	// themselves.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Company_VATSettlementType; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Company_PhysicalPerson field.
        /// <para>BLFileDataHead_Company_PhysicalPerson Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Company_PhysicalPerson
        { 
        	// BLFileDataHead_Company_PhysicalPerson requests SetupLoaded, not
        	// BodyDescriptorsLoaded as the BLFileDataRows_Customer_PhysicalPerson getter does.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Company_PhysicalPerson; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Company_CompanyName field.
        /// <para>BLFileDataHead_Company_CompanyName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Company_CompanyName
        { 
        	// BLFileDataHead_Company_CompanyName is a GenericFieldDescriptor requested at
        	// SetupLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Company_CompanyName; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Company_ForeignStateISOCode field.
        /// <para>BLFileDataHead_Company_ForeignStateISOCode Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Company_ForeignStateISOCode
        { 
        	// ForeignStateISOCode is a separate descriptor from BLFileDataHead_Nation_ISOCode and
        	// BLFileDataRows_Customer_ISOCode.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Company_ForeignStateISOCode; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Company_BLPeriodicity field.
        /// <para>BLFileDataHead_Company_BLPeriodicity Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Company_BLPeriodicity
        { 
        	// BLPeriodicity is the last Company field. Like its siblings it asks for SetupLoaded
        	// before returning.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Company_BLPeriodicity; 
            } 
        }

        #endregion
        #region BLFileDataHead_Nation properties
		/// <summary>
		/// <para>BLFileDataHead_Nation Descriptor.</para>
		/// </summary>
		public IExternalTableDescriptorView BLFileDataHead_Nation
		{
			// BLFileDataHead_Nation follows the Company view pattern: IExternalTableDescriptorView
			// at SetupPerformed, with its fields at SetupLoaded.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.SetupPerformed);
				return _BLFileDataHead_Nation;
			}
		}

		/// <summary>
        /// BLFileDataHead_Nation_ISOCode field.
        /// <para>BLFileDataHead_Nation_ISOCode Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Nation_ISOCode
        { 
        	// BLFileDataHead_Nation_ISOCode is a GenericFieldDescriptor requested at SetupLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Nation_ISOCode; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Nation_BlackListCounty field.
        /// <para>BLFileDataHead_Nation_BlackListCounty Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Nation_BlackListCounty
        { 
        	// BlackListCounty is used as named. Its getter has the same two steps as the other
        	// Nation fields.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Nation_BlackListCounty; 
            } 
        }

		/// <summary>
        /// BLFileDataHead_Nation_InternalCode field.
        /// <para>BLFileDataHead_Nation_InternalCode Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Nation_InternalCode
        { 
        	// InternalCode is the last of the three Nation fields and uses the same SetupLoaded
        	// request.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Nation_InternalCode; 
            } 
        }

        #endregion
        #region BLFileDataHead_Position properties
		/// <summary>
		/// <para>BLFileDataHead_Position Descriptor.</para>
		/// </summary>
		public IExternalTableDescriptorView BLFileDataHead_Position
		{
			// BLFileDataHead_Position is an external table view requested at SetupPerformed, and
			// it exposes a single field.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.SetupPerformed);
				return _BLFileDataHead_Position;
			}
		}

		/// <summary>
        /// BLFileDataHead_Position_PositionName field.
        /// <para>BLFileDataHead_Position_PositionName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Position_PositionName
        { 
        	// PositionName is the only Position field. It requests SetupLoaded, like every
        	// BLFileDataHead field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Position_PositionName; 
            } 
        }

        #endregion
        #region BLFileDataHead_Ateco2007Code properties
		/// <summary>
		/// <para>BLFileDataHead_Ateco2007Code Descriptor.</para>
		/// </summary>
		public IExternalTableDescriptorView BLFileDataHead_Ateco2007Code
		{
			// BLFileDataHead_Ateco2007Code is used as named. Its view requests SetupPerformed,
			// like the other external tables.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.SetupPerformed);
				return _BLFileDataHead_Ateco2007Code;
			}
		}

		/// <summary>
        /// BLFileDataHead_Ateco2007Code_Ateco2007Description field.
        /// <para>BLFileDataHead_Ateco2007Code_Ateco2007Description Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataHead_Ateco2007Code_Ateco2007Description
        { 
        	// The Ateco2007Description field requests SetupLoaded and is the only field under this
        	// view.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.SetupLoaded);
				return _BLFileDataHead_Ateco2007Code_Ateco2007Description; 
            } 
        }

        #endregion
        #region BLFileDataRows_Customer properties
		/// <summary>
		/// <para>BLFileDataRows_Customer Descriptor.</para>
		/// <para>Dependent by descriptor BLFileDataRows_CustCompanyCode, SourceApplType</para>
		/// </summary>
		public IExternalTableDescriptorView BLFileDataRows_Customer
		{
			// BLFileDataRows_Customer requests SetupPerformed like the BLFileDataHead views. Its
			// own fields below, however, request BodyDescriptorsLoaded rather than SetupLoaded.
			get 
			{
				InternalMakeDefinition(EntityDefinitionStatus.SetupPerformed);
				return _BLFileDataRows_Customer;
			}
		}

		/// <summary>
        /// BLFileDataRows_Customer_PhysicalPerson field.
        /// <para>BLFileDataRows_Customer_PhysicalPerson Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_PhysicalPerson
        { 
        	// The Customer fields are GenericFieldDescriptors but request BodyDescriptorsLoaded,
        	// the same stage as the row descriptors under BLFileDataRows. Keep that status if you
        	// add a customer field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_PhysicalPerson; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_BirthDate field.
        /// <para>BLFileDataRows_Customer_BirthDate Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_BirthDate
        { 
        	// Customer BirthDate is a GenericFieldDescriptor, unlike the DateFieldDescriptor
        	// BirthDate descriptors of BLFileDataRows and SPFileRowsBL.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_BirthDate; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_FamilyName field.
        /// <para>BLFileDataRows_Customer_FamilyName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_FamilyName
        { 
        	// Customer FamilyName requests BodyDescriptorsLoaded and returns its own backing
        	// field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_FamilyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_FirstName field.
        /// <para>BLFileDataRows_Customer_FirstName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_FirstName
        { 
        	// Customer FirstName mirrors FamilyName in type and status.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_FirstName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_BirthCity field.
        /// <para>BLFileDataRows_Customer_BirthCity Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_BirthCity
        { 
        	// Customer BirthCity is one of three BirthCity descriptors in the file, each read
        	// through its own getter.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_BirthCity; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_BirthProvince field.
        /// <para>BLFileDataRows_Customer_BirthProvince Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_BirthProvince
        { 
        	// Customer BirthProvince has the same shape as the other customer field getters.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_BirthProvince; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_ResidenceCountyName field.
        /// <para>BLFileDataRows_Customer_ResidenceCountyName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_ResidenceCountyName
        { 
        	// ResidenceCountyName and FiscalAddressCountyName are two separate customer
        	// descriptors. BLFileDataRows has a single CountyName.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_ResidenceCountyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_VATRegNo field.
        /// <para>BLFileDataRows_Customer_VATRegNo Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_VATRegNo
        { 
        	// Customer VATRegNo is a GenericFieldDescriptor requested at BodyDescriptorsLoaded.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_VATRegNo; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_ForeignFiscalCode field.
        /// <para>BLFileDataRows_Customer_ForeignFiscalCode Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_ForeignFiscalCode
        { 
        	// ForeignFiscalCode is a customer field separate from BLFileDataRows_FiscalCode.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_ForeignFiscalCode; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_FiscalAddressCountyName field.
        /// <para>BLFileDataRows_Customer_FiscalAddressCountyName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_FiscalAddressCountyName
        { 
        	// FiscalAddressCountyName returns its own descriptor. It is not derived from
        	// ResidenceCountyName.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_FiscalAddressCountyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_CompanyName field.
        /// <para>BLFileDataRows_Customer_CompanyName Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_CompanyName
        { 
        	// Customer CompanyName is separate from the row, SPFileRowsBL and Company CompanyName
        	// descriptors.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_CompanyName; 
            } 
        }

		/// <summary>
        /// BLFileDataRows_Customer_ISOCode field.
        /// <para>BLFileDataRows_Customer_ISOCode Descriptor.</para>
        /// </summary>        
        public GenericFieldDescriptor BLFileDataRows_Customer_ISOCode
        { 
        	// Customer ISOCode is the last getter in the file. Like every getter here, it requests
        	// a status first and only then returns its backing field.
        	get 
            {
				InternalMakeDefinition(EntityDefinitionStatus.BodyDescriptorsLoaded);
				return _BLFileDataRows_Customer_ISOCode; 
            } 
        }

        #endregion
        #endregion
        #endregion
    }
}
