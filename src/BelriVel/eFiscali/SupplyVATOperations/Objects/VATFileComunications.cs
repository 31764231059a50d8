/*
 * A typed collection of VATFileComunication rows over a VATFileComunicationDataTable, with every
 * constructor forwarding unchanged to the generic base collection. The string constants give
 * callers one shared spelling for the element alias and for each column name. NewProgr hands out
 * progressive numbers from a sequence that is created on first use from the connection of the
 * associated business and then reused. A nested row-collection class simply derives from the
 * namespace-level type of the same name.
 */
using System;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Serializable has to stay here because of the SerializationInfo constructor below; the
	/// mapping attribute ties this collection to the same alias that ElementAlias declares.
	/// </summary>
	[Serializable]
	[global::BelriVel.Framework.BusinessObjects.MappingElementAttribute("VATFileComunication", true)]
	public class VATFileComunications : global::BelriVel.Framework.BusinessObjects.BaseElementRows<BelriVel.eFiscali.SupplyVATOperations.Objects.VATFileComunication, global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable, global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationRow>
	{
	    #region Costants definition

		/// <summary>
		/// The new modifier hides the base member of the same name, so code that reads ElementAlias
		/// through this type gets "VATFileComunication", the alias also used in the mapping
		/// attribute and in the sequence name.
		/// </summary>
		public new const string ElementAlias = "VATFileComunication";
		//**
		//** Columns name declaration
		//**
		
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// Each constant's value is spelled exactly like its identifier, so renaming one without
		/// the other would silently break lookups by column name.
		/// </summary>
		public const string ParentCompanyVATRegNo = "ParentCompanyVATRegNo";
		public const string PositionCode = "PositionCode";
		public const string RegistrantCompanyFiscalCode = "RegistrantCompanyFiscalCode";
		public const string SupplyProgr = "SupplyProgr";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATSettlementGroup = "VATSettlementGroup";
		public const string VATYear = "VATYear";
		public const string CommitmentDate = "CommitmentDate";
		public const string CommitmentSubmission = "CommitmentSubmission";
		public const string RepresentativeFiscalCode = "RepresentativeFiscalCode";
		public const string TaxPayerVATRegNo = "TaxPayerVATRegNo";
		public const string TaxPayerFiscalCode = "TaxPayerFiscalCode";
		public const string RegistrantFiscalCode = "RegistrantFiscalCode";
		public const string CompanyCode = "CompanyCode";
		public const string IdFile = "IdFile";
		public const string FileContent = "FileContent";
		public const string LastMonth = "LastMonth";
		public const string FileName = "FileName";
		public const string ConfirmTransmission = "ConfirmTransmission";
		public const string FileValidated = "FileValidated";
		public const string TransmissionDate = "TransmissionDate";
		public const string Quarter = "Quarter";
		public const string FileGenerationDate = "FileGenerationDate";
		public const string CommunicationState = "CommunicationState";
		public const string MadeDate = "MadeDate";
		public const string ReportGenerationDate = "ReportGenerationDate";
		public const string HubId = "HubId";
		public const string HubLink = "HubLink";
		/// <summary>
		/// These four names contain an underscore prefix, unlike the plain column names above, and
		/// must be kept in that exact spelling.
		/// </summary>
		public const string Company_CompanyName = "Company_CompanyName";
		public const string Company_PhysicalPerson = "Company_PhysicalPerson";
		public const string Company_SourceApplType = "Company_SourceApplType";
		public const string Position_PositionName = "Position_PositionName";

		// In order to dynamically create instances of this class using general purpose business objects
		// we need to re-state a ParameterLess constructor

		#endregion
		#region Constructors
        protected VATFileComunications()
            : base()
        {
        }
        /// <summary>
        /// The overloads differ only in how rows are supplied (an explicit array, autoPopulateRows,
        /// or neither) and in which owner comes with them (parent, business object or entity host);
        /// each one passes its arguments straight to the matching base constructor.
        /// </summary>
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationRow[] rows, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, global::BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, global::BelriVel.Framework.BusinessObjects.IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, bool autoPopulateRows, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, global::BelriVel.Framework.BusinessObjects.IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, bool autoPopulateRows, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, global::BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationRow[] rows, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, bool autoPopulateRows, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, global::BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, global::BelriVel.Framework.BusinessObjects.IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationRow[] rows)
            : base(dataTable, rows)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }
        public VATFileComunications(global::BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataTable dataTable)
            : base(dataTable)
        {
        }
        /// <summary>
        /// Runtime serialization calls this constructor to rebuild the collection, so it must keep
        /// this exact signature.
        /// </summary>
        public VATFileComunications(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#endregion

        /// <summary>
        /// Binds the library Sequence base to the fixed name "VATFileComunication", so every
        /// instance draws from one named sequence on whatever connection it receives.
        /// </summary>
        public class VATFileComunicationSequence : global::BelriVel.eFiscali.ObjectsLibrary.Sequence
        {
            public VATFileComunicationSequence(global::BelriVel.Framework.Connections.Connection connection)
                : base("VATFileComunication", connection)
            { }
        }

        /// <summary>
        /// Stays null until the first NewProgr call and is then cached for the life of this
        /// collection.
        /// </summary>
        private VATFileComunicationSequence sequence;

        /// <summary>
        /// Gets the next progressive number. On the first call the sequence is built from
        /// AssociatedBusiness cast to IBusinessStateFullProperties, and the cast throws
        /// InvalidCastException if the business does not implement that interface. Later calls
        /// reuse the connection captured at that moment, so replacing the business connection
        /// afterwards does not affect this sequence.
        /// </summary>
        public AlrilixInt NewProgr()
        {
            if (sequence == null)
            {
                sequence = new VATFileComunicationSequence(((global::BelriVel.Framework.BaseBusinessStateFull.IBusinessStateFullProperties)base.AssociatedBusiness).ConnectionInstance);
            }
            // Each call asks the sequence for a new value, so calling NewProgr twice gives two
            // different numbers even if the first one is never saved.
            return sequence.NexValue();
        }

        /// <summary>
        /// The global-qualified base name resolves to the namespace-level class, not to this nested
        /// one, so the nested type only re-exposes that class under this collection with a public
        /// parameterless constructor.
        /// </summary>
        public class VATFileComunicationRowss : global::BelriVel.eFiscali.SupplyVATOperations.Objects.VATFileComunicationRowss
        {
            public VATFileComunicationRowss()
            {

            }
        }
    }
}
