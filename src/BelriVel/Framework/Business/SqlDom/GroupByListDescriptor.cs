namespace BelriVel.Framework.Business.SqlDom
{
    using System;

    using BelriVel.Framework.Descriptors;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.SqlDom;
    using IBaseField = BelriVel.Framework.Descriptors.IBaseField;
    using BelriVel.Framework.Utilities;

    /// <summary>
	/// Estensione di <see cref="T:BelriVel.Framework.SqlDom.GroupByList"/> che aggiunge funzionalità atte 
    /// ad aggiungere campi all' elenco degli elementi riferiti al raggruppamento in base ad un <see cref="BusinessDescriptors.GenericFieldDescriptor"/>.
	/// </summary>
	[Serializable]
    public class GroupByListDescriptor : BelriVel.Framework.SqlDom.GroupByList
	{
        #region Public Methods

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di raggruppamento partendo dal descrittore del campo.
        /// </summary>
        public void AddElementDescriptor(IBaseElementDescriptor table, IBaseField field)
        {
            this.AddElementDescriptor(table, null, field);
        }

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di raggruppamento partendo dal descrittore del campo.
        /// </summary>
        public void AddElementDescriptor(IBaseElementDescriptor table, string tableAlias, IBaseField field)
        {
            SQLDomUtilities.CheckField(table, field);
            this.AddElement(tableAlias ?? SqlDomUtilitiesBase.GetElementName(table), SqlDomUtilitiesBase.GetFieldName(field));
        }

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di raggruppamento partendo dal descrittore del campo.
        /// </summary>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddElementDescriptor(GenericFieldDescriptor field)
        {
            this.AddElementDescriptor(field.ParentTable, field);
        }

        #endregion
    }
}
