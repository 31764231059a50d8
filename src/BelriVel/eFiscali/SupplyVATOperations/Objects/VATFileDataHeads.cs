namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{

    #region NameSpace

    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;

    #endregion

    /// <summary>
    /// Business object for Base entity 'VATFileDataHeads'
    /// </summary>
    [MappingElement("VATFileDataHead", true)]
    [Serializable()]
    public class VATFileDataHeads : BaseElementRows<VATFileDataHead, VATFileDataHeadDataTable, VATFileDataHeadRow>
    {

        #region Constants

        /// <summary>
        /// Element alias used to read and write business object to xml
        /// </summary>
        public const string ElementAlias = "VATFileDataHead";

        public const string BirthDate = "BirthDate";
        public const string BirthSex = "BirthSex";
        public const string CAFNumber = "CAFNumber";
        public const string CompanyName = "CompanyName";
        public const string City = "City";
        public const string BirthProvince = "BirthProvince";
        public const string BirthCity = "BirthCity";
        public const string FamilyName = "FamilyName";
        public const string FirstName = "FirstName";
        public const string FiscalCode = "FiscalCode";
        public const string CommitmentDate = "CommitmentDate";
        public const string IntermediaryFiscalCode = "IntermediaryFiscalCode";
        public const string MadeUser = "MadeUser";
        public const string MadeDate = "MadeDate";
        public const string ObligatedSubjectFiscalCode = "ObligatedSubjectFiscalCode";
        public const string Province = "Province";
        public const string SupplyProgr = "SupplyProgr";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string CompanyCode = "CompanyCode";
        public const string CreationType = "CreationType";
        public const string SupplyYear = "SupplyYear";
        public const string PreserveFile = "PreserveFile";
        public const string VATYear = "VATYear";
        public const string PhysicalPerson = "PhysicalPerson";
        public const string VATRegNo = "VATRegNo";
        public const string ReportGenerationDate = "ReportGenerationDate";
        public const string FileGenerationDate = "FileGenerationDate";
        public const string CommitmentType = "CommitmentType";
        #endregion

        #region Constructors

        /// <summary>Serialization constructor.</summary>
        protected VATFileDataHeads()
        {
        }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/> and a set of <see cref="VATFileDataHeadRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, VATFileDataHeadRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            :
                base(dataTable, rows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/> and a set of <see cref="VATFileDataHeadRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, VATFileDataHeadRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="parent">Parent business object item</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/> and a set of <see cref="VATFileDataHeadRow"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="rows"></param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, VATFileDataHeadRow[] rows)
            : base(dataTable, rows)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        /// <param name="autoPopulateRows">If true it commands to automatically build new records for any missing rows</param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        { }

        /// <summary>Create a new <see cref="VATFileDataHeads"/> from an existing <see cref="VATFileDataHeadDataTable"/>.</summary>
        /// <param name="dataTable"></param>
        public VATFileDataHeads(VATFileDataHeadDataTable dataTable)
            : base(dataTable)
        { }


        /// <summary>Serialization constructor.</summary>
        public VATFileDataHeads(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion

        #region Subset classes

        #region VATFileDataCustomers

        public class VATFileDataCustomers : SupplyVATOperations.Objects.VATFileDataCustomers { public VATFileDataCustomers() { } }

        #endregion

        #region VATFileDataSuppliers

        public class VATFileDataSuppliers : SupplyVATOperations.Objects.VATFileDataSuppliers { public VATFileDataSuppliers() { } }

        #endregion
        #endregion
    }
}
