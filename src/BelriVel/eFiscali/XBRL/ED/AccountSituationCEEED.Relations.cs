namespace BelriVel.eFiscali.XBRL.ED {
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.SqlDom;
    
    
    /// <summary>
    /// Relazioni della situazione contabile CEE con le sue righe, aree e intestazioni, e delle righe con le loro unità locali
    /// e note (i nomi che AccountSituationCEEDataSet legge: tabella padre_tabella figlia), sui campi chiave delle tabelle.
    /// </summary>
    public partial class AccountSituationCEEED : EntityDefinition {
        
        protected override void RelationEntitiesDefinition() {
            string[] situationKey = new string[] { "CompanyCode", "CompanyGroupCode", "BalanceSheetModelCode", "AccountSituationCode" };
            string[] rowKey = new string[] { "CompanyCode", "CompanyGroupCode", "BalanceSheetModelCode", "AccountSituationCode", "LineNumber" };
            AddRelation("AccountSituationCEE", "AccountSituationCEERows", situationKey);
            AddRelation("AccountSituationCEE", "AccountSituationCEEArea", situationKey);
            AddRelation("AccountSituationCEE", "AccountSituationCEEHeading", situationKey);
            AddRelation("AccountSituationCEERows", "AccountSituationCEELocation", rowKey);
            AddRelation("AccountSituationCEERows", "AccountSituationCEEFootnote", rowKey);
        }
        
        private void AddRelation(string parentTableAlias, string childTableAlias, string[] keyFields) {
            IRelationDescriptorView relation = base.CreateRelation(parentTableAlias, childTableAlias, keyFields, keyFields);
            relation.Description = parentTableAlias + "_" + childTableAlias;
            relation.Type = RelationsType.ManyToOne;
            base.AddRelation(relation);
        }
    }
}
