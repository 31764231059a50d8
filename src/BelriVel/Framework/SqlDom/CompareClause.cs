#region Using directives

using System;
using BelriVel.Framework.Descriptors;
#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This class represent a compare filed clause.
    /// Classe che rappresenta un confronto con il campo.
    /// </summary>
    [Serializable]
    public class CompareClause : FieldClause
    {
        #region Fields

        //L'operatore di confronto.
        private readonly CompareOperators operatorInstance;

        #endregion

        #region Constructors

        /// <summary>Constructor for use with the object serialization.</summary>
        protected CompareClause()
        {
            //Necessario per poter effetuare la serializzazione degli oggetti
        }

        /// <summary>Constructor.</summary>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto.</param>
        /// <param name="leftField"> Il campo da confrontare con il campo di sinistra.</param>
        /// <param name="compareOperator">Il tipo di comparazione da eseguire.</param>
        public CompareClause(string leftTable, string leftField, CompareOperators compareOperator)
            : base(leftTable, leftField)
        {
            // The operator is fixed at construction. The serialization constructor leaves it at
            // the enum's default value.
            this.operatorInstance = compareOperator;
        }

        /// <summary>Constructor.</summary>
        /// <param name="leftElement">L'IBaseElementDescriptor coinvolto nel confronto.</param>
        /// <param name="leftField"> Il campo da confrontare con il campo di sinistra.</param>
        /// <param name="compareOperator">Il tipo di comparazione da eseguire.</param>
        public CompareClause(IBaseElementDescriptor leftElement, IBaseField leftField, CompareOperators compareOperator)
            : base(leftElement, leftField)
        {
            // This goes through FieldClause with no alias. With a null element, the field's alias
            // is used as the column instead of its name.
            this.operatorInstance = compareOperator;
        }

        /// <summary>Constructor.</summary>
        /// <param name="leftElement">L'IBaseElementDescriptor coinvolto nel confronto.</param>
        /// <param name="leftElementAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftField"> Il campo da confrontare con il campo di sinistra.</param>
        /// <param name="compareOperator">Il tipo di comparazione da eseguire.</param>
        public CompareClause(IBaseElementDescriptor leftElement, string leftElementAlias, IBaseField leftField, CompareOperators compareOperator)
            : base(leftElement, leftElementAlias, leftField)
        {
            // When an alias is given, it replaces the element's name as the table; the field is
            // still named from the field itself.
            this.operatorInstance = compareOperator;
        }

        #endregion
        
        #region Properties

        /// <summary>Operator: Tipo di comparatore.</summary>
        public CompareOperators Operator
        {
            get
            {
                // Read-only, so changing the comparison means building a new clause.
                return this.operatorInstance;
            }
        }

        #endregion
    }
}
