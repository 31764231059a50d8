/*
 * Exposes, as read-only properties of the BLCountryCommunicationED entity definition, descriptors
 * for fields and linked tables reached through two row paths, BLFileDataRows and SPFileRowsBL,
 * each with Customer, Supplier and Nation branches. Every getter takes the same two steps: it
 * calls InternalMakeDefinition, then returns the matching underscore-prefixed backing field. The
 * five IExternalTableDescriptorView getters pass EntityDefinitionStatus.Recursion, and every
 * GenericFieldDescriptor getter passes EntityDefinitionStatus.Graph. The getters assign nothing
 * themselves, and none of them calls another, so they can be read in any order.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    using System.Xml.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.Serialization;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.ED;
    using BelriVel.eFiscali.ObjectsLibrary;


    public partial class BLCountryCommunicationED : EntityDefinition
    {

        /// <summary>
        /// Descriptor for the fiscal-address city under the BLFileDataRows Customer path. Property
        /// names join the row path, the branch and the field with underscores, and each getter
        /// returns the field whose name is the property name with a leading underscore.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Customer_FiscalAddressCity
        {
            get
            {
                // InternalMakeDefinition runs before the backing field is read. If the two lines
                // were swapped, the getter would return the field as it stood before the call.
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                // Returns the field exactly as it is after the call, with no check or conversion
                // in between, so a caller gets the same object the definition holds.
                return _BLFileDataRows_Customer_FiscalAddressCity;
            }
        }

        /// <summary>
        /// Separate from BLFileDataRows_Customer_FiscalAddressCity. Code that reads one of these
        /// city descriptors does not get the other, so a caller must choose between plain city and
        /// fiscal-address city.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Customer_City
        {
            get
            {
                // The getter caches nothing. Every read of this property calls
                // InternalMakeDefinition again before returning the field.
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_City;
            }
        }

        /// <summary>
        /// Fiscal-address descriptor for the BLFileDataRows Customer branch. It is paired with the
        /// plain Address descriptor that follows, in the same way the two city descriptors above
        /// are paired.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Customer_FiscalAddress
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_FiscalAddress;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Customer_Address
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_Address;
            }
        }

        /// <summary>
        /// First of three ISO-code descriptors for this branch: birth, residence and fiscal
        /// address. Each is its own descriptor, so code that needs the country for one of these
        /// roles must read the property for that role.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Customer_BirthISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_BirthISOCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Customer_ResidenceISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_ResidenceISOCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Customer_FiscalAddressISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_FiscalAddressISOCode;
            }
        }

        /// <summary>
        /// Customer fiscal-code descriptor. The getter has the same Graph-then-return body as its
        /// neighbours, so changing the status passed here would make this one field act unlike the
        /// rest of the branch.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Customer_FiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Customer_FiscalCode;
            }
        }

        /// <summary>
        /// Table view for the Supplier branch of BLFileDataRows, typed IExternalTableDescriptorView
        /// rather than GenericFieldDescriptor. The Supplier_ field descriptors below are exposed as
        /// separate properties, and none of them reads this property.
        /// </summary>
        public IExternalTableDescriptorView BLFileDataRows_Supplier
        {
            get
            {
                // Passes Recursion instead of Graph. The status argument is the only difference
                // between the body of a table-view getter and the body of a field getter, and all
                // five view getters in this class pass Recursion.
                this.InternalMakeDefinition(EntityDefinitionStatus.Recursion);
                return _BLFileDataRows_Supplier;
            }
        }

        /// <summary>
        /// PhysicalPerson descriptor for the Supplier branch. The getter does not read the Supplier
        /// table view first; it goes straight to its own backing field.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_PhysicalPerson
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_PhysicalPerson;
            }
        }

        /// <summary>
        /// Name descriptors (family name, then first name) for the Supplier branch. They sit beside
        /// CompanyName further down as independent descriptors, and nothing in these getters picks
        /// between them.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_FamilyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FamilyName;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_FirstName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FirstName;
            }
        }

        /// <summary>
        /// Birth data for the Supplier branch is split over three descriptors here (date, city,
        /// province), plus the BirthISOCode descriptor further down.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_BirthDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_BirthDate;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_BirthCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_BirthCity;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_BirthProvince
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_BirthProvince;
            }
        }

        /// <summary>
        /// The VAT registration number and ForeignFiscalCode are kept apart from the plain
        /// Supplier_FiscalCode further down, giving three separate code descriptors for this
        /// branch.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_VATRegNo
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_VATRegNo;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_ForeignFiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_ForeignFiscalCode;
            }
        }

        /// <summary>
        /// County-name descriptors, one for the fiscal address and one for the residence. The
        /// Customer part of BLFileDataRows in this class has no county-name properties.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_FiscalAddressCountyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FiscalAddressCountyName;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_ResidenceCountyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_ResidenceCountyName;
            }
        }

        /// <summary>
        /// Company-name descriptor for the Supplier branch. It is independent of the family-name
        /// and first-name descriptors above.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_CompanyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_CompanyName;
            }
        }

        /// <summary>
        /// Same city split as the Customer branch: fiscal-address city here, plain city in the next
        /// property.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_FiscalAddressCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FiscalAddressCity;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_City
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_City;
            }
        }

        /// <summary>
        /// Fiscal address, then plain Address, mirroring the Customer pair earlier in the class.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_FiscalAddress
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FiscalAddress;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_Address
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_Address;
            }
        }

        /// <summary>
        /// The Supplier branch has a plain ISOCode descriptor as well as the birth, residence and
        /// fiscal-address ones that follow, four ISO-code properties against the Customer branch's
        /// three.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_ISOCode
        {
            get
            {
                // Like every field getter, it asks for the Graph status, even though the Supplier
                // view above asks for Recursion.
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_ISOCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_BirthISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_BirthISOCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_ResidenceISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_ResidenceISOCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Supplier_FiscalAddressISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FiscalAddressISOCode;
            }
        }

        /// <summary>
        /// Last Supplier descriptor of the BLFileDataRows path. It is the supplier counterpart of
        /// BLFileDataRows_Customer_FiscalCode.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Supplier_FiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Supplier_FiscalCode;
            }
        }

        /// <summary>
        /// Table view for the Nation branch of BLFileDataRows. Like the Supplier view, it uses
        /// Recursion, and its six field descriptors follow.
        /// </summary>
        public IExternalTableDescriptorView BLFileDataRows_Nation
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Recursion);
                return _BLFileDataRows_Nation;
            }
        }

        /// <summary>
        /// InternalCode descriptor for Nation. It is separate from ISOCode below, so code that
        /// matches on one must not read the other in its place.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Nation_InternalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_InternalCode;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Nation_ISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_ISOCode;
            }
        }

        /// <summary>
        /// CountryArea and BlackListCounty are separate Nation descriptors. The SPFileRowsBL Nation
        /// branch repeats the same pair near the end of the class.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Nation_CountryArea
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_CountryArea;
            }
        }

        public GenericFieldDescriptor BLFileDataRows_Nation_BlackListCounty
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_BlackListCounty;
            }
        }

        /// <summary>
        /// VATRegNoCharNumber descriptor for Nation, kept in parallel with
        /// SPFileRowsBL_Nation_VATRegNoCharNumber. A change to how one is built should be weighed
        /// against the other.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Nation_VATRegNoCharNumber
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_VATRegNoCharNumber;
            }
        }

        /// <summary>
        /// NationName is the last of the six Nation fields on this path. The SPFileRowsBL Nation
        /// branch exposes the same six names in a different order, and the order of the
        /// declarations has no effect on how the getters behave.
        /// </summary>
        public GenericFieldDescriptor BLFileDataRows_Nation_NationName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _BLFileDataRows_Nation_NationName;
            }
        }

        /// <summary>
        /// Start of the second row path, SPFileRowsBL. Its Customer table view follows the same
        /// Recursion-then-return pattern as the BLFileDataRows views.
        /// </summary>
        public IExternalTableDescriptorView SPFileRowsBL_Customer
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Recursion);
                return _SPFileRowsBL_Customer;
            }
        }

        /// <summary>
        /// C3SubjectType descriptor for this Customer branch. The Supplier branch of SPFileRowsBL
        /// has a property of the same name.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_C3SubjectType
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_C3SubjectType;
            }
        }

        /// <summary>
        /// Fiscal code and VAT number for the SPFileRowsBL Customer branch come straight after the
        /// subject type, ahead of the deputy fields.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_FiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_FiscalCode;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_VATRegNo
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_VATRegNo;
            }
        }

        /// <summary>
        /// First of six Deputy descriptors on this Customer branch: birth city, birth date, birth
        /// province, family name, first name and ISO code. Each is a field of its own, apart from
        /// the customer's own name and birth fields further down.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyBirthCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyBirthCity;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyBirthDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyBirthDate;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyBirthProvince
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyBirthProvince;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyFamilyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyFamilyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyFirstName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyFirstName;
            }
        }

        /// <summary>
        /// DeputyISOCode is the sixth and last Deputy field here. It is a separate descriptor from
        /// the customer's own ISOCode below.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_DeputyISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_DeputyISOCode;
            }
        }

        /// <summary>
        /// PhysicalPerson for the SPFileRowsBL Customer branch. The BLFileDataRows path in this
        /// class has this field only on its Supplier branch.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_PhysicalPerson
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_PhysicalPerson;
            }
        }

        /// <summary>
        /// FiscalAddressISOCode and the plain ISOCode that follows are two descriptors; the
        /// residence and birth ISO codes come later in this branch.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_FiscalAddressISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_FiscalAddressISOCode;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_ISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_ISOCode;
            }
        }

        /// <summary>
        /// The customer's own birth city, as opposed to DeputyBirthCity above. Both are read
        /// through their own getters, with no link between them.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_BirthCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_BirthCity;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_FamilyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_FamilyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_FirstName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_FirstName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_BirthDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_BirthDate;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_BirthProvince
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_BirthProvince;
            }
        }

        /// <summary>
        /// CompanyName, City and Address for this branch. Unlike the BLFileDataRows branches, there
        /// is no fiscal-address city or fiscal-address descriptor here.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_CompanyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_CompanyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_City
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_City;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_Address
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_Address;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Customer_ResidenceISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_ResidenceISOCode;
            }
        }

        /// <summary>
        /// ForeignFiscalCode for the SPFileRowsBL Customer branch, separate from FiscalCode and
        /// VATRegNo near the top of the branch.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_ForeignFiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_ForeignFiscalCode;
            }
        }

        /// <summary>
        /// BLExclusion descriptor for the Customer branch. A property of the same name exists on
        /// the SPFileRowsBL Supplier branch, and no BLFileDataRows branch in this class has one.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_BLExclusion
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_BLExclusion;
            }
        }

        /// <summary>
        /// BirthISOCode closes the SPFileRowsBL Customer branch. Its getter is the same as every
        /// other field getter here.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Customer_BirthISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Customer_BirthISOCode;
            }
        }

        /// <summary>
        /// Supplier table view on the SPFileRowsBL path. It is the fourth of the five Recursion
        /// getters.
        /// </summary>
        public IExternalTableDescriptorView SPFileRowsBL_Supplier
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Recursion);
                return _SPFileRowsBL_Supplier;
            }
        }

        /// <summary>
        /// The Supplier fields of SPFileRowsBL repeat the Customer field names of the same path,
        /// with the declarations in a different order.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_C3SubjectType
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_C3SubjectType;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_FiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_FiscalCode;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_VATRegNo
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_VATRegNo;
            }
        }

        /// <summary>
        /// Deputy descriptors for the Supplier branch, listed here as family name, first name,
        /// birth date, birth city, birth province and ISO code. That is the same set of six as on
        /// the Customer branch, in another order.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyFamilyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyFamilyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyFirstName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyFirstName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyBirthDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyBirthDate;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyBirthCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyBirthCity;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyBirthProvince
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyBirthProvince;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_DeputyISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_DeputyISOCode;
            }
        }

        /// <summary>
        /// PhysicalPerson for the SPFileRowsBL Supplier branch, the counterpart of
        /// SPFileRowsBL_Customer_PhysicalPerson.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_PhysicalPerson
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_PhysicalPerson;
            }
        }

        /// <summary>
        /// The plain ISOCode comes before FiscalAddressISOCode in this branch; the Customer branch
        /// has the reverse order. The order of these properties changes nothing at run time.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_ISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_ISOCode;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_FiscalAddressISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_FiscalAddressISOCode;
            }
        }

        /// <summary>
        /// The supplier's own birth city, date and province, apart from the Deputy birth fields
        /// above.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_BirthCity
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_BirthCity;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_BirthDate
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_BirthDate;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_BirthProvince
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_BirthProvince;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_FamilyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_FamilyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_FirstName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_FirstName;
            }
        }

        /// <summary>
        /// Company name, address and city follow the personal name fields, with the same field set
        /// as the Customer branch of this path.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_CompanyName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_CompanyName;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_Address
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_Address;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_City
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_City;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_ResidenceISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_ResidenceISOCode;
            }
        }

        /// <summary>
        /// ForeignFiscalCode for the SPFileRowsBL Supplier branch.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_ForeignFiscalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_ForeignFiscalCode;
            }
        }

        /// <summary>
        /// BLExclusion for the Supplier branch, the counterpart of
        /// SPFileRowsBL_Customer_BLExclusion.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Supplier_BLExclusion
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_BLExclusion;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Supplier_BirthISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Supplier_BirthISOCode;
            }
        }

        /// <summary>
        /// Nation table view on the SPFileRowsBL path, the last of the five Recursion getters.
        /// </summary>
        public IExternalTableDescriptorView SPFileRowsBL_Nation
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Recursion);
                return _SPFileRowsBL_Nation;
            }
        }

        /// <summary>
        /// The SPFileRowsBL Nation fields have the same six names as the BLFileDataRows Nation
        /// fields. Each property reads its own backing field, so these two sets are never swapped
        /// for each other.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Nation_BlackListCounty
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_BlackListCounty;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Nation_CountryArea
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_CountryArea;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Nation_InternalCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_InternalCode;
            }
        }

        /// <summary>
        /// ISOCode for Nation on this path. It sits apart from InternalCode just above, in the same
        /// way as on the BLFileDataRows path.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Nation_ISOCode
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_ISOCode;
            }
        }

        public GenericFieldDescriptor SPFileRowsBL_Nation_NationName
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_NationName;
            }
        }

        /// <summary>
        /// Last property in the class. Like every field getter here, it asks for the Graph status
        /// and then returns its backing field unchanged.
        /// </summary>
        public GenericFieldDescriptor SPFileRowsBL_Nation_VATRegNoCharNumber
        {
            get
            {
                this.InternalMakeDefinition(EntityDefinitionStatus.Graph);
                return _SPFileRowsBL_Nation_VATRegNoCharNumber;
            }
        }
    }
}
