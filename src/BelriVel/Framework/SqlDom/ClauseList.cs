#region Using directives

using System;
using System.Collections.Generic;
using BelriVel.Framework.Environment;
using BelriVel.Framework.Descriptors;
#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This Class represent a clauses list.
    /// Classe che rappresenta una lista di clausole dove ogni clausola è unita alla seguente da un operatore logico.
    /// </summary>
    [Serializable]
    public class ClauseList : GenericClause
    {
        #region Fields

        //L'elenco delle clausole.
        private readonly List<GenericClause> elementsInstance;

        //Elenco degli operatori logici che legano una GenericClause all'altra.
        //Esso ha un elemento in meno rispetto all'elenco delle clausole
        private List<BinaryLogicalOperators> logicalOperatorsInstance;

        #endregion

        #region Constructors

        /// <summary>Constructor.</summary>
        public ClauseList()
        {
            // The operator list stays null until a second clause is added, so LogicalOperators is
            // null for zero or one clause.
            this.elementsInstance = new List<GenericClause>();
        }

        #endregion

        #region Internal Properties

        /// <summary>Internal, Restituisce la lista delle clausole.</summary>
        internal List<GenericClause> Elements
        {
            get
            {
                return this.elementsInstance;
            }
        }

        /// <summary>Internal, Restituisce la lista degli operatori logici.</summary>
        internal List<BinaryLogicalOperators> LogicalOperators
        {
            get
            {
                // May be null. Otherwise it has exactly one entry fewer than Elements, and entry i
                // joins clause i to clause i+1.
                return this.logicalOperatorsInstance;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>Aggiunta di un operatore logico nella lista degli operatori logici.</summary>
        /// <param name="logicalOperator">Operatore logico da aggiungere</param>
        private void AddLogicalOperator(BinaryLogicalOperators logicalOperator)
        {
            // The operator passed with the first clause is dropped, because a lone clause has
            // nothing to join. Example: adding A with And, B with Or, then C with And gives
            // clauses [A, B, C] and operators [Or, And], read as A Or B And C.
            if (this.elementsInstance.Count > 1)
            {
                // Created lazily, on the second clause.
                if (this.logicalOperatorsInstance == null)
                {
                    this.logicalOperatorsInstance = new List<BinaryLogicalOperators>();
                }
                logicalOperatorsInstance.Add(logicalOperator);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="rightTable">Il nome della tabella coinvolta nel confronto di destra.</param>
        /// <param name="rightField">Il campo da confrontare con il campo di destra.</param>
        public void AddCompareToField(BinaryLogicalOperators logicalOperator, string leftTable, string leftField, CompareOperators compareOperator, string rightTable, string rightField)
        {
            // Every Add method appends the clause before calling AddLogicalOperator. The count
            // check there needs the new clause already in the list. Swapping the two lines would
            // also drop the second clause's operator and leave the operator list two entries
            // short.
            this.elementsInstance.Add(new CompareToFieldClause(leftTable, leftField, compareOperator, rightTable, rightField));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="rightTable">L'IBaseElementDescriptor coinvolto nel confronto di destra.</param>
        /// <param name="rightField">Il campo da confrontare con il campo di destra.</param>
        public void AddCompareToField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, CompareOperators compareOperator, IBaseElementDescriptor rightTable, IBaseField rightField)
        {
            // This is the aliased overload with both aliases null, so each side is named from its
            // descriptor.
            this.AddCompareToField(logicalOperator, leftTable, null, leftField, compareOperator, rightTable, null, rightField);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftTableAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="rightTable">L'IBaseElementDescriptor coinvolto nel confronto di destra.</param>
        /// <param name="rightTableAlias">Il nome di alias dell'elemento di destra.</param>
        /// <param name="rightField">Il campo da confrontare con il campo di destra.</param>
        public void AddCompareToField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, string leftTableAlias, IBaseField leftField, CompareOperators compareOperator, IBaseElementDescriptor rightTable, string rightTableAlias, IBaseField rightField)
        {
            this.elementsInstance.Add(new CompareToFieldClause(leftTable, leftTableAlias, leftField, compareOperator, rightTable, rightTableAlias, rightField));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="value">La costante numerica da confrontare con il campo di sinistra.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, string leftTable, string leftField, CompareOperators compareOperator, object value)
        {
            this.elementsInstance.Add(new CompareToValueClause(leftTable, leftField, compareOperator, value));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="value">la costante da confrontare con il campo di sinistra.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, CompareOperators compareOperator, object value)
        {
            this.AddCompareToValue(logicalOperator, leftTable, null, leftField, compareOperator, value);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftTableAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="value">la costante da confrontare con il campo di sinistra.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, string leftTableAlias, IBaseField leftField, CompareOperators compareOperator, object value)
        {
            this.elementsInstance.Add(new CompareToValueClause(leftTable, leftTableAlias, leftField, compareOperator, value));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="value">la costante da confrontare con il campo di sinistra.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, string leftField, CompareOperators compareOperator, object value)
        {
            // The null binds to the string-table overload here, so the clause has a null table
            // name.
            this.AddCompareToValue(logicalOperator, null, leftField, compareOperator, value);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="value">la costante da confrontare con il campo di sinistra.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, object value)
        {
            // The null binds to the IBaseElementDescriptor overload here, so the clause is built
            // with no descriptor and no alias.
            this.AddCompareToValue(logicalOperator, null, leftField, compareOperator, value);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di sinistra.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, string leftTable, string leftField, CompareOperators compareOperator, string parameterName)
        {
            this.elementsInstance.Add(new CompareToParameter(leftTable, leftField, compareOperator, parameterName));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di sinistra.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, CompareOperators compareOperator, string parameterName)
        {
            this.AddCompareToParameter(logicalOperator, leftTable, null, leftField, compareOperator, parameterName);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftTableAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di sinistra.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, string leftTableAlias, IBaseField leftField, CompareOperators compareOperator, string parameterName)
        {
            this.elementsInstance.Add(new CompareToParameter(leftTable, leftTableAlias, leftField, compareOperator, parameterName));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di sinistra.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, string leftField, CompareOperators compareOperator, string parameterName)
        {
            // The null binds to the string-table overload, giving a null table name.
            this.AddCompareToParameter(logicalOperator, null, leftField, compareOperator, parameterName);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di sinistra.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, string parameterName)
        {
            // The null binds to the descriptor overload, with no descriptor and no alias.
            this.AddCompareToParameter(logicalOperator, null, leftField, compareOperator, parameterName);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di sinistra.</param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, string leftTable, string leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            this.elementsInstance.Add(new CompareToVariableClause(leftTable, leftField, compareOperator, environmentVariable));
            this.AddLogicalOperator(logicalOperator);
        }


        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di sinistra.</param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            this.AddCompareToVariable(logicalOperator, leftTable, null, leftField, compareOperator, environmentVariable);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftTableAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di sinistra.</param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, string leftTableAlias, IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            this.elementsInstance.Add(new CompareToVariableClause(leftTable, leftTableAlias, leftField, compareOperator, environmentVariable));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di sinistra.</param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, string leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            // The null binds to the string-table overload, giving a null table name.
            this.AddCompareToVariable(logicalOperator, null, leftField, compareOperator, environmentVariable);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftField">Il campo da confrontare con il campo di destra.</param>
        /// <param name="compareOperator">Il tipo di confronto che viene eseguto.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di sinistra.</param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            // The null binds to the descriptor overload, with no descriptor and no alias.
            this.AddCompareToVariable(logicalOperator, null, leftField, compareOperator, environmentVariable);
        }

        /// <summary>Viene aggiunta un nuova clausola il cui campo di sinistra viene confrontato per valore con il campo di destra.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="unCheckedClause">Un'espressione da inserire nella query come stanno nella stringa.</param>
        public void AddUnChecked(BinaryLogicalOperators logicalOperator, string unCheckedClause)
        {
            this.elementsInstance.Add(new UnCheckedClause(unCheckedClause));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico da utilizzare.</param>
        /// <param name="table">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, string table, string field)
        {
            // The true flag gives the IS NULL form. The AddIsNotNull methods build the same clause
            // types with false.
            this.elementsInstance.Add(new FieldIsNullClause(table, field, true));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field)
        {
            this.AddIsNullField(logicalOperator, table, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="tableAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, string tableAlias, IBaseField field)
        {
            this.elementsInstance.Add(new FieldIsNullClause(table, tableAlias, field, true));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare con isnull.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, string field)
        {
            // The null binds to the string-table overload, giving a null table name.
            this.AddIsNullField(logicalOperator, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare con isnull.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, IBaseField field)
        {
            // The null binds to the descriptor overload, so the clause gets no descriptor and no
            // alias.
            this.AddIsNullField(logicalOperator, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico da utilizzare.</param>
        /// <param name="value">La costante da confrontare con il campo di destra.</param>
        public void AddIsNullValue(BinaryLogicalOperators logicalOperator, object value)
        {
            // The constant itself is tested, not a column.
            this.elementsInstance.Add(new ValueIsNullClause(value, true));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico da utilizzare.</param>
        /// <param name="parameterName">Il nome del parametro da confrontare con il campo di destra.</param>
        public void AddIsNullParameter(BinaryLogicalOperators logicalOperator, string parameterName)
        {
            this.elementsInstance.Add(new ParameterIsNullClause(parameterName, true));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo isnull.</summary>
        /// <param name="logicalOperator">L'operatore logico da utilizzare.</param>
        /// <param name="environmentVariable">La variabile di ambiente da confrontare con il campo di destra.</param>
        public void AddIsNullVariable(BinaryLogicalOperators logicalOperator, EnvironmentGroupVariable environmentVariable)
        {
            this.elementsInstance.Add(new VariableIsNullClause(environmentVariable, true));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, string table, string field)
        {
            // The false flag is the only difference from the matching AddIsNullField.
            this.elementsInstance.Add(new FieldIsNullClause(table, field, false));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field)
        {
            this.AddIsNotNullField(logicalOperator, table, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="tableAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">Il campo da confrontare con il campo di destra.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, string tableAlias, IBaseField field)
        {
            this.elementsInstance.Add(new FieldIsNullClause(table, tableAlias, field, false));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, string field)
        {
            // The null binds to the string-table overload, giving a null table name.
            this.AddIsNotNullField(logicalOperator, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, IBaseField field)
        {
            // The null binds to the descriptor overload, so the clause gets no descriptor and no
            // alias.
            this.AddIsNotNullField(logicalOperator, null, field);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="value">La costante da confrontare.</param>
        public void AddIsNotNullValue(BinaryLogicalOperators logicalOperator, object value)
        {
            this.elementsInstance.Add(new ValueIsNullClause(value, false));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="parameterName">Il nome del parametro.</param>
        public void AddIsNotNullParameter(BinaryLogicalOperators logicalOperator, string parameterName)
        {
            this.elementsInstance.Add(new ParameterIsNullClause(parameterName, false));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo is not null.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="environmentVariable">La variabile di ambiente.</param>
        public void AddIsNotNullVariable(BinaryLogicalOperators logicalOperator, EnvironmentGroupVariable environmentVariable)
        {
            this.elementsInstance.Add(new VariableIsNullClause(environmentVariable, false));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo between.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="field">Il nome del campo da confrontare.</param>
        /// <param name="minValue">Il valore minimo dell'intervallo.</param>
        /// <param name="maxValue">Il valore massimo dell'intervallo.</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, string table, string field, object minValue, object maxValue)
        {
            // The range bounds are stored unchecked, and either may be null.
            this.elementsInstance.Add(new BetweenClause(table, field, minValue, maxValue));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo between.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="field">Il nome del campo da confrontare.</param>
        /// <param name="minValue">Il valore minimo dell'intervallo.</param>
        /// <param name="maxValue">Il valore massimo dell'intervallo.</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field, object minValue, object maxValue)
        {
            this.AddBetween(logicalOperator, table, null, field, minValue, maxValue);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo between.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="tableAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">Il nome del campo da confrontare.</param>
        /// <param name="minValue">Il valore minimo dell'intervallo.</param>
        /// <param name="maxValue">Il valore massimo dell'intervallo.</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, string tableAlias, IBaseField field, object minValue, object maxValue)
        {
            // BetweenClause resolves the names through FieldClause: the alias, when given,
            // replaces the element's name as the table.
            this.elementsInstance.Add(new BetweenClause(table, tableAlias, field, minValue, maxValue));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo between.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il nome del campo da confrontare.</param>
        /// <param name="minValue">Il valore minimo dell'intervallo.</param>
        /// <param name="maxValue">Il valore massimo dell'intervallo.</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, string field, object minValue, object maxValue)
        {
            // The null binds to the string-table overload, giving a null table name.
            this.AddBetween(logicalOperator, null, field, minValue, maxValue);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo between.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il nome del campo da confrontare.</param>
        /// <param name="minValue">Il valore minimo dell'intervallo.</param>
        /// <param name="maxValue">Il valore massimo dell'intervallo.</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, IBaseField field, object minValue, object maxValue)
        {
            // The null binds to the descriptor overload. FieldClause then takes the field's alias,
            // not its name, as the column.
            this.AddBetween(logicalOperator, null, field, minValue, maxValue);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo exist.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddExists(BinaryLogicalOperators logicalOperator, SelectStatement selectStatement)
        {
            this.elementsInstance.Add(new ExistsClause(selectStatement));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="values">Le costanti da confrontare.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, string table, string field, object[] values)
        {
            this.elementsInstance.Add(new InClause(table, field, values));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="values">Le costanti da confrontare.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field, object[] values)
        {
            this.AddIn(logicalOperator, table, null, field, values);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="tableAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="values">Le costanti da confrontare.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, string tableAlias, IBaseField field, object[] values)
        {
            this.elementsInstance.Add(new InClause(table, tableAlias, field, values));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="values">Le costanti da confrontare.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, string field, object[] values)
        {
            // The null binds to the string-table overload. The object[] argument keeps this on the
            // constant-list variant.
            this.AddIn(logicalOperator, null, field, values);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="values">Le costanti da confrontare.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseField field, object[] values)
        {
            // The null binds to the descriptor overload, still on the constant-list variant.
            this.AddIn(logicalOperator, null, field, values);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, string table, string field, SelectStatement selectStatement)
        {
            this.elementsInstance.Add(new InClause(table, field, selectStatement));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field, SelectStatement selectStatement)
        {
            this.AddIn(logicalOperator, table, null, field, selectStatement);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="table">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="tableAlias">Il nome di alias dell'elemento.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, string tableAlias, IBaseField field, SelectStatement selectStatement)
        {
            this.elementsInstance.Add(new InClause(table, tableAlias, field, selectStatement));
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, string field, SelectStatement selectStatement)
        {
            // The null binds to the string-table overload. The SelectStatement argument keeps this
            // on the subquery variant.
            this.AddIn(logicalOperator, null, field, selectStatement);
        }

        /// <summary>Viene aggiunta un nuova clausola di tipo in.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="field">Il campo da confrontare.</param>
        /// <param name="selectStatement">La Query.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, IBaseField field, SelectStatement selectStatement)
        {
            // The null binds to the descriptor overload, still on the subquery variant.
            this.AddIn(logicalOperator, null, field, selectStatement);
        }

        /// <summary>Viene aggiunta dell'aggiunta di un clause composita.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="clause">La clausola da comporre.</param>
        /// <param name="unaryLogicalOperator">L'operatore logico unario.</param>
        public void AddCompositionClause(BinaryLogicalOperators logicalOperator, GenericClause clause, UnaryLogicalOperators unaryLogicalOperator)
        {
            // The composed clause enters this list as a single element, so it takes one operator
            // slot like any other clause.
            CompositionClause composition = new CompositionClause(clause, unaryLogicalOperator);
            this.elementsInstance.Add(composition);
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta dell'aggiunta di un clause composita.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="leftClause">La clausola di sinistra.</param>
        /// <param name="logicalOperatorForComposition">L'operatore logico di composizione.</param>
        /// <param name="rightClause">La clausola di destra.</param>
        public void AddCompositionClause(BinaryLogicalOperators logicalOperator, GenericClause leftClause, BinaryLogicalOperators logicalOperatorForComposition, GenericClause rightClause)
        {
            // logicalOperatorForComposition joins the two inner clauses only. logicalOperator
            // joins the composition to the clause before it in this list.
            CompositionClause composition = new CompositionClause(leftClause, logicalOperatorForComposition, rightClause);
            this.elementsInstance.Add(composition);
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Aggiunta di una clausola composita a partire da vettori di campi e di valori del tipo "campo = valore".</summary>
        /// <param name="logicalOperator">L'operatore logico che entra in gioco nella clausola corrente.</param>
        /// <param name="binaryLogicalOperator">L'operatore della composizione</param>
        /// <param name="leftTable">Il nome della tabella coinvolta nel confronto di sinistra.</param>
        /// <param name="leftFields">I campi da confrontare con i valori corrispondenti.</param>
        /// <param name="values"> I valori da confrontare con i campi corrispondenti.</param>
        public void AddCompositionClause(BinaryLogicalOperators logicalOperator, BinaryLogicalOperators binaryLogicalOperator, string leftTable, string[] leftFields, object[] values)
        {
            // binaryLogicalOperator joins the field/value pairs inside the composition.
            // logicalOperator joins the composition to the clause before it in this list.
            CompositionClause composition = new CompositionClause(binaryLogicalOperator, leftTable, leftFields, values);
            this.elementsInstance.Add(composition);
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Aggiunta di una clausola composita a partire da vettori di campi e di valori del tipo "campo = valore".</summary>
        /// <param name="logicalOperator">L'operatore logico che entra in gioco nella clausola corrente.</param>
        /// <param name="binaryLogicalOperator">L'operatore della composizione</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftFields">I campi da confrontare con i valori corrispondenti.</param>
        /// <param name="values"> I valori da confrontare con i campi corrispondenti.</param>
        public void AddCompositionClause(BinaryLogicalOperators logicalOperator, BinaryLogicalOperators binaryLogicalOperator, IBaseElementDescriptor leftTable, IBaseField[] leftFields, object[] values)
        {
            this.AddCompositionClause(logicalOperator, binaryLogicalOperator, leftTable, null, leftFields, values);
        }

        /// <summary>Aggiunta di una clausola composita a partire da vettori di campi e di valori del tipo "campo = valore".</summary>
        /// <param name="logicalOperator">L'operatore logico che entra in gioco nella clausola corrente.</param>
        /// <param name="binaryLogicalOperator">L'operatore della composizione</param>
        /// <param name="leftTable">L'IBaseElementDescriptor coinvolto nel confronto di sinistra.</param>
        /// <param name="leftTableAlias">Il nome di alias dell'elemento di sinistra.</param>
        /// <param name="leftFields">I campi da confrontare con i valori corrispondenti.</param>
        /// <param name="values"> I valori da confrontare con i campi corrispondenti.</param>
        public void AddCompositionClause(BinaryLogicalOperators logicalOperator, BinaryLogicalOperators binaryLogicalOperator, IBaseElementDescriptor leftTable, string leftTableAlias, IBaseField[] leftFields, object[] values)
        {
            CompositionClause composition = new CompositionClause(binaryLogicalOperator, leftTable, leftTableAlias, leftFields, values);
            this.elementsInstance.Add(composition);
            this.AddLogicalOperator(logicalOperator);
        }

        /// <summary>Viene aggiunta dell'aggiunta di un clause generica.</summary>
        /// <param name="logicalOperator">L'operatore logico.</param>
        /// <param name="clause">La clausola da aggiungere.</param>
        public void AddGenericClause(BinaryLogicalOperators logicalOperator, GenericClause clause)
        {
            // The clause is added as given. A ClauseList derives from GenericClause, so a whole
            // list can be nested here as one element.
            this.elementsInstance.Add(clause);
            this.AddLogicalOperator(logicalOperator);
        }

        #endregion
    }
}
