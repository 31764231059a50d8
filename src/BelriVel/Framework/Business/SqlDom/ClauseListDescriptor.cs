using System;

using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Environment;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using IBaseField = BelriVel.Framework.Descriptors.IBaseField;

namespace BelriVel.Framework.Business.SqlDom
{
    /// <summary>
    /// Lista delle condizioni di una clausola di verifica
    /// </summary>
    [Serializable]
    public class ClauseListDescriptor : ClauseList
    {
        #region Add Compare Method
        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftTable">Tabella del primo campo da confrontare.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="rightTable">Tabella del secondo campo da confrontare.</param>
        /// <param name="rightField">FieldDescriptor del secondo campo da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        /// <exception cref="ArgumentNullException">Il campo di destra non è presente nel database</exception>
        public void AddCompareToFieldDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, 
            CompareOperators compareOperator, IBaseElementDescriptor rightTable, IBaseField rightField)
        {
            SQLDomUtilities.CheckField(leftTable, leftField);
            SQLDomUtilities.CheckField(rightTable, rightField);

            //Utilizzo la funzione di add classica
            base.AddCompareToField(logicalOperator, leftTable, leftField, compareOperator, rightTable, rightField);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftField">GenericFieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="rightField">GenericFieldDescriptor del secondo campo da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        /// <exception cref="ArgumentNullException">Il campo di destra non è presente nel database</exception>
        public void AddCompareToFieldDescriptor(BinaryLogicalOperators logicalOperator, IGenericFieldDescriptor leftField, 
            CompareOperators compareOperator, IGenericFieldDescriptor rightField)
        {
            AddCompareToFieldDescriptor(logicalOperator, leftField.ParentTable, leftField, compareOperator, rightField.ParentTable, rightField);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftTable">Tabella del primo campo da confrontare.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="value">Oggetto con il valore da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        public void AddCompareToValueDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, 
            CompareOperators compareOperator, Object value)
        {
            SQLDomUtilities.CheckField(leftTable, leftField);

            //Utilizzo la funzione di add classica
            base.AddCompareToValue(logicalOperator, leftTable, leftField, compareOperator, value);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="value">Oggetto con il valore da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddCompareToValueDescriptor(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, Object value)
        {
            AddCompareToValueDescriptor(logicalOperator, null, leftField, compareOperator, value);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement, utilizzando un parametro dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftTable">Tabella del primo campo da confrontare.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="parameterName">Parametro da utilizzare</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        public void AddCompareToParameterDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, 
            CompareOperators compareOperator, String parameterName)
        {
            SQLDomUtilities.CheckField(leftTable, leftField);

            //Utilizzo la funzione di add classica
            base.AddCompareToParameter(logicalOperator, leftTable, leftField, compareOperator, parameterName);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement, utilizzando un parametro dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="parameterName">Parametro da utilizzare</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddCompareToParameterDescriptor(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, String parameterName)
        {
            AddCompareToParameterDescriptor(logicalOperator, null, leftField, compareOperator, parameterName);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement, tra un campo e un valore di variabile d'ambiente. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftTable">Tabella del primo campo da confrontare.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="environmentVariable">Variabile di ambiente su cui verificare la condizione.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        public void AddCompareToVariableDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor leftTable, IBaseField leftField, 
            CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            SQLDomUtilities.CheckField(leftTable, leftField);

            //Utilizzo la funzione di add classica
            base.AddCompareToVariable(logicalOperator, leftTable, leftField, compareOperator, environmentVariable);
        }

        /// <summary>
        /// Definisce un'operazione di confronto in una clausola di verifica dello statement, tra un campo e un valore di variabile d'ambiente. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="leftField">FieldDescriptor del primo campo da confrontare.</param>
        /// <param name="compareOperator">Operatore di confronto utilizzato.</param>
        /// <param name="environmentVariable">Variabile di ambiente su cui verificare la condizione.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddCompareToVariableDescriptor(BinaryLogicalOperators logicalOperator, IBaseField leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            AddCompareToVariableDescriptor(logicalOperator, null, leftField, compareOperator, environmentVariable);
        }
        #endregion
        #region Add IsNull Method
        /// <summary>
        /// Definisce un'operazione di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="table">Tabella del primo campo da verificare.</param>
        /// <param name="field">FieldDescriptor del primo campo da verificare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        public void AddIsNullFieldDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field)
        {
            SQLDomUtilities.CheckField(table, field);

            //Utilizzo la funzione di add classica
            base.AddIsNullField(logicalOperator, table, field);
        }

        /// <summary>
        /// Definisce un'operazione di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="field">FieldDescriptor del primo campo da verificare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddIsNullFieldDescriptor(BinaryLogicalOperators logicalOperator, IBaseField field)
        {
            AddIsNullFieldDescriptor(logicalOperator, null, field);
        }
        #endregion

        #region Add IsNotNull Method
        /// <summary>
        /// Definisce un'operazione di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="table">Tabella del primo campo da verificare.</param>
        /// <param name="field">FieldDescriptor del primo campo da verificare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        public void AddIsNotNullFieldDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, IBaseField field)
        {
            SQLDomUtilities.CheckField(table, field);

            //Utilizzo la funzione di add classica
            base.AddIsNotNullField(logicalOperator, table, field);
        }

        /// <summary>
        /// Definisce un'operazione di verifica dello statement. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="field">FieldDescriptor del primo campo da verificare.</param>
        /// <exception cref="ArgumentNullException">Il campo di sinistra non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddIsNotNullFieldDescriptor(BinaryLogicalOperators logicalOperator, IBaseField field)
        {
            AddIsNotNullFieldDescriptor(logicalOperator, null, field);
        }
        #endregion

        #region Add Between Method
        /// <summary>
        /// Definisce un operazione fra un intervallo specificato. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="table">Tabella del campo da confrontare.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="minValue">Valore minimo del range.</param>
        /// <param name="maxValue">Valore massimo del range.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        public void AddBetweenDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, 
            IBaseField field, Object minValue, Object maxValue)
        {
            SQLDomUtilities.CheckField(table, field);

            //Utilizzo la funzione di add classica
            base.AddBetween(logicalOperator, table, field, minValue, maxValue);
        }

        /// <summary>
        /// Definisce un operazione fra un intervallo specificato. Vengono utilizzati i descriptor.
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="minValue">Valore minimo del range.</param>
        /// <param name="maxValue">Valore massimo del range.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddBetweenDescriptor(BinaryLogicalOperators logicalOperator, IBaseField field, Object minValue, Object maxValue)
        {
            AddBetweenDescriptor(logicalOperator, null, field, minValue, maxValue);
        }
        #endregion

        #region Add In Method
        /// <summary>
        /// Definisce un'operazione di verifica che sia contenuto o meno in una lista di valori. Vengono utilizzati i descriptor. 
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="table">Tabella del campo da confrontare.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="values">Array di valori da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        public void AddInDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, 
            IBaseField field, Object[] values)
        {
            SQLDomUtilities.CheckField(table, field);

            //richiamo la funzione di add classica
            base.AddIn(logicalOperator, table, field, values);
        }

        /// <summary>
        /// Definisce un'operazione di verifica che sia contenuto o meno in una lista di valori. Vengono utilizzati i descriptor. 
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="values">Array di valori da confrontare.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddInDescriptor(BinaryLogicalOperators logicalOperator, IBaseField field, Object[] values)
        {
            AddInDescriptor(logicalOperator, null, field, values);
        }

        /// <summary>
        /// Definisce un'operazione di verifica che sia contenuto o meno in una lista di valori. Vengono utilizzati i descriptor. 
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="table">Tabella del campo da confrontare.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="selectStatement">Select da utilizzare.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        public void AddInDescriptor(BinaryLogicalOperators logicalOperator, IBaseElementDescriptor table, 
            IBaseField field, SelectStatement selectStatement)
        {
            SQLDomUtilities.CheckField(table, field);

            //richiamo la funzione di add classica
            base.AddIn(logicalOperator, table, field, selectStatement);
        }

        /// <summary>
        /// Definisce un'operazione di verifica che sia contenuto o meno in una lista di valori. Vengono utilizzati i descriptor. 
        /// </summary>
        /// <param name="logicalOperator">Operatore logico binario di collegamento della clausola.</param>
        /// <param name="field">FieldDescriptor del campo da confrontare.</param>
        /// <param name="selectStatement">Select da utilizzare.</param>
        /// <exception cref="ArgumentNullException">Il campo non è presente nel database</exception>
        [Obsolete("Usare funzione con Table Descriptor")]
        public void AddInDescriptor(BinaryLogicalOperators logicalOperator, IBaseField field, SelectStatement selectStatement)
        {
            AddInDescriptor(logicalOperator, null, field, selectStatement);
        }
        #endregion
    }
}
