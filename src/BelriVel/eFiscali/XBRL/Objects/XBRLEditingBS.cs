namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using BelriVel.Framework.Exceptions;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.Framework.BaseTypes;
    using System.Runtime.Serialization;
    using BelriVel.Framework.Messages;
    using System.Collections.ObjectModel;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.XBRL.DL;


    /// <summary>
    /// Represents the web service data structure for INSituations.<br />
    /// INSituations
    /// </summary>
    [Serializable()]
    [MappingElement("INSituation", true)]
    public class INSituations : BaseElementRows<INSituation, INSituationDataTable, INSituationRow>
    {
        /// <summary>Constant representing the alias of the <see cref="INSituations"/> collection element. Value is "INSituation".</summary>
        public const string ElementAlias = "INSituation";

        public const string INSituationProgr = "INSituationProgr";
        public const string MadeDate = "MadeDate";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string MadeUser = "MadeUser";
        public const string CompanyCode = "CompanyCode";
        public const string INSituationDescription = "INSituationDescription";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string StructureCode = "StructureCode";
        public const string INSituationNotes = "INSituationNotes";
        public const string AccountSituationCode = "AccountSituationCode";
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        public const string INSituationProgrOrig = "INSituationProgrOrig";
        public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";
        public const string BalanceSheetModel_BalanceSheetModelDescription = "BalanceSheetModel_BalanceSheetModelDescription";
        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
        public const string INStructure_StructureDescription = "INStructure_StructureDescription";
        public const string INStructure_StructureType = "INStructure_StructureType";
        public const string INStructure_TaxonomyCode = "INStructure_TaxonomyCode";
        public const string AccountSituationCEE_AccountSituationDescription = "AccountSituationCEE_AccountSituationDescription";

        /// <summary>
        /// Instantiates a new INSituations object. This constructor is protected and can only be accessed through derived classes.
        /// </summary>
        protected INSituations()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, INSituationRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, INSituationRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRow"/> elements used to initialize the object.</param>
        public INSituations(INSituationDataTable dataTable, INSituationRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <remarks>
        /// The <see cref="Collection&lt;T&gt;"/> will NOT be automatically populated.
        /// </remarks>
        public INSituations(INSituationDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituations"/> from serialization information.
        /// </summary>
        /// <param name="info">Serialization information holding the properties of the object.</param>
        /// <param name="context">Serialization context object.</param>
        public INSituations(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        INSituationSequence sequence;
        private class INSituationSequence : Sequence
        {
            public INSituationSequence(Framework.Connections.Connection connection)
                : base("INSituation", connection)
            {
            }
        }

        /// <summary>
        /// Returns the next progressive number taken from the situation sequence.<br />
        /// NewProgr
        /// </summary>
        public AlrilixInt NewProgr()
        {
            if (sequence == null)
                sequence = new INSituationSequence(((Framework.BaseBusinessStateFull.IBusinessStateFullProperties)AssociatedBusiness).ConnectionInstance);

            return sequence.NexValue();
        }

        /// <summary>
        /// INSituationRowss
        /// </summary>
        public class INSituationRowss : BelriVel.eFiscali.XBRL.Objects.INSituationRowss
        {
            public INSituationRowss()
            {
            }
        }
    }

    /// <summary>
    /// Represents the web service data structure for INSituationRowss.<br />
    /// INSituationRowss
    /// </summary>
    [Serializable()]
    [MappingElement("INSituationRows")]
    public class INSituationRowss : BaseElementRows<INSituationRows, INSituationRowsDataTable, INSituationRowsRow>
    {
        /// <summary>Constant representing the alias of the <see cref="INSituationRowss"/> collection element. Value is "INSituationRows".</summary>
        public const string ElementAlias = "INSituationRows";

        public const string InXbrl = "InXbrl";
        public const string TagName = "TagName";
        public const string TagValue = "TagValue";
        public const string ParentTagName = "ParentTagName";
        public const string TaxonomyCode = "TaxonomyCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string OrderNumber = "OrderNumber";
        public const string INRowProgr = "INRowProgr";
        public const string INSituationProgr = "INSituationProgr";
        public const string LinkedChartId = "LinkedChartId";
        public const string ChartId = "ChartId";
        public const string DictionaryCode = "DictionaryCode";
        public const string DictionaryType = "DictionaryType";
        public const string TagContext = "TagContext";
        public const string TagValueNoHtml = "TagValueNoHtml";
        public const string ForcedValue = "ForcedValue";
        public const string FormulaType = "FormulaType";
        public const string TagDescription = "TagDescription";
        public const string INTaxonomyTag_TagType = "INTaxonomyTag_TagType";
        public const string INTaxonomyTag_MaxOccurs = "INTaxonomyTag_MaxOccurs";
        public const string INTaxonomyTag_MinOccurs = "INTaxonomyTag_MinOccurs";
        public const string INTaxonomyTag_Abstract = "INTaxonomyTag_Abstract";
        public const string INTaxonomyTag_OrdinaryItemCode = "INTaxonomyTag_OrdinaryItemCode";
        public const string INTaxonomyTag_AbbreviatedItemCode = "INTaxonomyTag_AbbreviatedItemCode";
        public const string INTaxonomyTagParent_Abstract = "INTaxonomyTagParent_Abstract";
        public const string INTaxonomyTagParent_MaxOccurs = "INTaxonomyTagParent_MaxOccurs";
        public const string INTaxonomyTagParent_MinOccurs = "INTaxonomyTagParent_MinOccurs";
        public const string INTaxonomyTagParent_TagType = "INTaxonomyTagParent_TagType";

        /// <summary>
        /// Instantiates a new INSituationRowss object. This constructor is protected and can only be accessed through derived classes.
        /// </summary>
        protected INSituationRowss()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowsRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, INSituationRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowsRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, INSituationRowsRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowsRow"/> elements used to initialize the object.</param>
        public INSituationRowss(INSituationRowsDataTable dataTable, INSituationRowsRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <remarks>
        /// The <see cref="Collection&lt;T&gt;"/> will NOT be automatically populated.
        /// </remarks>
        public INSituationRowss(INSituationRowsDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowss"/> from serialization information.
        /// </summary>
        /// <param name="info">Serialization information holding the properties of the object.</param>
        /// <param name="context">Serialization context object.</param>
        public INSituationRowss(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new row with its progressive number set<br />
        /// NewItem
        /// </summary>
        public override INSituationRows NewItem()
        {
            INSituationRows newRow = base.NewItem();
            newRow.INRowProgr = NewProgr();
            return newRow;
        }


        /// <summary>
        /// Returns the next progressive number, starting from the number of rows in the collection and skipping numbers already in use.<br />
        /// NewProgr
        /// </summary>
        public AlrilixInt NewProgr()
        {
            int progr = this.Count + 1;
            while (ContainsProgr(progr))
                progr++;
            return progr;
        }

        private bool ContainsProgr(AlrilixInt progr)
        {
            foreach (INSituationRows row in this)
                if (progr.Equals(row.INRowProgr))
                    return true;
            return false;
        }

        /// <summary>
        /// INSituationRowDetailss
        /// </summary>
        public class INSituationRowDetailss : BelriVel.eFiscali.XBRL.Objects.INSituationRowDetailss
        {
            public INSituationRowDetailss()
            {
            }
        }
    }

    /// <summary>
    /// Represents the web service data structure for INSituationRowDetailss.<br />
    /// INSituationRowDetailss
    /// </summary>
    [Serializable()]
    [MappingElement("INSituationRowDetails")]
    public class INSituationRowDetailss : BaseElementRows<INSituationRowDetails, INSituationRowDetailsDataTable, INSituationRowDetailsRow>
    {
        /// <summary>Constant representing the alias of the <see cref="INSituationRowDetailss"/> collection element. Value is "INSituationRowDetails".</summary>
        public const string ElementAlias = "INSituationRowDetails";

        public const string INSituationProgr = "INSituationProgr";
        public const string INRowProgr = "INRowProgr";
        public const string INRowDetailProgr = "INRowDetailProgr";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string TagValue = "TagValue";

        /// <summary>
        /// Instantiates a new INSituationRowDetailss object. This constructor is protected and can only be accessed through derived classes.
        /// </summary>
        protected INSituationRowDetailss()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowDetailsRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, INSituationRowDetailsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="entityHost">The entity host that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowDetailsRow"/> elements used to initialize the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, INSituationRowDetailsRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="parent">The parent business object row that contains the object.</param>
        /// <param name="businessObject">The business object that contains the object.</param>
        /// <remarks>
        /// The collection will not be populated automatically. Use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="rows">An array of <see cref="INSituationRowDetailsRow"/> elements used to initialize the object.</param>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, INSituationRowDetailsRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <param name="autoPopulateRows">A value indicating whether to automatically populate the child rows.</param>
        /// <remarks>
        /// If autoPopulateRows is true the collection will be automatically populated. If false, use <see cref="BaseElementRows&lt;TChildRow, TDataTable, TDataRow&gt;.PopulateRows()"/> to get the child rows.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> with attributes specified by the parameters.
        /// </summary>
        /// <param name="dataTable">The object-typed data table used to set the XmlSchema of the object.</param>
        /// <remarks>
        /// The <see cref="Collection&lt;T&gt;"/> will NOT be automatically populated.
        /// </remarks>
        public INSituationRowDetailss(INSituationRowDetailsDataTable dataTable)
            : base(dataTable)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="INSituationRowDetailss"/> from serialization information.
        /// </summary>
        /// <param name="info">Serialization information holding the properties of the object.</param>
        /// <param name="context">Serialization context object.</param>
        public INSituationRowDetailss(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns a new detail row with its progressive number set<br />
        /// NewItem
        /// </summary>
        public override INSituationRowDetails NewItem()
        {
            INSituationRowDetails newRow = base.NewItem();
            newRow.INRowDetailProgr = NewProgr();
            return newRow;
        }


        /// <summary>
        /// Returns the next progressive number, starting from the number of rows in the collection and skipping numbers already in use.<br />
        /// NewProgr
        /// </summary>
        public AlrilixInt NewProgr()
        {
            int progr = this.Count + 1;
            while (ContainsProgr(progr))
                progr++;
            return progr;
        }

        private bool ContainsProgr(AlrilixInt progr)
        {
            foreach (INSituationRowDetails row in this)
                if (progr.Equals(row.INRowDetailProgr))
                    return true;
            return false;
        }
    }
}
