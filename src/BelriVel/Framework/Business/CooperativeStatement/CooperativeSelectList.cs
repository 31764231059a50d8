using System;
using System.Linq;

using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Business.CooperativeStatement
{
    /// <summary>
    /// CooperativeSelectList. 
    /// </summary>
    public sealed class CooperativeSelectList : SelectListDescriptor, ICooperativeSelectList
    {

        #region AddField
        /// <summary>
        /// Aggiunge un campo alla lista delle select
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da aggiungere</param>
        /// <param name="alias">Alias da attribuire al campo</param>
        public void AddField(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            // A field the node already holds is skipped silently, and the alias passed for it is
            // ignored. The alias is generated inside the argument list, so
            // GenerateAliasForSelectListAndAdd runs only for fields that are actually added, never
            // for duplicates. The call goes to the inherited AddField rather than
            // AddFieldDescriptor, so no entry is made in the descriptor dictionary and
            // GetDescriptor cannot find this column by its alias.
            if (!node.Contains(field))
            {
                //add in SqlDom
                base.AddField(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(field, alias), AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(field.Type));
            }
        }

        /// <summary>
        /// Aggiunge un campo alla lista delle select
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da aggiungere</param>
        public void AddField(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            //Richiamo la funzione principale AddField passando l'alias del campo
            AddField(node, field, field.Alias);
        }

        /// <summary>
        /// Aggiunge tutti i campi di una tabella alla lista delle select
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        public void AddAllField(CooperativeNodeBase node)
        {
            // Only PrimaryFieldList is walked. Unlike AddAllFieldDescriptor, fields are not
            // filtered on UnboundField or an empty DBName here.
            foreach (GenericFieldDescriptor field in node.ElementBase.PrimaryFieldList)
            {
                // Each field goes in under its own Alias. Fields already on the node are dropped
                // by the check in AddField, so a second call for the same node adds nothing new.
                AddField(node, field);
            }
        }
        #endregion

        #region Aggregate Method
        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo del quale si vuole conoscere il numero di occorenze</param>
        /// <param name="alias">Alias del campo</param>
        public void AddCount(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            //add in SqlDom
            base.AddCount(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo del quale si vuole conoscere il numero di occorenze</param>
        public void AddCount(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // A null alias leaves the name of the COUNT column entirely to
            // GenerateAliasForSelectListAndAdd. Every overload below that takes no alias does the
            // same.
            AddCount(node, field, null);
        }

        /// <summary>
        /// Aggiunge una funzione aggregata COUNT
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        public void AddCount(CooperativeNodeBase node, String alias)
        {
            //add in SqlDom
            base.AddCount(node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddCount(CooperativeNodeBase node, SelectListElement selectListElement, String alias)
        {
            //add in SqlDom
            base.AddCount(selectListElement, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata COUNT
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        public void AddCount(CooperativeNodeBase node, SelectListElement selectListElement)
        {
            //richiamo la funzione AddCount e gli passo un valore null per l'alias
            AddCount(node, selectListElement, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMax(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            //add in SqlDom
            base.AddMax(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da cui prendere il valore massimo</param>
        public void AddMax(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Null alias, so the MAX column is named by the node.
            AddMax(node, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMax(CooperativeNodeBase node, SelectListElement selectListElement, String alias)
        {
            //add in SqlDom
            base.AddMax(selectListElement, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MAX
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da cui prendere il valore massimo</param>
        public void AddMax(CooperativeNodeBase node, SelectListElement selectListElement)
        {
            // With a SelectListElement the element supplies the expression, so the node's
            // CooperativeElementAlias is not used and the node only names the result.
            AddMax(node, selectListElement, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMin(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            //add in SqlDom
            base.AddMin(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da cui prendere il valore minimo</param>
        public void AddMin(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Null alias, so the MIN column is named by the node.
            AddMin(node, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddMin(CooperativeNodeBase node, SelectListElement selectListElement, String alias)
        {
            //add in SqlDom
            base.AddMin(selectListElement, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata MIN
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da cui prendere il valore minimo</param>
        public void AddMin(CooperativeNodeBase node, SelectListElement selectListElement)
        {
            // Null alias, so MIN over the element gets a node-generated name.
            AddMin(node, selectListElement, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddAvg(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            //add in SqlDom
            base.AddAvg(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da cui prendere il valore medio</param>
        public void AddAvg(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Null alias, so the AVG column is named by the node.
            AddAvg(node, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddAvg(CooperativeNodeBase node, SelectListElement selectListElement, String alias)
        {
            //add in SqlDom
            base.AddAvg(selectListElement, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata AVG
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da cui prendere il valore medio</param>
        public void AddAvg(CooperativeNodeBase node, SelectListElement selectListElement)
        {
            // Null alias, so AVG over the element gets a node-generated name.
            AddAvg(node, selectListElement, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddSum(CooperativeNodeBase node, GenericFieldDescriptor field, String alias)
        {
            //add in SqlDom
            base.AddSum(node.CooperativeElementAlias, field.DBName, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare per il calcolo</param>
        public void AddSum(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Null alias, so the SUM column is named by the node.
            AddSum(node, field, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare</param>
        /// <param name="alias">Alias del campo</param>
        public void AddSum(CooperativeNodeBase node, SelectListElement selectListElement, String alias)
        {
            //add in SqlDom
            base.AddSum(selectListElement, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata SUM
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Oggetto all'interno del quale è presente il campo da utilizzare per il calcolo</param>
        public void AddSum(CooperativeNodeBase node, SelectListElement selectListElement)
        {
            // Null alias, so SUM over the element gets a node-generated name.
            AddSum(node, selectListElement, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        /// <param name="alias">Alias del campo</param>
        public void AddIsNull(CooperativeNodeBase node, GenericFieldDescriptor field, Object defaultValue, String alias)
        {
            //add in SqlDom
            base.AddIsNull(node.CooperativeElementAlias, field.DBName, defaultValue, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="field">Campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        public void AddIsNull(CooperativeNodeBase node, GenericFieldDescriptor field, Object defaultValue)
        {
            // Null alias. The default value still goes to ISNULL unchanged and is returned for
            // rows where the field is NULL.
            AddIsNull(node, field, defaultValue, null);
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Contiene il campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        /// <param name="alias">Alias del campo</param>
        public void AddIsNull(CooperativeNodeBase node, SelectListElement selectListElement, Object defaultValue, String alias)
        {
            //add in SqlDom
            base.AddIsNull(selectListElement, defaultValue, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un campo con la funzione aggregata ISNULL
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="selectListElement">Contiene il campo da utilizzare</param>
        /// <param name="defaultValue">Valore di ritorno da impostare se il campo è NULL</param>
        public void AddIsNull(CooperativeNodeBase node, SelectListElement selectListElement, Object defaultValue)
        {
            // Null alias, so ISNULL over the element gets a node-generated name.
            AddIsNull(node, selectListElement, defaultValue, null);
        }
        #endregion

        #region Value Method
        /// <summary>
        /// Aggiunge un campo alla lista delle select che ha come valore costante il valore passato come parametro (ad esempio 1 as IncrementNumero)
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="value">Valore da aggiungere</param>
        /// <param name="alias">Alias del campo</param>
        public void AddValue(CooperativeNodeBase node, Object value, String alias)
        {
            // The value becomes a constant column that is the same on every row, as in "1 as
            // IncrementNumero". It is tied to no table, so the node supplies only the alias.
            base.AddValue(value, node.GenerateAliasForSelectListAndAdd(alias));
        }
        #endregion

        #region UnChecked 
        /// <summary>
        /// Aggiunge del testo fra i campi da leggere non verificando la correttezza
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="text">Testo da inserire nella select</param>
        /// <param name="alias">Alias da utilizzare</param>
        public void AddUnChecked(CooperativeNodeBase node, String text, String alias)
        {
            // The text is passed on with no check of its syntax or of the names it uses, so the
            // caller answers for it being valid in a select list. Only the alias goes through the
            // node.
            base.AddUnChecked(text, node.GenerateAliasForSelectListAndAdd(alias));
        }
        #endregion

        #region AddNested
        /// <summary>
        /// Aggiunge un nested in select
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="nestedSelect">Select innestata</param>
        /// <param name="alias">Alias del nested</param>
        public void AddNestedSelect(CooperativeNodeBase node, SelectStatement nestedSelect, String alias)
        {
            // The nested statement becomes one column of the outer select. In SQL a subquery used
            // as a column must yield at most one value per outer row, or the query fails when it
            // runs.
            base.AddNestedSelect(nestedSelect, node.GenerateAliasForSelectListAndAdd(alias));
        }

        /// <summary>
        /// Aggiunge un nested in select
        /// </summary>
        /// <param name="node">Nodo su cui si effettua l'operazione</param>
        /// <param name="nestedSelect">Select innestata</param>
        public void AddNestedSelect(CooperativeNodeBase node, SelectStatement nestedSelect)
        {
            // Null alias, so the nested column is named by the node.
            AddNestedSelect(node, nestedSelect, null);
        }
        #endregion
    }
}
