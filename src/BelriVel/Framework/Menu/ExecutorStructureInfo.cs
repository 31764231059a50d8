/*
 * Describes an executor's result structure: a currency info object and a list of field descriptors
 * keyed by query field key. The currency info is either given directly or loaded by a
 * DivisaManager for the connection. The three-argument constructor then fills the fields from the
 * query result metadata.
 */
using BelriVel.Framework.Business;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Divisa;      
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.Menu
{
    public class ExecutorStructureInfo
    {
        private InfoDivisa infoDivisa;

        public ExecutorStructureInfo(InfoDivisa infoDivisa)
        {
            this.Fields = new FieldDescriptorList();
            this.InfoDivisa = infoDivisa;
        }

        public ExecutorStructureInfo(Connection connection, InfoSystem infoSystem)
        {
            this.Fields = new FieldDescriptorList();
            // Viene inizializzata l'InfoDivisa dell'istanza
            DivisaManager infoDivisaManager = (DivisaManager)Factory.Factory.CreateInstanceWithAsm(typeof(DivisaManager).FullName,
                                                                            typeof(DivisaManager).Assembly.FullName,
                                                                            connection);

            // The backing field is passed by ref because a property cannot be, so the manager
            // writes the instance's InfoDivisa directly.
            infoDivisaManager.InitializeInfoDivisa(connection, infoSystem, ref infoDivisa);
        }

        public ExecutorStructureInfo(Connection connection, InfoSystem infoSystem,
            QueryResultInfoFields infoFields) : this(connection, infoSystem)
        {
            this.Populate(connection, infoSystem, infoFields);
        }

        /// <summary>
        /// Restituisce i descrittori dei campi che compongono la struttura dell'esecutore.
        /// </summary>
        public FieldDescriptorList Fields { get; private set; }

        /// <summary>
        /// Restituisce l'info divisa dell'istanza dell'esecutore.
        /// </summary>
        public InfoDivisa InfoDivisa
        {
            get { return infoDivisa; }
            private set { infoDivisa = value; }
        }

        /// <summary>
        /// For each element, the entity definition is fetched from EntityDefinitionCache by
        /// business name, then the table by TableAlias and the field by FieldAlias, and that
        /// descriptor is stored under the element's Key. Fields is never cleared here, so calling
        /// Populate again adds the elements again.
        /// </summary>
        public void Populate(Connection connection, InfoSystem infoSystem, QueryResultInfoFields infoFields)
        {
            foreach (QueryResultInfoField queryField in infoFields.Elements)
            {
                this.Fields.Add(queryField.Key, EntityDefinitionCache.GetEntity(queryField.BusinessName, connection, infoSystem)
                                       .Tables[queryField.TableAlias].AllFieldsList[queryField.FieldAlias]);
            }
        }
    }
}
