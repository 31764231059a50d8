using System;
using BelriVel.Desktop.PackageInterface;

namespace BelriVel.Framework.Desktop
{
    internal class DesktopPackageQueryResultEditor : MarshalByRefObject, IPortableEditorQueryResult
    {
        public void Edit(IPortableQuery query, PortableResultFieldCollection resultRow)
        {
            // Null queries and queries of any other type are silently ignored.
            var q = query as DesktopPackageQuery;
            if (q != null)
            {
                q.Edit(resultRow);
            }
        }
        #region Suggerimento in http://msdn.microsoft.com/en-us/library/bb385996.aspx#Y8955
        /// <summary>Metodo richiesto affinché il framework .Net gestisca correttamente la lunga vita dell'oggetto, senza pertanto fare il dispose in automatico.</summary>
        public override object InitializeLifetimeService()
        {
            // A null lease means the remoting lifetime service never disconnects this editor.
            return null;
        }
        #endregion
    }
}
