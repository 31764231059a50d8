/*
 * Exposes the fields of the selected C3FileDataHead master row, plus its five child row
 * collections, as properties of the business object. Every scalar property reads or writes through
 * C3FileDataHead_MasterRow. When no master row is set, the getter throws an AlrilixException
 * carrying ER_OperationFailed_ElementNotSelected and the class name, while the setter does
 * nothing. The collection properties return null in that case instead of throwing. Each property
 * carries a MappingField or MappingElement attribute naming the element and column it stands for.
 * A master row must therefore be selected before any head value is read, and writes made before
 * selection are lost.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	using System.IO.Compression;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Messages;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.Utilities;
	using System.Data.SqlClient;
	using System.Xml.Schema;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.ED;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	
	/// <summary>
	/// The 'BusinessObject' object class of the 'C3FileData' entity.
	/// </summary>
    public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, BelriVel.eFiscali.SupplyVATOperations.ED.C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
	{
        #region structure for validation

        /// <summary>
        /// Generic pair of a row of type T and a flag saying whether that row is a variation note.
        /// The row is fixed once the item is built; the flag can still change.
        /// </summary>
        class C3DictionaryItem<T>
        {
            /// <summary>
            /// Stores both arguments as given with no check, so a null row is kept as null.
            /// </summary>
            public C3DictionaryItem(T row, bool isVariationNote)
            {
                this.Row              = row;
                this.IsVariationNote  = isVariationNote;
            }


            /// <summary>
            /// The private setter means only the constructor assigns the row, so an item always
            /// refers to the row it was created with.
            /// </summary>
            public T Row { get; private set; }

            /// <summary>
            /// The public setter lets callers change the flag after construction while the paired
            /// row stays the same.
            /// </summary>
            public bool IsVariationNote { get; set; }
        }

        #endregion structure for validation
		
		#region Master element (C3FileDataHead)

		/// <summary>
		/// The two strings equal C3FileDataHeads.ElementAlias and its CorporateCommunication
		/// constant, tying this property to that element and column; every scalar property below
		/// follows this pattern with its own column name.
		/// </summary>
		[MappingField("C3FileDataHead", "CorporateCommunication")]
        public AlrilixBool CorporateCommunication
        {
            // The value comes straight from the typed master row, so what is returned is whatever
            // that row column currently holds, with no conversion here.
            get 
            {
                // A null master row means no head element is selected; reading is refused rather
                // than answered with a default value.
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.CorporateCommunication;
                }
                else
                { 
                    // The string array fills the error message with this class name; every scalar
                    // getter in this region throws the same error with the same argument.
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                // With no master row the assignment is dropped without error, so unlike the getter
                // this never throws; a value set before selection is simply lost.
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.CorporateCommunication = value;
                }
            }
        }
        /// <summary>
        /// Same guard as above: a read with no master row throws, and a write with no master row is
        /// ignored.
        /// </summary>
        [MappingField("C3FileDataHead", "FiscalAddressCity")]
        public string FiscalAddressCity
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.FiscalAddressCity;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.FiscalAddressCity = value;
                }
            }
        }
        /// <summary>
        /// Exposes the row column as the VATFileCreationType enumeration, so callers get and set
        /// the enum value directly.
        /// </summary>
        [MappingField("C3FileDataHead", "CreationType")]
        public VATFileCreationType CreationType
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.CreationType;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.CreationType = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "AtecoCode")]
        public string AtecoCode
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.AtecoCode;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.AtecoCode = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "ProtocolNumber")]
        public string ProtocolNumber
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.ProtocolNumber;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.ProtocolNumber = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "CompanyName")]
        public string CompanyName
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.CompanyName;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.CompanyName = value;
                }
            }
        }
        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser are plain pass-throughs here; these
        /// properties do not fill them in automatically when the row changes.
        /// </summary>
        [MappingField("C3FileDataHead", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.MadeDate;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.MadeDate = value;
                }
            }
        }
        /// <summary>
        /// AlrilixInt, like the AlrilixBool and AlrilixDateTime types above, is passed through
        /// unchanged between the row and the caller.
        /// </summary>
        [MappingField("C3FileDataHead", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.MadeUser;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.MadeUser = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.UpdateDate;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.UpdateDate = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.UpdateUser;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.UpdateUser = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "ProtocolDocNumber")]
        public string ProtocolDocNumber
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.ProtocolDocNumber;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.ProtocolDocNumber = value;
                }
            }
        }
        [MappingField("C3FileDataHead", "Company_PhysicalPerson")]
        public AlrilixBool Company_PhysicalPerson
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.Company_PhysicalPerson;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.Company_PhysicalPerson = value;
                }
            }
        }
        /// <summary>
        /// A null result from this getter comes from the row itself. A missing master row still
        /// throws, so the two cases stay distinguishable.
        /// </summary>
        [MappingField("C3FileDataHead", "Company_SourceApplType")]
        public SourceApplType? Company_SourceApplType
        {
            get 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    return this.C3FileDataHead_MasterRow.Company_SourceApplType;
                }
                else
                { 
                    throw new AlrilixException(SystemErrors.ER_OperationFailed_ElementNotSelected, new string[] { "C3FileCommunicationBS" });
                }
            }
            set 
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.Company_SourceApplType = value;
                }
            }
        }

        /// <summary>
        /// Unlike the scalar fields, each child collection getter returns null when no master row
        /// is selected. For example, reading C3FileDataVCRowss before selection yields null, so
        /// callers must check before iterating.
        /// </summary>
        [MappingElement("C3FileDataVCRows")]
        public Objects.C3FileDataVCRowss C3FileDataVCRowss
        {
            get
            {
                // The conditional only guards the master row; if a row exists, its collection is
                // returned as the row holds it.
                return (this.C3FileDataHead_MasterRow != null) ? this.C3FileDataHead_MasterRow.C3FileDataVCRowss : null;
            }
            set
            {
                // Assigning replaces the whole child collection on the master row; with no master
                // row the value is discarded.
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.C3FileDataVCRowss = value;
                }
            }
        }
        /// <summary>
        /// Same null-returning read and ignored write as the VC rows collection.
        /// </summary>
        [MappingElement("C3FileDataNVCRows")]
        public Objects.C3FileDataNVCRowss C3FileDataNVCRowss
        {
            get
            {
                return (this.C3FileDataHead_MasterRow != null) ? this.C3FileDataHead_MasterRow.C3FileDataNVCRowss : null;
            }
            set
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.C3FileDataNVCRowss = value;
                }
            }
        }
        [MappingElement("C3FileDataNFCRows")]
        public Objects.C3FileDataNFCRowss C3FileDataNFCRowss
        {
            get
            {
                return (this.C3FileDataHead_MasterRow != null) ? this.C3FileDataHead_MasterRow.C3FileDataNFCRowss : null;
            }
            set
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.C3FileDataNFCRowss = value;
                }
            }
        }
        /// <summary>
        /// The two VN collections below follow the same pattern as the three above, each bound by
        /// MappingElement to its own element alias.
        /// </summary>
        [MappingElement("C3FileDataVCVNRows")]
        public Objects.C3FileDataVCVNRowss C3FileDataVCVNRowss
        {
            get
            {
                return (this.C3FileDataHead_MasterRow != null) ? this.C3FileDataHead_MasterRow.C3FileDataVCVNRowss : null;
            }
            set
            {
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.C3FileDataVCVNRowss = value;
                }
            }
        }
        [MappingElement("C3FileDataNFCVNRows")]
        public Objects.C3FileDataNFCVNRowss C3FileDataNFCVNRowss
        {
            get
            {
                return (this.C3FileDataHead_MasterRow != null) ? this.C3FileDataHead_MasterRow.C3FileDataNFCVNRowss : null;
            }
            set
            {
                // As with every setter in this region, a write with no selected master row passes
                // silently.
                if (this.C3FileDataHead_MasterRow != null)
                {
                    this.C3FileDataHead_MasterRow.C3FileDataNFCVNRowss = value;
                }
            }
        }

		#endregion master element

        #region derived classes

/// <summary>
/// The 'Master' object class of the 'C3FileData' entity.
/// </summary>
        public class Master : BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataHeads
		{

		}


		
		#endregion derived classes
	}
}
