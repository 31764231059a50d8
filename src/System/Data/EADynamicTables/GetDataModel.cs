/*
 * Delegate type taking parameters, returning an int plus output parameters and a DataTable.
 */
using System.Data;

namespace System.Data.EADynamicTables
{ 
    public delegate int GetDataModel(object[] parameter, 
        out object[] retParams,
        out DataTable outData);
}
