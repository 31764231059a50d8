namespace BelriVel.Framework.Business.CooperativeStatement
{
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Business.SqlDom;
    using BelriVel.Framework.SqlDom;

    /// <summary>
    /// Estensione a <see cref="OrderByListDescriptor"/> per il trattamento delle cooperative statement.
    /// </summary>
    public sealed class CooperativeOrderByList : OrderByListDescriptor, ICooperativeOrderByList
    {
        #region ICooperativeOrderByList Members

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento
        /// </summary>
        /// <param name="node"></param>
        /// <param name="field"></param>
        /// <param name="orderType"></param>
        public void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field,  OrderTypes orderType)
        {
            // The table argument is null because the ordering field is identified only by the
            // alias the node generates for it.
            AddElement(null, node.GenerateFieldAlias(field), orderType);
        }

        /// <summary>
        /// Aggiunta di un campo all' elenco dei campi di ordinamento.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="field"></param>
        public void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Omitting the direction means ascending, the same as passing OrderTypes.Ascending to
            // the overload above.
            AddElement(node, field, OrderTypes.Ascending);
        }
        #endregion
    }
}
