/*
 * Builds ElementPropertyInfo objects for menu elements from the shared ElementPropertyInfoCache.
 * The constructor makes sure the cache exists. CreateInstance then fills each info with the cached
 * lists, the read-only flag and the business the element refers to, if any.
 */
using BelriVel.Framework.Menu;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;



namespace BelriVel.Framework.Menu
{
    public class ElementPropertyInfoFactory
    {
        private Connection connection;
        private InfoSystem infoSystem;

        public ElementPropertyInfoFactory(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // Only the first initialization in the process builds the cache, so this factory's
            // connection is not used for it if the cache already exists.
            ElementPropertyInfoCache.InitializeInstance(connection, infoSystem);
        }
           
        public ElementPropertyInfo CreateInstance(IProvideProperty obj)
        {
            ElementPropertyInfo info = new ElementPropertyInfo()
            {
                Data = obj,
                EnvironmentList = ElementPropertyInfoCache.Instance.GetEnvironmentList(),
                BusinessList = ElementPropertyInfoCache.Instance.GetBusinessList()
            };

            info.SetFormList(ElementPropertyInfoCache.Instance.GetUiList(), ElementPropertyInfoCache.Instance.GetFormList());

            string businessName = null;

            // Data keeps the PreferredLeaf wrapper, while the business lookup below works on the
            // wrapped element.
            if (obj is PreferredLeaf)
            {
                info.ReadOnly = true;
                obj = ((PreferredLeaf)obj).Element;
            }

            // Only leaves holding a Query, or nodes with Tabs, supply a business; for any other
            // element CurrentBusiness is left as it was.
            if (obj is MenuLeafDictionaryElement && ((MenuLeafDictionaryElement)obj).MenuLeaf.Leaf is Framework.QueryBuilder.Query)
            {
                businessName = ((MenuLeafDictionaryElement)obj).MenuLeaf.Leaf.BusinessName;
            }
            else if (obj is MenuLeafElement && ((MenuLeafElement)obj).Leaf is Framework.QueryBuilder.Query)
            {
                businessName = ((MenuLeafElement)obj).Leaf.BusinessName;
            }
            else if (obj is MenuNode && ((MenuNode)obj).Tabs != null)
            {
                businessName = ((MenuNode)obj).Tabs.BusinessName;
            }

            if (businessName != null)
            {
                info.CurrentBusiness = businessName;
            }

            info.UserType = infoSystem.CurrentUserType;

            // The deserializer loads these lists on the first CreateInstance and reuses them after
            // that.
            info.UserList = ElementPropertyInfoCache.Instance.GetUserList();
            info.CompanyList = ElementPropertyInfoCache.Instance.GetCompanyList();
            info.ApplicationList = ElementPropertyInfoCache.Instance.GetApplicationList();

            return info;
        }
    }
}
