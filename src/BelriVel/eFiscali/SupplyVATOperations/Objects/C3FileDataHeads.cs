/*
 * Defines the collection type for C3FileDataHead items. It is built on BaseElementRows over
 * C3FileDataHeadDataTable and its rows, marked serializable, and mapped to the C3FileDataHead
 * element. It holds string constants whose values equal their own names and match the column
 * strings in the business object's MappingField attributes. Every constructor only forwards its
 * arguments to the matching base constructor, so the base class handles the rows, parent item,
 * business object and entity host. Nested empty classes derive from the five child collection
 * types of the same names.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.Utilities;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	
	
	/// <summary>
	/// The 'C3FileDataHead' object class of the 'C3FileData' entity.
	/// </summary>
	[global::System.Serializable()]
    [MappingElement("C3FileDataHead", true)]
    public class C3FileDataHeads : BaseElementRows<C3FileDataHead, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadRow>
	{
		#region Constants
		
		/// <summary>
		/// Same alias as the MappingElement attribute on this class and as the first argument of
		/// the business object's MappingField attributes.
		/// </summary>
		public const string ElementAlias						    = "C3FileDataHead";
		/// <summary>
		/// Each value here is spelled exactly like its identifier, so the constant name and the
		/// column text it stands for are the same string.
		/// </summary>
		public const string FiscalCode						        = "FiscalCode";
		public const string VATRegNo						        = "VATRegNo";
		public const string AtecoCodeType						    = "AtecoCodeType";
		public const string FiscalAddressProvince						= "FiscalAddressProvince";
		public const string FamilyName						        = "FamilyName";
		public const string FirstName						        = "FirstName";
		public const string BirthSex						        = "BirthSex";
		public const string BirthDate						        = "BirthDate";
		public const string BirthCity						        = "BirthCity";
		public const string BirthProvince						    = "BirthProvince";
		public const string IntermediaryFiscalCode						= "IntermediaryFiscalCode";
		public const string CAFNumber						        = "CAFNumber";
		public const string CommitmentType						    = "CommitmentType";
		public const string CommitmentDate						    = "CommitmentDate";
		/// <summary>
		/// CompanyCode and VATYear on the head are copied into each new VC row by that collection's
		/// NewItem. That row also gets a SupplyRowProgr one above the largest existing one, e.g. 4
		/// when rows 1 to 3 exist.
		/// </summary>
		public const string CompanyCode						        = "CompanyCode";
		public const string PreserveFile						    = "PreserveFile";
		public const string ReportGenerationDate						= "ReportGenerationDate";
		public const string VATYear						            = "VATYear";
		public const string ReferenceYear						    = "ReferenceYear";
		public const string SendingType						        = "SendingType";
		public const string FileGenerationDate						= "FileGenerationDate";
		/// <summary>
		/// SupplyProgr is also a VC row column name, next to the row-level SupplyRowProgr that
		/// numbers rows within one head.
		/// </summary>
		public const string SupplyProgr						        = "SupplyProgr";
		/// <summary>
		/// This constant and the next twelve each match a property on the business object's master
		/// element whose MappingField uses the same string.
		/// </summary>
		public const string CorporateCommunication						= "CorporateCommunication";
		public const string FiscalAddressCity						= "FiscalAddressCity";
		public const string CreationType						    = "CreationType";
		public const string AtecoCode						        = "AtecoCode";
		public const string ProtocolNumber						    = "ProtocolNumber";
		public const string CompanyName						        = "CompanyName";
		/// <summary>
		/// The same four audit column names, MadeDate, MadeUser, UpdateDate and UpdateUser, also
		/// appear among the VC row constants.
		/// </summary>
		public const string MadeDate						        = "MadeDate";
		public const string MadeUser						        = "MadeUser";
		public const string UpdateDate						        = "UpdateDate";
		public const string UpdateUser						        = "UpdateUser";
		public const string ProtocolDocNumber						= "ProtocolDocNumber";
		public const string Company_PhysicalPerson						= "Company_PhysicalPerson";
		public const string Company_SourceApplType						= "Company_SourceApplType";
		#endregion constants
	
		#region constructors

        /// <summary>
        /// 'Protected' constructor used for deserialization.
        /// </summary>
        protected C3FileDataHeads() : base()
		{ 
		}

        /// <summary>
        /// Constructor of this object type using its associated data-table plus an array of row of type 'C3FileDataHeadRow' of its data-set.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadRow[] rows)
            : base(dataTable, rows)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataHeads(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataHeadDataTable dataTable)
            : base(dataTable)
		{
		}
		
		/// <summary>
		/// Public constructor for the SerializationInfo pattern, used alongside the Serializable
		/// attribute; it adds nothing to the base deserialization.
		/// </summary>
		public C3FileDataHeads(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion constructors

        #region derived classes

        /// <summary>
        /// Inside this class, the nested names hide the namespace-level types they derive from, so
        /// unqualified references here resolve to the nested subclass; that is why each base is
        /// written fully qualified.
        /// </summary>
        public class C3FileDataVCRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataVCRowss
        {

        }
        /// <summary>
        /// Empty subclass with no members of its own; it behaves exactly as its base collection.
        /// </summary>
        public class C3FileDataNVCRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataNVCRowss
        {

        }
        public class C3FileDataNFCRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataNFCRowss
        {

        }
        public class C3FileDataVCVNRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataVCVNRowss
        {

        }
        /// <summary>
        /// Last of the five empty nested subclasses, one for each child collection exposed by the
        /// business object's master element.
        /// </summary>
        public class C3FileDataNFCVNRowss : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataNFCVNRowss
        {

        }

        #endregion derived classes
	}
}
