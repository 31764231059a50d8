using System;
using System.Data.SqlClient;

namespace System.Data.EADynamicTables.IMethodsInterfaces
{
    public delegate string GetStatementCounterDelegate<T>(EADynSchema<T> parentSchema,
                                                      System.Collections.ArrayList columnToCalc, char charStringIdentifier, bool cdAziBased);

    /// <summary>
    /// This delegate builds the enumerator statement which is specific to each DataStore provider.
    /// </summary>
    public delegate string GetStatementEnumeratorDelegate<T>(bool rowIdGrouped, EADynSchema<T> parentSchema, 
                                                      System.Collections.ArrayList columnToCalc, 
                                                      char charStringIdentifier, 
                                                      bool cdAziBased);

    /// <summary>
    /// This delegate retrieve Type which corresponds to a EADataType
    /// </summary>
    public delegate Type ConvertToType(EADataTypes appType);

    /// <summary>
    /// This delegate returns the DB field name for a given EAType
    /// </summary>
    public delegate String DBFieldTypeName(EADataTypes appType);
}
