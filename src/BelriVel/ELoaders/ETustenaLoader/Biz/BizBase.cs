using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Connections;
using BelriVel.ELoaders.Loaders;

namespace BelriVel.ELoaders.ETustenaLoader.Biz
{
    /// <summary>
    /// Extension of businessinfo for extended biz
    /// </summary>
    public class ExtBizInfo : BusinessInfo
    {
        /// <summary>
        /// Extender businessinfo
        /// </summary>
        public BusinessInfo ExtenderBizInfo
        {
            get;
            private set;
        }
        /// <summary>
        /// Mirror signature
        /// </summary>
        /// <param name="main"></param>
        /// <param name="extender"></param>
        public ExtBizInfo(BusinessInfo main,BusinessInfo extender)
            : base(main.Tables,main.TablesKeys)
        {

            // Tables and keys come only from the main descriptor. The extender descriptor is held
            // aside and does not enter the base lists.
            this.ExtenderBizInfo = extender;
        }

    }
    /// <summary>
    /// Extension of entity biz data with separate level for extender data
    /// </summary>
    public class ExtEntityData : EntityBizData
    {
        /// <summary>
        /// Extender entity data
        /// </summary>
        public EntityBizData ExtenderEntityData
        {
            get;
            protected set;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ExtEntityData()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        /// <param name="extender"></param>
        public ExtEntityData(EntityBizData main, EntityBizData extender)
            : base(main)
        {
            // The extender data is kept by reference, separate from the copied main data, so it
            // can be saved on its own.
            this.ExtenderEntityData = extender;
            // Every wrapped entity is set to OnlyUpdate, whatever save type the main data carried.
            this.UsingSaveType = SaveType.OnlyUpdate;
        }
    }
    /// <summary>
    /// Class to extend new serialized document data for document/entity with separate level for personal data
    /// </summary>
    public class ExtSerializedNewDocumentData : SerializedNewDocumentData
    {
        /// <summary>
        /// Separate level serialized data for personal data
        /// </summary>
        public SerializedNewDocumentData CPDataSerializeNew
        {
            get;set;
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ExtSerializedNewDocumentData()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        /// <param name="inner"></param>
        public ExtSerializedNewDocumentData(SerializedNewDocumentData main, SerializedNewDocumentData inner)
        {
            // Only these three members of main are copied. The extender's serialized data goes
            // only into CPDataSerializeNew.
            this.DocumentDataSet = main.DocumentDataSet;
            this.DocumentDivisaInfo = main.DocumentDivisaInfo;
            this.Specializer = main.Specializer;
            this.CPDataSerializeNew = inner;
        }
    }
    /// <summary>
    /// ELModelDocBiz Factory extended for the tustena biz
    /// </summary>
    public class ETLBizFactory : ELoaderBizFactory
    {
        /// <summary>
        /// Calls base and add tustena personalized biz 
        /// </summary>
        /// <param name="entityName"></param>
        /// <param name="connection"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public override IEntityLoader CreateEntityBiz(string entityName, CompanyConnection connection, Framework.GenericDataProvider.GenericTransaction transaction)
        {
            IEntityLoader resBiz;

            // Names must match exactly. Only these five Tustena entity names get the ETL bizs, and
            // every other name is left to the base factory.
            switch (entityName)
            {
                case "ANAGRAFICA_CLIENTE_TU":
                    resBiz = new ETLCustomerBiz();
                    break;
                case "ANAGRAFICA_FORNITORE_TU":
                    resBiz = new ETLSupplierBiz();
                    break;
                case "ANAGRAFICA_AGENTE_TU":
                    resBiz = new ETLAgentBiz();
                    break;
                case "ORDINE_TU":
                    resBiz = new ETLOrderBiz();
                    break;
                case "CONTATTO_TU":
                    resBiz = new ETLContactBiz();
                    break;
                default:
                    resBiz = base.CreateEntityBiz(entityName, connection, transaction);
                    break;
            }


            return resBiz;
        }
    }
}
