/*
 * Declares a serializable enum of four definition levels, 0 to 3, running from none to full, plus
 * many alias names. Each alias equals MasterDefined, PrimaryDefined or FullDefined, and
 * NoneDefined has none. Aliases add no new values: a variable holding an alias compares,
 * serializes and orders exactly like its target level. Because several names share one number,
 * Enum.ToString on a stored level can return any name for that number, so callers should compare
 * values, not names.
 */
using System;

namespace BelriVel.Framework.BaseBusiness
{
    /// <summary>
    /// Defines possible levels for business entity definition
    /// </summary>
    [Serializable]
    public enum EntityDefinitionStatus
    {
        /// <summary> No initialization level </summary>
        NoneDefined = 0,

        /// <summary> Master initialization level </summary>
        MasterDefined = 1,

        /// <summary> Primary initialization level </summary>
        PrimaryDefined = 2,

        /// <summary> Full initialization level </summary>
        FullDefined = 3,

        // other names callers give to MasterDefined
        MasterEntities = MasterDefined,
        /// <summary>
        /// Every name from here to StaticValues is the value 1, so Master == MasterDefined is true
        /// and Enum.Parse of "Census" yields 1. A switch cannot list an alias beside its target,
        /// because the two case labels would be the same constant.
        /// </summary>
        Master = MasterDefined,
        Masters = MasterDefined,
        MasterComplete = MasterDefined,
        MasterEntitiesDefinition = MasterDefined,
        MasterTableDefined = MasterDefined,
        MasterTablesDefinitionCalled = MasterDefined,
        InMasterEntityBuilding = MasterDefined,
        In_definition = MasterDefined,
        LocalFieldsDefinition = MasterDefined,
        MainDefinitionCompleting = MasterDefined,
        DescriptorsMade = MasterDefined,
        Entities = MasterDefined,
        Fields = MasterDefined,
        Filled = MasterDefined,
        Tables = MasterDefined,
        TablesDefinition = MasterDefined,
        TableMade = MasterDefined,
        Columns = MasterDefined,
        Census = MasterDefined,
        DefinitionCompleted = MasterDefined,
        DefinitionRequestedByCodeReference = MasterDefined,
        EntityDefinition = MasterDefined,
        BasicFields = MasterDefined,
        Minimum = MasterDefined,
        Dictionaries = MasterDefined,
        StaticValues = MasterDefined,

        // other names callers give to PrimaryDefined
        PrimaryEntities = PrimaryDefined,
        /// <summary>
        /// Names from here to ed_TABLE_VIEWS_DEFINED are the value 2, so Headers &gt;=
        /// MasterDefined (2 &gt;= 1) is true and Headers &lt; FullDefined (2 &lt; 3) is true.
        /// </summary>
        Primaries = PrimaryDefined,
        Primary = PrimaryDefined,
        PrimaryDefinitionCompleting = PrimaryDefined,
        PrimaryEntitiesDefinition = PrimaryDefined,
        PrimaryTablesDefinitionCalled = PrimaryDefined,
        In_use = PrimaryDefined,
        Headers = PrimaryDefined,
        Links = PrimaryDefined,
        DescriptorsInstanced = PrimaryDefined,
        ChildTablesDefinition = PrimaryDefined,
        DefinitionComplete = PrimaryDefined,
        BodyDescriptorsLoaded = PrimaryDefined,
        Constraints = PrimaryDefined,
        ed_TABLE_VIEWS_DEFINED = PrimaryDefined,

        // other names callers give to FullDefined
        FullyDefined = FullDefined,
        /// <summary>
        /// Names from here to OnlyTable are the value 3, the highest level, so any of them passes a
        /// check such as status &gt;= PrimaryDefined.
        /// </summary>
        CompletelyDefined = FullDefined,
        ed_FULLY_DEFINED = FullDefined,
        ed_EXTERNAL_TABLE_VIEWS_DEFINED = FullDefined,
        External = FullDefined,
        ExternalEntities = FullDefined,
        ExternalEntitiesDefinition = FullDefined,
        ExternalEntitiesResolved = FullDefined,
        ExternalFieldsDefinition = FullDefined,
        ExternalReferencingBuilt = FullDefined,
        ExternalTableDescriptorInitPhase = FullDefined,
        ExternalTableMaked = FullDefined,
        ExternalTables = FullDefined,
        ExternalTablesDefinitionCalled = FullDefined,
        ExternalDefinitionCompleting = FullDefined,
        InExternalEntityBuilding = FullDefined,
        In_internal_use = FullDefined,
        Graph = FullDefined,
        /// <summary>
        /// OnDemand is 3 like FullDefined, so a test such as OnDemand &gt; PrimaryDefined compares
        /// 3 with 2 and is true.
        /// </summary>
        OnDemand = FullDefined,
        Area = FullDefined,
        Definitions = FullDefined,
        EntityPropertiesDefinition = FullDefined,
        FieldsDefinition = FullDefined,
        InInit = FullDefined,
        Recursion = FullDefined,
        SetupLoaded = FullDefined,
        SetupPerformed = FullDefined,
        VirtualDescriptorAdded = FullDefined,
        BusinessDescriptorDefined = FullDefined,
        ChildEntitiesDefinition = FullDefined,
        GetBusinessED = FullDefined,
        InferFields = FullDefined,
        InferEnums = FullDefined,
        Original = FullDefined,
        DataView = FullDefined,
        New = FullDefined,
        ForBatchUpdDel = FullDefined,
        BasicInformation = FullDefined,
        Variranti = FullDefined,
        EntityDefinitionDLInCreation = FullDefined,
        WithRelations = FullDefined,
        OnLine = FullDefined,
        Static = FullDefined,
        OnlyForLoad = FullDefined,
        Loaded = FullDefined,
        /// <summary>
        /// Full is the same number as FullDefined, so formatting 3 may print "Full" or any other
        /// name for 3. Code that stores the name and reads it back still gets 3 from Enum.Parse.
        /// </summary>
        Full = FullDefined,
        FromDB = FullDefined,
        Dynamic = FullDefined,
        Default = FullDefined,
        DataBase = FullDefined,
        ConditionallyReadOnly = FullDefined,
        Runtime = FullDefined,
        Descriptor = FullDefined,
        Insert = FullDefined,
        ConsolidateReportWithOptions = FullDefined,
        /// <summary>
        /// Removing or reordering a canonical member would change which level each alias holds,
        /// because every alias takes its number from its target member.
        /// </summary>
        OnlyTable = FullDefined
    }
}
