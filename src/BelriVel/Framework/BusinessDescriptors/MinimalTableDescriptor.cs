/*
 * Declares a table descriptor that extends TableDescriptor with a single factory for minimal
 * fields. It redeclares the description and the date, user and company-code system field members
 * as private, and each redeclared setter ignores its value and writes null to the base property
 * while the getters read through.
 */
using System;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors {
    /// <summary>
    /// La tabella definita è minimale - i campi non possono essere esterni, non ci sono System Fields ecc.
    /// </summary>
    [Serializable]
    public class MinimalTableDescriptor : TableDescriptor {

        /// <summary>
        /// Passes the entity definition to TableDescriptor, which keeps it for building the field
        /// lists on demand and for translations, and creates the relation lists and the module.
        /// </summary>
        public MinimalTableDescriptor(BaseBusiness.EntityDefinition entityDefinition) : base(entityDefinition) {
        }

        #region TableDescriptor: Metodi e Atributi non utilizzabili

        /// <summary>
        /// Inside this class, assigning any of these names stores null. TimeStampField, FreeState,
        /// NativeState and OnOffState are not redeclared and keep their normal setters.
        /// </summary>
        private new string Description {
            get { return base.Description; }
            set { base.Description = null; }
        }

        private new DateFieldDescriptor StartDate {
            get { return base.StartDate; }
            set { base.StartDate = null; }
        }

        private new DateFieldDescriptor ExpireDate {
            get { return base.ExpireDate; }
            set { base.ExpireDate = null; }
        }

        private new DateFieldDescriptor MadeDate {
            get { return base.MadeDate; }
            set { base.MadeDate = null; }
        }

        private new DateFieldDescriptor UpdateDate {
            get { return base.UpdateDate; }
            set { base.UpdateDate = null; }
        }

        private new NumericFieldDescriptor MadeUser {
            get { return base.MadeUser; }
            set { base.MadeUser = null; }
        }

        private new NumericFieldDescriptor UpdateUser {
            get { return base.UpdateUser; }
            set { base.UpdateUser = null; }
        }

        private new StringFieldDescriptor CompanyCode {
            get { return base.CompanyCode; }
            set { base.CompanyCode = null; }
        }
        #endregion TableDescriptor: Metodi e Atributi non utilizzabili

        /// <summary>
        /// Mirrors the TableDescriptor factories: it creates a field and links it to this table.
        /// </summary>
        public MinimalFieldDescriptor CreateMinimalFieldDescriptor() {
            MinimalFieldDescriptor ret = new MinimalFieldDescriptor();
            ((GenericFieldDescriptor)ret).TableDescriptor = this; 
            // The field is not yet registered; call AddField after setting its Alias, and KeyField
            // if needed, to put it into the table's field lists.
            return ret;
        }
    }
}
