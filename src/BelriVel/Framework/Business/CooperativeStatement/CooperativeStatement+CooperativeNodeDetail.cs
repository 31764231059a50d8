using System;
using System.Linq;

namespace BelriVel.Framework.Business.CooperativeStatement
{
    /// <summary>
    /// Rappresenta un nodo dell'albero di navigazione descritto dalle classi CooperativeStatement(CS).
    /// <para>
    /// Il CooperativeNodeDetail rappresenta l'entità di dettaglio nel CooperativeStatement(CS)
    /// e viene creato a partire da un CooperativeNodeBase (classe antenata da cui derivano le classi
    ///  CooperativeNodeDetail e CooperativeNodeExtended).
    /// Il CooperativeNodeDetail viene indirizzato dal nodo padre (CooperativeNodeBase) attraverso la
    ///  collection degli elementi di dettaglio(CooperativeElementDetailList);
    /// </para>
    /// </summary>
    [Serializable]
    public sealed class CooperativeNodeDetail : CooperativeNodeBase
    {
        #region COSTRUTTORE

        internal CooperativeNodeDetail(CooperativeStatement statement, Framework.BusinessObjects.IBusinessObject business, CooperativeNodeBase parent,
            Framework.BusinessDescriptors.ITableDescriptorView tableDescriptorView, string name)
        : base(statement, business, parent, tableDescriptorView, null, name)
        {
        }

        #endregion

        #region PROPRIETA'

        /// <summary>
        /// Restituisce l'EntityView associata al CooperativeStatement.
        /// <para>
        /// L'EntityView è associata al nodo padre;
        /// l'entityview viene conservata dal CooperativeStatement.
        /// </para>
        /// </summary>
        internal override Framework.BusinessDescriptors.EntityView CooperativeView
        {
            get
            {
                // A detail has no view of its own. It uses its parent's, so the whole chain
                // resolves to the view of the first ancestor that holds one.
                return this.Parent.CooperativeView;
            }
        }

        #endregion

        #region INTERNAL

        /// <summary>
        /// Aggiunge l'elemento alla lista join del cooperativeStatement
        /// </summary>
        internal override void AddElementToFromList()
        {
            // The statement permission is checked here too, at the moment the from list is built.
            if (!Statement.CanAddDetail)
                throw new CooperativeStatementException(Framework.Messages.SystemErrors.InvalidAddDetailElementOperations);

            // A table without parent relations adds nothing to the from list.
            if (ElementBase.ParentRelations != null && ElementBase.ParentRelations.Count > 0)
            {
                //Se il padre ha un elemento aggiungo le relazioni corrette, altrimenti aggiungo alla lista from il singolo elemento
                if (Parent.ElementBase != null)
                {
                    // One join entry is added per parent relation, linking this node's alias to
                    // the parent's alias through the child and parent fields.
                    foreach (Framework.BusinessDescriptors.IRelationDescriptorView relationDescriptorView in ElementBase.ParentRelations)
                        Statement.FromsList.AddElement(relationDescriptorView.Type, relationDescriptorView.ChildTable.DBName,
                            CooperativeElementAlias, Parent.CooperativeElementAlias, GetFields(relationDescriptorView.ChildFields),
                            GetFields(relationDescriptorView.ParentFields));
                }
                else
                    Statement.FromsList.AddElement(ElementView.Alias, CooperativeElementAlias);
            }
        }

        protected override void InternalAddElementToDynamicView(bool dLevelSupported)
        {

            //Se non ho censito il D_LEVEL allora lo aggiungo
            if (!dLevelSupported)
            {
                // When dLevelSupported is true this method changes nothing. Otherwise the table is
                // added to the shared view before its relations, which refer to it.
                CooperativeView.Tables.Add(ElementView);

                foreach (Framework.BusinessDescriptors.IRelationDescriptorView relationDescriptorView in ElementBase.ParentRelations)
                    CooperativeView.AddRelation(relationDescriptorView);

            }
        }

        #endregion
    }
}
