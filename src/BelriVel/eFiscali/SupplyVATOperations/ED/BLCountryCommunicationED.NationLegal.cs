namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;        

    // PUBLIC CLASS - BLCountryCommunicationED APPLICATION DEFINITION.
    // ---------------------------------------------------------------
    /// <summary>
    /// Class definition for the BLCountryCommunicationED business object.
    /// </summary>
    public partial class BLCountryCommunicationED : EntityDefinition
    {
        //// ---------------------------------------------------------------
        // PUBLIC FIELD MAPPING
        //// ---------------------------------------------------------------
        /// <summary>
        /// Persistence view definition for table SPFileRowsBL_NationLegal.
        /// </summary>
        public IExternalTableDescriptorView SPFileRowsBL_NationLegal
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.BusinessDescriptorDefined);
                return _SPFileRowsBL_NationLegal;
            }
        }

        /// <summary>
        /// Property for field BlackListCounty defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_BlackListCounty
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_BlackListCounty; 
                  }

        }

        /// <summary>
        /// Property for field CountryArea defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_CountryArea
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_CountryArea; 
                  }

        }

        /// <summary>
        /// Property for field InternalCode defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_InternalCode
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_InternalCode; 
                  }

        }

        /// <summary>
        /// Property for field ISOCode defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_ISOCode
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_ISOCode; 
                  }

        }

        /// <summary>
        /// Property for field NationName defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_NationName
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_NationName; 
                  }

        }

        /// <summary>
        /// Property for field VATRegNoCharNumber defined in table SPFileRowsBL_NationLegal.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_NationLegal_VATRegNoCharNumber
        {
                  get 
                  { 
                      this.InternalMakeDefinition(EntityDefinitionStatus.InInit); 
                      return _SPFileRowsBL_NationLegal_VATRegNoCharNumber; 
                  }

        }
    }
}
