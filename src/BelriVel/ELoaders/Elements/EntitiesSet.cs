using System;
using System.Collections.Generic;

namespace BelriVel.ELoaders.Elements
{
    /// <summary>The entities a reader got from one source, with what the source is.</summary>
    public class EntitiesSet
    {
        public EntitiesSet(DataSourceSettings settings)
        {
            Settings = settings;
            Entities = new List<Entity>();
        }

        public DataSourceSettings Settings { get; private set; }
        public List<Entity> Entities { get; private set; }
    }

    public class DataSourceSettings
    {
        public DataSourceSettings()
        {
            IstanceInfo = new InstanceInfo();
        }

        public InstanceInfo IstanceInfo { get; private set; }
    }

    public class InstanceInfo
    {
        public string Source { get; set; }
        public int InstanceVersion { get; set; }
        public DateTime CreationDate { get; set; }
        public string InstanceGuid { get; set; }
        public int InstanceModelVersion { get; set; }
    }

    /// <summary>Creates the entities and table elements by name; a loader derives it for its own entities.</summary>
    public class EntityElementsFactory
    {
        public virtual Entity CreateEntity(string name)
        {
            switch (name)
            {
                case "ANAGRAFICA":
                    return new CommonPersonalData();
                case "CLIFOR":
                    return new Party();
                case "AGENTE":
                    return new Agent();
                case "ORDINE":
                    return new GenericOrder();
                default:
                    throw new ArgumentException("Entity not known: " + name);
            }
        }

        public virtual EntitiesSet CreateEntitiesSet(DataSourceSettings settings)
        {
            return new EntitiesSet(settings);
        }

        public virtual TableElement CreateEmptyTable(string tableName)
        {
            switch (tableName)
            {
                case "CA_CONTATTI":
                    return new CaContatti();
                case "OR_ORDINIR":
                    return new OrOrdiniR();
                default:
                    return new TableElement(tableName);
            }
        }
    }
}
