/*
 * Declares, for the company master entity, the lookup tables joined onto its main tables and the
 * parent-child link from CompanyMaster to CompanyMasterHistorical. ExternalEntitiesDefinition
 * builds four external table descriptors. The group and chart-model lookups hang off CompanyMaster
 * with inner joins. Two Ateco lookups use left outer joins, one on CompanyMaster and one on
 * CompanyMasterHistorical. Every block keeps one order: create from the parent, set aliases,
 * business name and join type, derive the database name and substitute statement, register on the
 * parent, then add the bind keys and the looked-up fields. RelationEntitiesDefinition then joins
 * the two company tables on CompanyCode.
 */
using System;
using System.Data.SqlClient;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.eFiscali.SharedObjects.ED 
{
    public partial class CompanyMasterED : EntityDefinition 
    {
        /// <summary>
        /// Reuses the two locals below for every block, so each block must reassign the parent and
        /// the new descriptor before configuring it; a block that skipped this would change the
        /// previous lookup instead.
        /// </summary>
        protected override void ExternalEntitiesDefinition() 
        {
            ITableDescriptorView externalParentTable;
            IExternalTableDescriptorView externalTable;
            /*
            * Definition of the external table [CompanyMaster_CompanyGroup]
            */
            externalParentTable = Tables["CompanyMaster"];
            externalTable = externalParentTable.CreateExternalTable();
            // Keeps the descriptor in an instance field before it is configured; the same object
            // is then filled in, so the field sees every later setting.
            this._CompanyMaster_CompanyGroup = externalTable;
            externalTable.Alias = "CompanyGroup";
            externalTable.LocalAlias = "CompanyGroup";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.CompanyGroupBS";
            externalTable.ForeignTableAlias = "CompanyMaster";
            // Under inner-join semantics, a CompanyMaster row with no matching group row drops out
            // of the joined result.
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.InnerJoin;
            // Both helpers receive the descriptor only after its aliases, business name and join
            // type are set, so these two lines must stay below those assignments.
            externalTable.DBName = GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
            // Registers the lookup on its parent before the bind keys and fields are added to it.
            externalParentTable.AddExternalTable(externalTable);
            // Pairs the bind key with the field that GetExternalField returns for the same name;
            // this pair is what links a company row to its group row.
            externalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(externalTable, "CompanyGroupCode"));
            this._CompanyMaster_CompanyGroup_CompanyGroupName = CreateExternalField(externalTable, "CompanyGroupName");
            externalTable.AddField(_CompanyMaster_CompanyGroup_CompanyGroupName);
            /*
            * Definition of the external table [CompanyMaster_AccountsChartModel]
            */
            externalParentTable = Tables["CompanyMaster"];
            externalTable = externalParentTable.CreateExternalTable();
            this._CompanyMaster_AccountsChartModel = externalTable;
            externalTable.Alias = "AccountsChartModel";
            externalTable.LocalAlias = "AccountsChartModel";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.AccountsChartModelBS";
            externalTable.ForeignTableAlias = "CompanyMaster";
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.InnerJoin;
            externalTable.DBName = GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
            externalParentTable.AddExternalTable(externalTable);
            // Two bind keys make the link to the chart model composite: both CompanyGroupCode and
            // ModelCode must match.
            externalTable.ExternalBinds.Add("CompanyGroupCode", GetExternalField(externalTable, "CompanyGroupCode"));
            externalTable.ExternalBinds.Add("ModelCode", GetExternalField(externalTable, "ModelCode"));
            // CompanyGroupCode is both a bind key and an exposed looked-up field of this lookup.
            this._CompanyMaster_AccountsChartModel_CompanyGroupCode = CreateExternalField(externalTable, "CompanyGroupCode");
            externalTable.AddField(_CompanyMaster_AccountsChartModel_CompanyGroupCode);
            this._CompanyMaster_AccountsChartModel_ModelName = CreateExternalField(externalTable, "ModelName");
            externalTable.AddField(_CompanyMaster_AccountsChartModel_ModelName);
            /*
            * Definition of the external table [CompanyMaster_AtecoCode]
            */
            externalParentTable = Tables["CompanyMaster"];
            externalTable = externalParentTable.CreateExternalTable();
            this._CompanyMaster_AtecoCode = externalTable;
            // Unlike the two blocks above, Alias and LocalAlias differ here: the lookup is named
            // Ateco2007Code, while AtecoCode is its name on this entity.
            externalTable.Alias = "Ateco2007Code";
            externalTable.LocalAlias = "AtecoCode";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";
            externalTable.ForeignTableAlias = "CompanyMaster";
            // A left outer join keeps a company row when its Ateco code is empty or has no match;
            // the description field is then empty for that row.
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.LeftOuterJoin;
            externalTable.DBName = GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
            externalParentTable.AddExternalTable(externalTable);
            // The bind key name (Ateco2007Code) and the field name passed to GetExternalField
            // (AtecoCode) differ, unlike the earlier blocks.
            externalTable.ExternalBinds.Add("Ateco2007Code", GetExternalField(externalTable, "AtecoCode"));
            this._CompanyMaster_AtecoCode_Ateco2007Description = CreateExternalField(externalTable, "Ateco2007Description");
            externalTable.AddField(_CompanyMaster_AtecoCode_Ateco2007Description);
            /*
            * Definition of the external table [CompanyMasterHistorical_AtecoCode]
            */
            externalParentTable = Tables["CompanyMasterHistorical"];
            // A separate descriptor repeats the Ateco lookup for the historical table, so each
            // table gets its own join and its own description field.
            externalTable = externalParentTable.CreateExternalTable();
            this._CompanyMasterHistorical_AtecoCode = externalTable;
            externalTable.Alias = "Ateco2007Code";
            externalTable.LocalAlias = "AtecoCode";
            externalTable.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS";
            externalTable.ForeignTableAlias = "CompanyMasterHistorical";
            externalTable.RelationType = BelriVel.Framework.SqlDom.RelationsType.LeftOuterJoin;
            externalTable.DBName = GetExternalTableDBName(externalTable);
            externalTable.SubstituteStatement = GetExternalTableSubstituteStatement(externalTable);
            externalParentTable.AddExternalTable(externalTable);
            externalTable.ExternalBinds.Add("Ateco2007Code", GetExternalField(externalTable, "AtecoCode"));
            this._CompanyMasterHistorical_AtecoCode_Ateco2007Description = CreateExternalField(externalTable, "Ateco2007Description");
            externalTable.AddField(_CompanyMasterHistorical_AtecoCode_Ateco2007Description);
        }
        
        /// <summary>
        /// Declares one relation, with CompanyMaster as parent and CompanyMasterHistorical as
        /// child.
        /// </summary>
        protected override void RelationEntitiesDefinition() 
        {
            System.String[] relationParentFieldsAlias;
            System.String[] relationChildFieldsAlias;
            IRelationDescriptorView theRelation;
            System.String parentTable;
            System.String childTable;
            parentTable = "CompanyMaster";
            childTable = "CompanyMasterHistorical";
            // The parent and child alias arrays are parallel: entry i of one is matched with entry
            // i of the other, and length 1 makes this a single-column link on CompanyCode.
            relationParentFieldsAlias = new System.String[1];
            relationChildFieldsAlias = new System.String[1];
            relationParentFieldsAlias[0] = "CompanyCode";
            relationChildFieldsAlias[0] = "CompanyCode";
            theRelation = CreateRelation(parentTable, childTable, relationParentFieldsAlias, relationChildFieldsAlias);
            theRelation.Description = "CompanyMaster_CompanyMasterHistorical";
            theRelation.Type = BelriVel.Framework.SqlDom.RelationsType.InnerJoin;
            AddRelation(theRelation);
        }
    }

    /// <summary>
    /// An empty, serializable subclass of DeserializationLevel with only a parameterless
    /// constructor.
    /// </summary>
    [global::System.Serializable]
    public class CompanyMasterDeserializationLevel : DeserializationLevel
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CompanyMasterDeserializationLevel()
        {
        }
    }
}
