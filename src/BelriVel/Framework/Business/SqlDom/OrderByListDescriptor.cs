namespace BelriVel.Framework.Business.SqlDom
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using BelriVel.Framework.Descriptors;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.SqlDom;
    using IBaseField = BelriVel.Framework.Descriptors.IBaseField;
    using BelriVel.Framework.Utilities;

    /// <summary>
	/// Estensione di <see cref="T:BelriVel.Framework.SqlDom.OrderByList"/> che aggiunge funzionalità atte ad  
    /// aggiungere campi all' elenco degli elementi riferiti al ordinamento  
    /// specificando un <see cref="BusinessDescriptors.GenericFieldDescriptor"/>.
	/// </summary>
	[Serializable]
    public class OrderByListDescriptor : BelriVel.Framework.SqlDom.OrderByList
	{
        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento partendo dal descrittore del campo.
        /// </summary>
        public void AddElementDescriptor(IBaseElementDescriptor table, IBaseField field, BelriVel.Framework.SqlDom.OrderTypes orderType)
        {
            this.AddElementDescriptor(table, null, field, orderType);
        }
        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento partendo dal descrittore del campo.
        /// </summary>
        public void AddElementDescriptor(IBaseElementDescriptor table, string tableAlias, IBaseField field, BelriVel.Framework.SqlDom.OrderTypes orderType)
        {
            SQLDomUtilities.CheckField(table, field);
            this.AddElement(tableAlias ?? SqlDomUtilitiesBase.GetElementName(table), SqlDomUtilitiesBase.GetFieldAlias(field), orderType);
        }

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento partendo dal descrittore del campo.
        /// </summary>
        public void AddElementDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            this.AddElementDescriptor(table, field, BelriVel.Framework.SqlDom.OrderTypes.Ascending);
        }


        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento partendo dal descrittore del campo ritenuto ascendente
        /// </summary>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddElementDescriptor(IGenericFieldDescriptor field)
        {
            this.AddElementDescriptor(field.ParentTable, field, BelriVel.Framework.SqlDom.OrderTypes.Ascending);
        }

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento partendo dal descrittore del campo.
        /// </summary>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddElementDescriptor(IGenericFieldDescriptor field, BelriVel.Framework.SqlDom.OrderTypes orderType)
        {
            this.AddElementDescriptor(field.ParentTable, field, orderType);
        }
	}
}
