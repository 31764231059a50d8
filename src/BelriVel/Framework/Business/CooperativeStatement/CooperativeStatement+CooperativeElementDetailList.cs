using System;
using System.Linq;

namespace BelriVel.Framework.Business.CooperativeStatement
{
    /// <summary>
    /// Gestisce la collection degli elementi di dettaglio descritti dalla classe CooperativeNodeDetail.
    /// </summary>
    [Serializable]
    public sealed class CooperativeElementDetailList : CooperativeElementList
    {
        #region COSTRUTTORE

        internal CooperativeElementDetailList(CooperativeNodeBase parent): base(parent)
        {
        }

        #endregion

        #region METODI

        /// <summary>
        /// Aggiunge al nodo padre l'elemento di dettaglio relativo alla tabella in input.
        /// </summary>
        /// <returns>Il nodo di dettaglio creato.</returns>
        public CooperativeNodeDetail Add(Framework.BusinessDescriptors.ITableDescriptorView tableDescriptorView)
        {
            if (!Parent.Statement.CanAddDetail)
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidAddDetailElementOperations);

            if (!Parent.EntityView.Tables.Contains(tableDescriptorView.Alias))
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementReference, Parent.Business.DefinitionEntity.BusinessName, tableDescriptorView.Alias);
            // Only the first parent relation is checked, and its parent table must be this node's
            // table, so a detail can hang only from its direct parent. An empty ParentRelations
            // fails here, before any node is created.
            if (!tableDescriptorView.ParentRelations[0].ParentTable.Alias.Equals(Parent.ElementBase.Alias))
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidCooperativeElementReference, Parent.Business.DefinitionEntity.BusinessName, tableDescriptorView.Alias);

            // Count is read before the new node is added, so the first detail gets no number: with
            // parent alias "X" the names are "X_D", then "X_D1", then "X_D2".
            var elementNode = new CooperativeNodeDetail(Parent.Statement, Parent.Business, Parent, tableDescriptorView, GetUniqueAlias(Parent.CooperativeElementAlias, "D", Count));
            //Rendo l'aggiunta del nodo all'albero.
            Add(tableDescriptorView.Alias, elementNode);

            return elementNode;
        }

        #endregion

        #region PROPRIETA'

        /// <summary>
        /// Restituisce un CooperativeNodeDetail mediante l'alias della tabella
        /// </summary>
        public CooperativeNodeDetail this[Framework.BusinessDescriptors.ITableDescriptorView table]
        {
            get { return (CooperativeNodeDetail)base[table.Alias]; }
        }

        #endregion
    }

}
