using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.ExtendedBiz
{
    /// <summary>The E/net business of an entity, as the loader uses it.</summary>
    public interface IEntityLoader
    {
        BusinessInfo GetBizDescriptor(LoginObjects loginObj, GenericTransaction transaction);
        SerializedNewDocumentData SerializedNew(LoginObjects loginObj, GenericTransaction transaction);
        EntityBizData DeserializeEntityData(SerializedNewDocumentData serializedDocData);
        bool CheckIfExists(LoginObjects loginObj, GenericTransaction transaction, object[] key);
        EntityBizData Read(LoginObjects loginObj, GenericTransaction transaction, object[] key, ref COMWarningMessageLogList warningToIgnore);
        void Save(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore);
        void SaveNoRequery(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore);
    }
}
