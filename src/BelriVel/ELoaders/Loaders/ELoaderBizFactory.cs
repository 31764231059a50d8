using System;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ENetFramework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>Creates the E/net business of an entity (by entity name) or by business name (ProgID).</summary>
    public class ELoaderBizFactory
    {
        public virtual IEntityLoader CreateEntityBiz(string entityName, CompanyConnection connection, GenericTransaction transaction)
        {
            switch (entityName)
            {
                case "ANAGRAFICA":
                    return new AnagBiz();
                case "CLIFOR":
                    return CreateBiz("ESABGAnag.clsCrCliFor", connection, transaction);
                case "AGENTE":
                    return CreateBiz("ESABGAgenti.clsCrAgenti", connection, transaction);
                case "ORDINE":
                    return new DocOrderBiz();
                default:
                    throw new ArgumentException("No E/net business for the entity " + entityName);
            }
        }

        public virtual IEntityLoader CreateBiz(string bizName, CompanyConnection connection, GenericTransaction transaction)
        {
            return new ELModelDocBiz(bizName);
        }
    }
}
