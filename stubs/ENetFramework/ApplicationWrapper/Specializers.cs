// Stand-in for BelriVel.ENetFramework (the E/net ERP host): the options an SDK save of an entity takes.
namespace BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK
{
    public class SdkSpecializer
    {
        public SdkSpecializer()
        {
            SyncTU = true;
        }

        /// <summary>True when the saved entity is to be sent back to Tustena.</summary>
        public bool SyncTU { get; set; }
    }

    public class SdkCommonPersonalDataSpecializer : SdkSpecializer { }
    public class SdkPartySpecializer : SdkSpecializer { }
    public class SdkAgentSpecializer : SdkSpecializer { }
    public class SdkGenericOrderSpecializer : SdkSpecializer { }
}
