/*
 * Customer entity that pairs a personal-data entity with a party entity, both assigned from
 * outside; ExtElementsFactory sets them and points RootTable at the personal-data head. It allows
 * only inserts and builds its description from the personal-data root table.
 */
using BelriVel.ELoaders.Elements;
using System;
using System.Collections.Generic;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLCustomer : ELoaders.Elements.Entity
    {
        public const string Tag = "ANAGRAFICA_CLIENTE_TU";

        public CommonPersonalData CpDataEntity { get; set; }
        public Party PartyEntity { get; set; }

        /// <summary>
        /// Source row id, used by ETLCustomerExtension to flag GT02_CLIENTIFORNITORI on failure and
        /// by ETLCustomerToDataSet as the record key.
        /// </summary>
        public int TustenaId { get; set; }

        public ETLCustomer()
            : base(Tag)
        {
        }

        public override string ExtendedName { get { return "Anagrafica/Cliente"; } }

        /// <summary>
        /// Insert is the only allowed operation and also the default.
        /// </summary>
        protected override void SetDocumentOperations(System.Collections.Generic.List<ELoaders.Elements.DocOperationType> allowedDocumentOperations, ref ELoaders.Elements.DocOperationType defaultOpType)
        {
            allowedDocumentOperations.Add(DocOperationType.Ins);
            defaultOpType = DocOperationType.Ins;
        }

        public override string Description
        {
            get
            {
                // Tax code and VAT number are appended only when set, e.g. "Anagrafica/Cliente
                // cod:42 piva:123" when only the VAT field has a value; CpDataEntity must already
                // be assigned or this throws.
                string cfisc = CpDataEntity.RootTable.FieldHasValue("cod_cfisc") ? " cfisc:" + CpDataEntity.RootTable.GetFieldStringValue("cod_cfisc") : string.Empty;
                string piva = CpDataEntity.RootTable.FieldHasValue("cod_piva") ? " piva:" + CpDataEntity.RootTable.GetFieldStringValue("cod_piva") : string.Empty;

                return String.Format("{0} cod:{1}{2}{3}", ExtendedName, CpDataEntity.RootTable.GetFieldStringValue("cod_anagra"), cfisc, piva);
            }
        }
    }
}
