/*
 * String constants naming executor actions; the six data actions end in "Executor", while Print
 * and Export use values that begin with "Grid".
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BelriVel.Framework.Behaviors;

namespace BelriVel.Framework.Menu
{
    public class ExecutorAction
    {
        #region Constanti

        #region 0-2

        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing one requires rebuilding those assemblies.
        /// </summary>
        public const string Execute = "ExecuteExecutor";
        public const string Requery = "RequeryExecutor";

        #endregion

        #region 3-5

        public const string GetNextData = "GetNextDataExecutor";
        public const string DeleteData = "DeleteDataExecutor";
        public const string AddData = "AddDataExecutor";

        #endregion

        #region 6-8

        public const string UpdateData = "UpdateDataExecutor";
        public const string Print = "GridPrint";
        public const string Export = "GridExport";

        #endregion

        #endregion
    }
}
