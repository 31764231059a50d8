using System;
using System.Data;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK;

namespace BelriVel.ELoaders.ExtendedBiz
{
    /// <summary>How an E/net business writes an entity: all its columns, or only those the loader set.</summary>
    public enum SaveType
    {
        Rewrite,
        OnlyUpdate
    }

    /// <summary>Data of the source the loader keeps with the entity data (e.g. the source's own key).</summary>
    public interface IDataExtension
    {
    }

    /// <summary>
    /// Data of an entity for an E/net business: its data set, the save options (specializer), whether it is
    /// new or read (State), and what the loader keeps with it.
    /// </summary>
    public class EntityBizData
    {
        public EntityBizData()
        {
        }

        public EntityBizData(DataSet entityDataSet, SdkSpecializer specializer, EntityState state)
        {
            EntityDataSet = entityDataSet;
            Specializer = specializer;
            State = state;
        }

        /// <summary>Copy of the main data (same data set and specializer).</summary>
        public EntityBizData(EntityBizData main)
        {
            EntityDataSet = main.EntityDataSet;
            Specializer = main.Specializer;
            State = main.State;
            DataExtension = main.DataExtension;
            UsingSaveType = main.UsingSaveType;
        }

        public DataSet EntityDataSet { get; set; }
        public SdkSpecializer Specializer { get; set; }
        public EntityState State { get; set; }
        public IDataExtension DataExtension { get; set; }
        public SaveType UsingSaveType { get; set; }

        /// <summary>True when the data holds an entity (the main table has its row).</summary>
        public bool HasValue()
        {
            return EntityDataSet != null && EntityDataSet.Tables.Count > 0 && EntityDataSet.Tables[0].Rows.Count > 0;
        }
    }

    /// <summary>A new entity as an E/net business gives it: empty data set and default save options.</summary>
    public class SerializedNewDocumentData
    {
        public DataSet DocumentDataSet { get; set; }
        public object DocumentDivisaInfo { get; set; }
        public SdkSpecializer Specializer { get; set; }
    }
}
