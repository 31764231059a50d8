/*
 * Lets the SPFileCommunicationBS business object reach the row collections that hang off its
 * master head row, and defines the typed collections used for head rows and for SPFileRowsFE rows.
 * The pass-through properties read and write through SPFileHead_MasterRow: they return null, or
 * drop the assigned value, while no master row exists. SPFileHeads holds column-name constants and
 * nested subclasses of the namespace-level row collections. SPFileRowsFEs.NewItem numbers each new
 * row after the highest existing progressive, and copies the year and company from its parent
 * head. Its sort helpers return reordered copies and leave the collection itself untouched.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Data.SqlTypes;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, BelriVel.eFiscali.Elaboration.IProgressElaborationEvent
    {
        #region Master class

        /// <summary>
        /// Adds no members, so everything comes from SPFileHeads; because it declares no
        /// constructor, C# gives it only an implicit parameterless one chaining to the protected
        /// SPFileHeads(), and the data-table constructors are not reachable through Master.
        /// </summary>
        public class Master : SPFileHeads
        {
        } 

        #region SPRowsCounter
        /// <summary>
        /// Lookup tables keyed by a grouping code string, one Dictionary per row kind, each
        /// starting empty when the object is created; being a private nested class, only code
        /// inside SPFileCommunicationBS can reach these public fields, and Dictionary.Add throws on
        /// a repeated key while the indexer replaces the existing entry.
        /// </summary>
        private class SPDictionaryItems
        {
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsDF>> groupByGroupingCodeSPFileRowsDF =
            new Dictionary<string, SPDictionaryItem<SPFileRowsDF>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsFE>> groupByGroupingCodeSPFileRowsFE =
            new Dictionary<string, SPDictionaryItem<SPFileRowsFE>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsFN>> groupByGroupingCodeSPFileRowsFN =
            new Dictionary<string, SPDictionaryItem<SPFileRowsFN>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsFR>> groupByGroupingCodeSPFileRowsFR =
            new Dictionary<string, SPDictionaryItem<SPFileRowsFR>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsNE>> groupByGroupingCodeSPFileRowsNE =
            new Dictionary<string, SPDictionaryItem<SPFileRowsNE>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsNR>> groupByGroupingCodeSPFileRowsNR =
            new Dictionary<string, SPDictionaryItem<SPFileRowsNR>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsSE>> groupByGroupingCodeSPFileRowsSE =
            new Dictionary<string, SPDictionaryItem<SPFileRowsSE>>();
            public
            Dictionary<string, SPDictionaryItem<SPFileRowsTU>> groupByGroupingCodeSPFileRowsTU =
            new Dictionary<string, SPDictionaryItem<SPFileRowsTU>>();
            public
             Dictionary<string, SPDictionaryItem<SPFileRowsFA>> groupByGroupingCodeSPFileRowsFA =
            new Dictionary<string, SPDictionaryItem<SPFileRowsFA>>();
            public
			 Dictionary<string, SPDictionaryItem<SPFileRowsSA>> groupByGroupingCodeSPFileRowsSA =
            new Dictionary<string, SPDictionaryItem<SPFileRowsSA>>();
            public
			Dictionary<string, SPDictionaryItem<SPFileRowsBL1>> groupByGroupingCodeSPFileRowsBL1 =
            new Dictionary<string, SPDictionaryItem<SPFileRowsBL1>>();
            public
			Dictionary<string, SPDictionaryItem<SPFileRowsBL2>> groupByGroupingCodeSPFileRowsBL2 =
            new Dictionary<string, SPDictionaryItem<SPFileRowsBL2>>();

			/// <summary>
			/// These two map a grouping code to a wrapped int rather than to a row, one for the BL1
			/// kind and one for the BL2 kind.
			/// </summary>
			public
			Dictionary<string, SPDictionaryItem<int>> groupByGroupingCodeSPFileRowsBL1RentType =
            new Dictionary<string, SPDictionaryItem<int>>();
            public
			Dictionary<string, SPDictionaryItem<int>> groupByGroupingCodeSPFileRowsBL2RentType =
            new Dictionary<string, SPDictionaryItem<int>>();
        }

        /// <summary>
        /// Wraps one value so it can be stored as a dictionary entry; with int as T the wrapper
        /// holds its own copy of the number, with a row type it holds a reference to that row.
        /// </summary>
        private class SPDictionaryItem<T>
        {
            public SPDictionaryItem(T row)
            {
                this.Row = row;
            }

            /// <summary>
            /// The private setter means Row is fixed once the constructor has run; for a row type
            /// this fixes which row is held, not that row's field values.
            /// </summary>
            public T Row { get; private set; }
        }
        #endregion

        #region SPFileRowsNRs

        /// <summary>
        /// Pass-through to the master head row; the mapping alias is the singular element name
        /// while the property name is plural, the same pairing used by every property below.
        /// </summary>
        [MappingElement("SPFileRowsNR")]
        public SPFileRowsNRs SPFileRowsNRs 
        { 
            get
            {
                // While no master row is loaded the getter yields null instead of throwing, so
                // callers must check the result before enumerating it.
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsNRs;
                return null;
            }
            // With no master row the assigned collection is silently discarded, so a following get
            // still returns null; order the calls so the master row exists before assigning.
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsNRs = value;
            }
        }
        #endregion
        #region SPFileRowsSEs

        /// <summary>
        /// Same null-guarded pass-through as SPFileRowsNRs, targeting the head row's SPFileRowsSEs
        /// collection.
        /// </summary>
        [MappingElement("SPFileRowsSE")]
        public SPFileRowsSEs SPFileRowsSEs 
        { 
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsSEs;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsSEs = value;
            }
        }
        #endregion
        #region SPFileRowsTUs

        /// <summary>
        /// Same null-guarded pass-through, reading and writing the head row's SPFileRowsTUs
        /// collection.
        /// </summary>
        [MappingElement("SPFileRowsTU")]
        public SPFileRowsTUs SPFileRowsTUs 
        { 
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsTUs;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsTUs = value;
            }
        }
        #endregion
        #region SPFileRowsFAs

        /// <summary>
        /// Same null-guarded pass-through for the head row's SPFileRowsFAs; a get returns null and
        /// a set does nothing when SPFileHead_MasterRow is null.
        /// </summary>
        [MappingElement("SPFileRowsFA")]
        public SPFileRowsFAs SPFileRowsFAs
        {
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsFAs;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsFAs = value;
            }
        }
        #endregion
        #region SPFileRowsSAs

        /// <summary>
        /// Same null-guarded pass-through for the head row's SPFileRowsSAs collection.
        /// </summary>
        [MappingElement("SPFileRowsSA")]
        public SPFileRowsSAs SPFileRowsSAs
        {
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsSAs;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsSAs = value;
            }
        }
        #endregion
        #region SPFileRowsBL1s

        /// <summary>
        /// Same null-guarded pass-through for the head row's SPFileRowsBL1s collection.
        /// </summary>
        [MappingElement("SPFileRowsBL1")]
        public SPFileRowsBL1s SPFileRowsBL1s
        {
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsBL1s;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsBL1s = value;
            }
        }
        #endregion
        #region SPFileRowsBL2s

        /// <summary>
        /// Same null-guarded pass-through for the head row's SPFileRowsBL2s collection.
        /// </summary>
        [MappingElement("SPFileRowsBL2")]
        public SPFileRowsBL2s SPFileRowsBL2s
        {
            get
            {
                if (SPFileHead_MasterRow != null)
                    return SPFileHead_MasterRow.SPFileRowsBL2s;
                return null;
            }
            set
            {
                if (SPFileHead_MasterRow != null)
                    SPFileHead_MasterRow.SPFileRowsBL2s = value;
            }
        }
        #endregion
        #endregion
    }
}

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Typed collection of SPFileHead rows backed by an SPFileHeadDataTable, with the element alias
    /// and column names as constants.
    /// </summary>
    [Serializable]
    [MappingElement(ElementAlias, true)]
    public class SPFileHeads : BaseElementRows<SPFileHead, SPFileHeadDataTable, SPFileHeadRow>
    {
        #region Constants

        /// <summary>
        /// Declared with new so it hides the inherited ElementAlias; code that reads
        /// SPFileHeads.ElementAlias gets this value, while code typed as the base class still sees
        /// the base constant.
        /// </summary>
        public new const string ElementAlias = "SPFileHead";

        /// <summary>
        /// Column-name strings, each equal to its own identifier, so callers can name fields
        /// through a constant rather than a literal that would not be checked when a name changes.
        /// </summary>
        public const string MadeDate = "MadeDate";
        public const string UpdateDate = "UpdateDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateUser = "UpdateUser";
        public const string AtecoCode = "AtecoCode";
        public const string BirthDate = "BirthDate";
        public const string BirthProvince = "BirthProvince";
        public const string BirthSex = "BirthSex";
        public const string CAFNumber = "CAFNumber";
        public const string CommitmentDate = "CommitmentDate";
        public const string CommitmentType = "CommitmentType";
        public const string CompanyCode = "CompanyCode";
        public const string CreationType = "CreationType";
        public const string EMail = "EMail";
        public const string FaxNumber = "FaxNumber";
        public const string FileGenerationDate = "FileGenerationDate";
        public const string FiscalCode = "FiscalCode";
        public const string IntermediaryFiscalCode = "IntermediaryFiscalCode";
        public const string PhoneNumber = "PhoneNumber";
        public const string PositionCode = "PositionCode";
        public const string PreserveFile = "PreserveFile";
        public const string ProcEndDate = "ProcEndDate";
        public const string ProcStartDate = "ProcStartDate";
        public const string SendingType = "SendingType";
        public const string SupplyProgr = "SupplyProgr";
        public const string VATRegNo = "VATRegNo";
        public const string VATYear = "VATYear";
        public const string SubscriberBirthDate = "SubscriberBirthDate";
        public const string SubscriberBirthProvince = "SubscriberBirthProvince";
        public const string SubscriberBirthSex = "SubscriberBirthSex";
        public const string SubscriberFiscalCode = "SubscriberFiscalCode";
        public const string BirthCity = "BirthCity";
        public const string SubscriberBirthCity = "SubscriberBirthCity";
        public const string SubscriberFamilyName = "SubscriberFamilyName";
        public const string SubscriberFirstName = "SubscriberFirstName";
        public const string CompanyName = "CompanyName";
        public const string ReportGenerationDate = "ReportGenerationDate";
        public const string ProtocolNumber = "ProtocolNumber";
        public const string ProtocolDocNumber = "ProtocolDocNumber";
        public const string SubscriberCompanyName = "SubscriberCompanyName";
        public const string FormatType = "FormatType";
        public const string FirstName = "FirstName";
        public const string FamilyName = "FamilyName";
        // Links
        public const string Position_PositionName = "Position_PositionName";
        public const string Ateco2007Code_Ateco2007Description = "Ateco2007Code_Ateco2007Description";
        public const string Company_PhysicalPerson = "Company_PhysicalPerson";
        public const string Company_SourceApplType = "Company_SourceApplType";
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so only derived types such as Master can create an instance without a data
        /// table.
        /// </summary>
        protected SPFileHeads()
        {
        }

        /// <summary>
        /// This constructor and the overloads after it only forward to the matching BaseElementRows
        /// constructor; they differ in whether explicit rows or autoPopulateRows is supplied, and
        /// whether a parent, a business object or an entity host comes with it.
        /// </summary>
        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            SPFileHeadRow[] rows,
            IBaseElementItemRow parent,
            IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            IBaseElementItemRow parent,
            IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent,
            IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent,
            IBusinessObject businessObject) :
            base(dataTable, autoPopulateRows, parent, businessObject)

        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            SPFileHeadRow[] rows,
            IBaseElementItemRow parent) :
            base(dataTable, rows, parent)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            IBaseElementItemRow parent,
            IBusinessObject businessObject) :
            base(dataTable, parent, businessObject)

        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            SPFileHeadRow[] rows)
            : base(dataTable, rows)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable,
            bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public SPFileHeads(
            SPFileHeadDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// This signature is the one .NET serialization calls when restoring an ISerializable
        /// object; it hands the stored data straight to the base.
        /// </summary>
        public SPFileHeads(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region SP rows classes
        #region SPFileRowsFEs

        /// <summary>
        /// Inside SPFileHeads the bare name SPFileRowsFEs means this nested class, so the base must
        /// be written as Objects.SPFileRowsFEs; without the prefix the class would try to derive
        /// from itself, which C# rejects.
        /// </summary>
        public class SPFileRowsFEs : Objects.SPFileRowsFEs
        {
            #region Properties

            #endregion

            #region Constructors

            /// <summary>
            /// Chains implicitly to the base parameterless constructor, which is protected on
            /// Objects.SPFileRowsFEs, so this nested type allows an instance to be created without
            /// a data table.
            /// </summary>
            public SPFileRowsFEs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsDFs

        /// <summary>
        /// Same shape as the nested SPFileRowsFEs: derives from the namespace-level class of the
        /// same name and adds only a public parameterless constructor.
        /// </summary>
        public class SPFileRowsDFs : Objects.SPFileRowsDFs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsDFs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsFNs

        /// <summary>
        /// Like the other nested row classes, adds nothing beyond a public parameterless
        /// constructor over Objects.SPFileRowsFNs.
        /// </summary>
        public class SPFileRowsFNs : Objects.SPFileRowsFNs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsFNs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsFRs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsFRs whose only member is a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsFRs : Objects.SPFileRowsFRs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsFRs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsNEs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsNEs whose only member is a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsNEs : Objects.SPFileRowsNEs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsNEs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsNRs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsNRs, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsNRs : Objects.SPFileRowsNRs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsNRs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsSEs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsSEs, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsSEs : Objects.SPFileRowsSEs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsSEs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsTUs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsTUs, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsTUs : Objects.SPFileRowsTUs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsTUs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsFAs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsFAs, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsFAs : Objects.SPFileRowsFAs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsFAs()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsSAs

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsSAs, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsSAs : Objects.SPFileRowsSAs
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsSAs()
            {
            }
            #endregion
        }
        #endregion

        #region SPFileRowsBL1s

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsBL1s, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsBL1s : Objects.SPFileRowsBL1s
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsBL1s()
            {
            }
            #endregion
        }
        #endregion
        #region SPFileRowsBL2s

        /// <summary>
        /// Nested subclass of Objects.SPFileRowsBL2s, again with only a public parameterless
        /// constructor.
        /// </summary>
        public class SPFileRowsBL2s : Objects.SPFileRowsBL2s
        {
            #region Properties

            #endregion

            #region Constructors

            public SPFileRowsBL2s()
            {
            }
            #endregion
        }
        #endregion

        #endregion
    }

    #region SPFileRowsFEs

    /// <summary>
    /// Typed collection of SPFileRowsFE rows whose parent is an SPFileHead; it adds row creation
    /// with automatic numbering and several orderings of its rows.
    /// </summary>
    [Serializable]
    [MappingElement(ElementAlias)]
    public class SPFileRowsFEs : BaseElementRows<SPFileRowsFE, SPFileRowsFEDataTable, SPFileRowsFERow>
    {
        #region Constants

        /// <summary>
        /// Hides the base ElementAlias the same way SPFileHeads does; the value is also the alias
        /// under which the business object maps this collection.
        /// </summary>
        public new const string ElementAlias = "SPFileRowsFE";

        /// <summary>
        /// Column-name constants for SPFileRowsFE fields, each equal to its identifier.
        /// </summary>
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string AmountConfirmation = "AmountConfirmation";
        public const string CompanyCode = "CompanyCode";
        public const string CompanyName = "CompanyName";
        public const string SourceApplType = "SourceApplType";
        public const string SummaryDoc = "SummaryDoc";
        public const string SupplyProgr = "SupplyProgr";
        public const string SupplyRowProgr = "SupplyRowProgr";
        public const string VATAmount = "VATAmount";
        public const string VATYear = "VATYear";
        public const string CustSupplCode = "CustSupplCode";
        public const string FiscalCode = "FiscalCode";
        public const string VATRegNo = "VATRegNo";
        public const string DocumentNumber = "DocumentNumber";
        public const string TaxableAmount = "TaxableAmount";
        public const string DocumentDate = "DocumentDate";
        public const string RecordingDate = "RecordingDate";
        public const string CustSupplType = "CustSupplType";
        public const string UnexposedVAT = "UnexposedVAT";
        public const string SelfInvoice = "SelfInvoice";
        public const string SummaryDocNumber = "SummaryDocNumber";
        public const string RentType = "RentType";
        public const string OrigCustSupplCode = "OrigCustSupplCode";
        // Links
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";

        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so the public nested SPFileHeads.SPFileRowsFEs is the type that exposes
        /// parameterless construction.
        /// </summary>
        protected SPFileRowsFEs()
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            SPFileRowsFERow[] rows,
            IBaseElementItemRow parent,
            IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            IBaseElementItemRow parent,
            IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent,
            IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent,
            IBusinessObject businessObject) :
            base(dataTable, autoPopulateRows, parent, businessObject)

        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            SPFileRowsFERow[] rows,
            IBaseElementItemRow parent) :
            base(dataTable, rows, parent)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            bool autoPopulateRows,
            IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            IBaseElementItemRow parent,
            IBusinessObject businessObject) :
            base(dataTable, parent, businessObject)

        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            SPFileRowsFERow[] rows)
            : base(dataTable, rows)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable,
            bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public SPFileRowsFEs(
            SPFileRowsFEDataTable dataTable)
            : base(dataTable)
        {
        }

        public SPFileRowsFEs(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region New

        /// <summary>
        /// Requires Parent to be an SPFileHead and AssociatedBusiness to be an
        /// SPFileCommunicationBS: a parent of another type makes the cast throw
        /// InvalidCastException, and a null parent casts to null and then fails on reading VATYear.
        /// </summary>
        public override SPFileRowsFE NewItem()
        {
            SPFileRowsFE spFileRowsFE = base.NewItem();
            SPFileHead spFileHead = (SPFileHead)Parent;
            // The scan starts from zero, so an empty collection gives the new row progressive 1;
            // existing rows 1, 2 and 5 give 6, because only the maximum counts and gaps are never
            // refilled.
            AlrilixInt maxSupplyRowProgr = (AlrilixInt)0;
            foreach (SPFileRowsFE spFileRowsFE1 in this)
            {
                if (spFileRowsFE1.SupplyRowProgr > maxSupplyRowProgr)
                    maxSupplyRowProgr = spFileRowsFE1.SupplyRowProgr;
            }
            spFileRowsFE.SupplyRowProgr = maxSupplyRowProgr + (AlrilixInt)1;
            // Year and company are copied from the parent head so the new row carries the same key
            // values as the head it belongs to.
            spFileRowsFE.VATYear = spFileHead.VATYear;
            spFileRowsFE.CompanyCode = spFileHead.CompanyCode;
            // New rows always start as Cliente; callers change CustSupplType afterwards when the
            // row is for another kind of party.
            spFileRowsFE.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente;
            spFileRowsFE.SourceApplType = ((BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
            return spFileRowsFE;
        }

        #endregion
        #region Sorting
        /// <summary>
        /// string.Compare is culture-sensitive and ranks a null name before any non-null name, so
        /// rows without a company name come first.
        /// </summary>
        private static int
        CompareByCompanyName(
            SPFileRowsFE x,
            SPFileRowsFE y)
        {
            return string.Compare(
                x.CompanyName,
                y.CompanyName);
        }

        /// <summary>
        /// Null or empty VAT number and fiscal code are each replaced by "a" before the two are
        /// joined; for example VATRegNo "123" with no fiscal code gives "123a", and no VAT number
        /// with fiscal code "XYZ" gives "aXYZ", and the culture comparison puts "123a" first.
        /// </summary>
        private static int
        CompareByVATRegNoFiscalCode(
            SPFileRowsFE x,
            SPFileRowsFE y)
        {
            return string.Compare(
                (string.IsNullOrEmpty(x.VATRegNo) ? "a" : x.VATRegNo) +
                (string.IsNullOrEmpty(x.FiscalCode) ? "a" : x.FiscalCode),
                (string.IsNullOrEmpty(y.VATRegNo) ? "a" : y.VATRegNo) +
                (string.IsNullOrEmpty(y.FiscalCode) ? "a" : y.FiscalCode));
        }

        /// <summary>
        /// Delegates the ordering entirely to AlrilixInt.CompareTo on the progressive numbers.
        /// </summary>
        private static int
        CompareBySupplyRowProgr(
            SPFileRowsFE x,
            SPFileRowsFE y)
        {
            return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
        }

        /// <summary>
        /// Copies the rows into a new list before sorting, so the collection keeps its own order;
        /// List.Sort is not stable, so rows with equal progressives may come out in any relative
        /// order.
        /// </summary>
        public List<SPFileRowsFE>
        SortBySupplyRowProgr()
        {
            List<SPFileRowsFE> list = new List<SPFileRowsFE>(this);
            list.Sort(CompareBySupplyRowProgr);
            return list;
        }

        /// <summary>
        /// Ordered copy by company name; the collection itself is left as it was.
        /// </summary>
        public List<SPFileRowsFE>
        SortByCompanyName()
        {
            List<SPFileRowsFE> list = new List<SPFileRowsFE>(this);
            list.Sort(CompareByCompanyName);
            return list;
        }

        /// <summary>
        /// Ordered copy by the combined VAT number and fiscal code key built in
        /// CompareByVATRegNoFiscalCode.
        /// </summary>
        public List<SPFileRowsFE>
        SortByVATRegNoFiscalCode()
        {
            List<SPFileRowsFE> list = new List<SPFileRowsFE>(this);
            list.Sort(CompareByVATRegNoFiscalCode);
            return list;
        }

        /// <summary>
        /// Ordered copy grouping rows by party type name and then by code.
        /// </summary>
        public List<SPFileRowsFE>
        SortByCustSupplCode()
        {
            List<SPFileRowsFE> list = new List<SPFileRowsFE>(this);
            list.Sort(CompareByCustSupplCode);
            return list;
        }

        /// <summary>
        /// The key is the enum member's name followed by the code, with an empty code replaced by a
        /// space: a Cliente row with code "C001" yields "ClienteC001" and one with no code yields
        /// "Cliente ", so types sort alphabetically by name, not by their numeric enum value.
        /// </summary>
        private static int
        CompareByCustSupplCode(
            SPFileRowsFE x,
            SPFileRowsFE y)
        {
            CustSupplType custSuppl1 = x.CustSupplType;
            // The assignment inside the second operand only reads y's type; the comparison uses
            // both strings as they are built here.
            return string.Compare(custSuppl1.ToString() +
                    (string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode),
                    (custSuppl1 = y.CustSupplType).ToString() +
                    (string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode));
        }

        /// <summary>
        /// Returns a new list in the collection's own enumeration order, giving callers the same
        /// List type as the sort methods without reordering anything.
        /// </summary>
        public List<SPFileRowsFE>
        NoSort()
        {
            List<SPFileRowsFE> list = new List<SPFileRowsFE>(this);
            return list;
        }
        #endregion

    }
    #endregion
}
