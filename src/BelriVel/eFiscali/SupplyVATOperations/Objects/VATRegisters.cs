/*
 * Declares a strongly typed row collection for VAT register elements, built on the framework's
 * generic BaseElementRows with its element, data table and row types. The class adds no behaviour:
 * each public constructor passes its arguments unchanged to the matching base constructor. The
 * string constants give callers fixed names for the element and its columns instead of literals.
 * The MappingElement attribute and ElementAlias carry the same alias text, so they must change
 * together.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    
    [Serializable]
    [MappingElement("VATRegister", true)]
    public class VATRegisters : BaseElementRows<VATRegister, VATRegisterDataTable, VATRegisterRow>
    {
        /// <summary>
        /// Kept equal to the alias passed to MappingElement above; changing one without the other
        /// would leave two different names for the same element.
        /// </summary>
        public const string ElementAlias = "VATRegister";
        
        #region FIELD
        
        /// <summary>
        /// Each constant's value is its own identifier spelled as a string, so renaming an
        /// identifier alone leaves the stored text unchanged.
        /// </summary>
        public const string CompanyCode = "CompanyCode";
        public const string VATRegisterId = "VATRegisterId";
        public const string VATYear = "VATYear";
        public const string SourceApplType = "SourceApplType";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string VATRegisterType = "VATRegisterType";
        public const string SalePointCode = "SalePointCode";
        public const string InVATAttachment = "InVATAttachment";
        public const string InConsideration = "InConsideration";
        public const string InBlackList = "InBlackList";
        public const string InC3 = "InC3";
        public const string Ateco2007Code = "Ateco2007Code";
        public const string InVATData = "InVATData";
        public const string VATSystem74 = "VATSystem74";
        public const string VATRegisterNumber = "VATRegisterNumber";
        /// <summary>
        /// These three join another name and a column name with an underscore, unlike the plain
        /// column names above.
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";
        public const string SalePoint_SalePointName = "SalePoint_SalePointName";
        public const string Ateco2007_Ateco2007Description = "Ateco2007_Ateco2007Description";
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Protected, so only derived types can build an instance without a data table.
        /// </summary>
        protected VATRegisters()
        {
        }

        /// <summary>
        /// The overloads differ only in which of rows, autoPopulateRows, parent, business object or
        /// entity host they supply; none adds logic of its own.
        /// </summary>
        public VATRegisters(VATRegisterDataTable dataTable, VATRegisterRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, VATRegisterRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, VATRegisterRow[] rows) : 
                base(dataTable, rows)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows)
        {
        }

        public VATRegisters(VATRegisterDataTable dataTable) : 
                base(dataTable)
        {
        }

        /// <summary>
        /// Forwards the serialization pair to the base; the class declares no instance fields, so
        /// nothing more needs restoring here.
        /// </summary>
        public VATRegisters(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        #endregion
    }
}
