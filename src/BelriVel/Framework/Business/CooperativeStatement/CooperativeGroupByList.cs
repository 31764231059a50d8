namespace BelriVel.Framework.Business.CooperativeStatement
{
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Business.SqlDom;
    using BelriVel.Framework.SqlDom;

    /// <summary>
    /// Estensione a <see cref="GroupByListDescriptor"/> per il trattamento delle cooperative statement.
    /// </summary>
    public sealed class CooperativeGroupByList : GroupByListDescriptor, ICooperativeGroupByList
    {
        #region ICooperativeGroupByList Members

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campii di raggruppamento
        /// </summary>
        /// <param name="node"></param>
        /// <param name="field"></param>
        public void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // The table argument is null because the grouping field is identified only by the
            // alias the node builds. A null node throws before anything is added.
            this.AddElement(null, node.GenerateFieldAlias(field));
        }
        #endregion
    }
}
