/*
 * Builds, through the base EntityDefinition, the links between balance sheet model tables and
 * other business elements. ExternalEntitiesDefinition attaches one external table to each of three
 * local tables, giving the external business element, the relation type, the binding key columns
 * and the fields read or copied. RelationEntitiesDefinition links BalanceSheetModel to three
 * tables through a shared key of model code and company group code. Both methods read descriptors
 * from base.Tables and add their results back to the base definition.
 */
namespace BelriVel.eFiscali.XBRL.ED {
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.SqlDom;
    using System;
    
    
    /// <summary>
    /// Entity definition for the business element 'BalanceSheetModel'
    /// </summary>
    public partial class BalanceSheetModelED : EntityDefinition {
        
        /// <summary>
        /// Each block runs the same sequence: look up a local table, create an external table from
        /// it, store it, set its names and relation type, derive its DB details, register it, then
        /// add binds and fields.
        /// </summary>
        protected override void ExternalEntitiesDefinition() {
            IExternalTableDescriptorView tempExternalTableDescriptorView;
            // The first block ties each BalanceSheetModel row to its company group, many rows to
            // one group, and exposes the group's name.
            ITableDescriptorView tempTableDescriptorView = base.Tables["BalanceSheetModel"];
            tempExternalTableDescriptorView = tempTableDescriptorView.CreateExternalTable();
            this._BalanceSheetModel_CompanyGroup = tempExternalTableDescriptorView;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).Alias = "CompanyGroup";
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).LocalAlias = "CompanyGroup";
            // Fully qualified name of the business element that serves the external data; the
            // other two blocks point at XBRL business elements instead.
            tempExternalTableDescriptorView.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
            tempExternalTableDescriptorView.ForeignTableAlias = "BalanceSheetModel";
            tempExternalTableDescriptorView.RelationType = RelationsType.ManyToOne;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).DBName = base.GetExternalTableDBName(tempExternalTableDescriptorView);
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).SubstituteStatement = base.GetExternalTableSubstituteStatement(tempExternalTableDescriptorView);
            // The DB name and substitute statement were derived after the other properties were
            // set; the descriptor is registered here and still filled in afterward through the
            // same reference.
            tempTableDescriptorView.AddExternalTable(tempExternalTableDescriptorView);
            // Each bind pairs a column name with the external field of that name; here the company
            // group code alone is the join key.
            tempExternalTableDescriptorView.ExternalBinds.Add("CompanyGroupCode", this.GetExternalField(tempExternalTableDescriptorView, "CompanyGroupCode"));
            // The created field is kept in a field of this class as well as added to the external
            // table.
            this._BalanceSheetModel_CompanyGroup_CompanyGroupName = this.CreateExternalField(tempExternalTableDescriptorView, "CompanyGroupName");
            tempExternalTableDescriptorView.AddField(this._BalanceSheetModel_CompanyGroup_CompanyGroupName);
            tempTableDescriptorView = base.Tables["BalanceSheetModelHeading"];
            tempExternalTableDescriptorView = tempTableDescriptorView.CreateExternalTable();
            this._BalanceSheetModelHeading_FieldStructureHeading = tempExternalTableDescriptorView;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).Alias = "FieldStructureHeading";
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).LocalAlias = "FieldStructureHeading";
            tempExternalTableDescriptorView.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.FieldStructureHeadingBS";
            tempExternalTableDescriptorView.ForeignTableAlias = "BalanceSheetModelHeading";
            // Unlike the other two external tables, this one is declared one-to-many.
            tempExternalTableDescriptorView.RelationType = RelationsType.OneToMany;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).DBName = base.GetExternalTableDBName(tempExternalTableDescriptorView);
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).SubstituteStatement = base.GetExternalTableSubstituteStatement(tempExternalTableDescriptorView);
            tempTableDescriptorView.AddExternalTable(tempExternalTableDescriptorView);
            // Heading rows join to field structure headings on two columns, table code and field
            // code, both bound to external fields of the same names.
            tempExternalTableDescriptorView.ExternalBinds.Add("TableCode", this.GetExternalField(tempExternalTableDescriptorView, "TableCode"));
            tempExternalTableDescriptorView.ExternalBinds.Add("FieldCode", this.GetExternalField(tempExternalTableDescriptorView, "FieldCode"));
            this._BalanceSheetModelHeading_FieldStructureHeading_FieldDescription = this.CreateExternalField(tempExternalTableDescriptorView, "FieldDescription");
            tempExternalTableDescriptorView.AddField(this._BalanceSheetModelHeading_FieldStructureHeading_FieldDescription);
            // Besides reading FieldDescription, the heading copies two values from the external
            // element: LabelDescription paired with FieldLabel, and FieldCharacterNumber paired
            // with itself.
            CopyFromExternalElement tempCopyFromExtElement = tempExternalTableDescriptorView.CreateCopyFromExternal("LabelDescription", "FieldLabel");
            tempExternalTableDescriptorView.AddCopyFromExternal(tempCopyFromExtElement);
            tempCopyFromExtElement = tempExternalTableDescriptorView.CreateCopyFromExternal("FieldCharacterNumber", "FieldCharacterNumber");
            tempExternalTableDescriptorView.AddCopyFromExternal(tempCopyFromExtElement);
            // The linked XBRL model table refers back to a balance sheet model through the
            // BalanceSheetModelBS business element, many linked rows to one model.
            tempTableDescriptorView = base.Tables["BalanceSheetLinkedXBRLModel"];
            tempExternalTableDescriptorView = tempTableDescriptorView.CreateExternalTable();
            this._BalanceSheetLinkedXBRLModel_BalanceSheetModel = tempExternalTableDescriptorView;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).Alias = "BalanceSheetModel";
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).LocalAlias = "BalanceSheetModel";
            tempExternalTableDescriptorView.ExternalBusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";
            tempExternalTableDescriptorView.ForeignTableAlias = "BalanceSheetLinkedXBRLModel";
            tempExternalTableDescriptorView.RelationType = RelationsType.ManyToOne;
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).DBName = base.GetExternalTableDBName(tempExternalTableDescriptorView);
            ((BelriVel.Framework.Descriptors.IBaseElementDescriptor)(tempExternalTableDescriptorView)).SubstituteStatement = base.GetExternalTableSubstituteStatement(tempExternalTableDescriptorView);
            tempTableDescriptorView.AddExternalTable(tempExternalTableDescriptorView);
            tempExternalTableDescriptorView.ExternalBinds.Add("CompanyGroupCode", this.GetExternalField(tempExternalTableDescriptorView, "CompanyGroupCode"));
            // The bind name differs from the external field: the linked code
            // BalanceSheetCodeXBRLLinked is paired with BalanceSheetModelCode, and together with
            // the company group code forms a two-column key.
            tempExternalTableDescriptorView.ExternalBinds.Add("BalanceSheetCodeXBRLLinked", this.GetExternalField(tempExternalTableDescriptorView, "BalanceSheetModelCode"));
            this._BalanceSheetLinkedXBRLModel_BalanceSheetModel_BalanceSheetModelDescription = this.CreateExternalField(tempExternalTableDescriptorView, "BalanceSheetModelDescription");
            tempExternalTableDescriptorView.AddField(this._BalanceSheetLinkedXBRLModel_BalanceSheetModel_BalanceSheetModelDescription);
        }
        
        /// <summary>
        /// Declares three relations from BalanceSheetModel to other tables; each is built with
        /// CreateRelation, given a description and type, then registered with AddRelation.
        /// </summary>
        protected override void RelationEntitiesDefinition() {
            string[] tempSourceColumn;
            string[] tempDestinationColumn;
            string tempFirstTableAlias = "BalanceSheetModel";
            string tempSecondTableAlias = "BalanceSheetModelLevels";
            // Source and destination arrays are index-aligned: position 0 pairs
            // BalanceSheetModelCode with itself and position 1 pairs CompanyGroupCode with itself,
            // so a model code is matched only within its company group.
            tempSourceColumn = new string[2];
            tempSourceColumn[0] = "BalanceSheetModelCode";
            tempDestinationColumn = new string[2];
            tempDestinationColumn[0] = "BalanceSheetModelCode";
            tempSourceColumn[1] = "CompanyGroupCode";
            tempDestinationColumn[1] = "CompanyGroupCode";
            IRelationDescriptorView tempRel = base.CreateRelation(tempFirstTableAlias, tempSecondTableAlias, tempSourceColumn, tempDestinationColumn);
            tempRel.Description = "BalanceSheetModel_BalanceSheetModelLevels";
            // The levels and heading relations are typed ManyToOne, while the linked XBRL relation
            // is OneToMany.
            tempRel.Type = RelationsType.ManyToOne;
            base.AddRelation(tempRel);
            tempFirstTableAlias = "BalanceSheetModel";
            tempSecondTableAlias = "BalanceSheetModelHeading";
            // New arrays are allocated for each relation rather than reused, so each relation
            // receives its own arrays.
            tempSourceColumn = new string[2];
            tempSourceColumn[0] = "BalanceSheetModelCode";
            tempDestinationColumn = new string[2];
            tempDestinationColumn[0] = "BalanceSheetModelCode";
            tempSourceColumn[1] = "CompanyGroupCode";
            tempDestinationColumn[1] = "CompanyGroupCode";
            tempRel = base.CreateRelation(tempFirstTableAlias, tempSecondTableAlias, tempSourceColumn, tempDestinationColumn);
            tempRel.Description = "BalanceSheetModel_BalanceSheetModelHeading";
            tempRel.Type = RelationsType.ManyToOne;
            base.AddRelation(tempRel);
            tempFirstTableAlias = "BalanceSheetModel";
            tempSecondTableAlias = "BalanceSheetLinkedXBRLModel";
            tempSourceColumn = new string[2];
            tempSourceColumn[0] = "BalanceSheetModelCode";
            tempDestinationColumn = new string[2];
            tempDestinationColumn[0] = "BalanceSheetModelCode";
            tempSourceColumn[1] = "CompanyGroupCode";
            tempDestinationColumn[1] = "CompanyGroupCode";
            tempRel = base.CreateRelation(tempFirstTableAlias, tempSecondTableAlias, tempSourceColumn, tempDestinationColumn);
            tempRel.Description = "BalanceSheetMode_BalanceSheetLinkedXBRLModel";
            tempRel.Type = RelationsType.OneToMany;
            base.AddRelation(tempRel);
        }
    }
}
