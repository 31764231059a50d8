#region Using directives

using System;
using BelriVel.Framework.Descriptors;

#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This class represent a generic field clause.
    /// Classi generica che rappresenta un generico field clause.
    /// </summary>
    [Serializable]
    public class FieldClause : GenericClause
    {
        #region Fields

        //Il nome delle tabella coinvolte nel confronto.
        private string tableInstance;

        //Il nome del campo assegnato alla proprietà.
        private string fieldInstance;

        #endregion

        #region Constructors

        /// <summary>Constructor for use with the object serialization.</summary>
        protected FieldClause()
        {
            //Necessario per poter effetuare la serializzazione degli oggetti
        }

        /// <summary>Constructor.</summary>
        /// <param name="table">The table name.</param>
        /// <param name="field">The field name.</param>
        public FieldClause(string table, string field)
        {
            // Both names arrive already resolved. For descriptor callers, the table is the alias
            // when given, else the element's name. The field is its name, or its alias when no
            // element is given.
            this.tableInstance = table;
            this.fieldInstance = field;
        }

        /// <summary>Constructor.</summary>
        /// <param name="element">L'IBaseElementDescriptor.</param>
        /// <param name="field">L'IBaseField.</param>
        public FieldClause(IBaseElementDescriptor element, IBaseField field)
            : this(element, null, field)
        { }

        /// <summary>Constructor.</summary>
        /// <param name="element">L'IBaseElementDescriptor.</param>
        /// <param name="elementAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">L'IBaseField.</param>
        public FieldClause(IBaseElementDescriptor element, string elementAlias, IBaseField field)
            : this((elementAlias ?? SqlDomUtilitiesBase.GetElementName(element)),
                (element != null) ? SqlDomUtilitiesBase.GetFieldName(field) : SqlDomUtilitiesBase.GetFieldAlias(field))
        { }

        #endregion
        
        #region Properties

        /// <summary>Table: Restituisce il nome delle tabella relativa al campo coinvolto nel confronto.</summary>
        public string Table
        {
            get
            {
                return this.tableInstance;
            }
        }

        /// <summary>Field: Restituisce il nome del campo coinvolto nel confronto.</summary>
        public string Field
        {
            get
            {
                return this.fieldInstance;
            }
        }

        #endregion
    }
}
