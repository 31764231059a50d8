using System;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>
    /// Steps a loader adds around the loading of an entity: completing its values before it is converted,
    /// and finishing after it was loaded (or failed).
    /// </summary>
    public class EntityExtension
    {
        public virtual void CompleteEntityValues(LoginObjects loginObjs, GenericTransaction transaction, IEntitiesReader documentReader, Entity entity)
        {
        }

        public virtual void FinalizeEntity(LoginObjects loginObjs, GenericTransaction transaction, IEntitiesReader documentReader, Entity entity, EntityLoadResult loadRes)
        {
        }
    }

    public class EntityExtensionFactory
    {
        public EntityExtension GetEntityExtension(string entityName)
        {
            return CreateEntityExtension(entityName);
        }

        protected virtual EntityExtension CreateEntityExtension(string entityName)
        {
            return new EntityExtension();
        }
    }

    /// <summary>How the loading of one entity went.</summary>
    public class EntityLoadResult
    {
        public EntityLoadResult(Entity entity)
        {
            EntityName = entity.Name;
            Description = entity.Description;
        }

        public string EntityName { get; private set; }
        public string Description { get; set; }
        public bool IsLoadedWithSuccess { get; set; }
        public bool IsTest { get; set; }
        public EntityState State { get; set; }
        public Exception Error { get; set; }

        public override string ToString()
        {
            if (!IsLoadedWithSuccess)
                return String.Format("ERRORE {0}: {1}", Description, Error == null ? "" : Error.Message);
            return String.Format("{0} {1}{2}", State == EntityState.Inserted ? "INSERITO" : "AGGIORNATO", Description, IsTest ? " (test)" : "");
        }
    }
}
