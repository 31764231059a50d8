/*
 * Supplies the shared SessionFarm for this package: MEF builds it through the importing
 * constructor and passes the container's ICredential and ISharedAuthentication to the base class,
 * and it reports eFiscali as its application code name.
 */
using System.ComponentModel.Composition;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.Desktop;

namespace BelriVel.Desktop.eFiscaliPackage
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(SessionFarm))]
    public class eFiscaliSessionFarm : SessionFarm
    {
        [ImportingConstructor]
        public eFiscaliSessionFarm(ICredential actualAccount, ISharedAuthentication authentication)
            : base(actualAccount, authentication)
        {

        }

        public override string ApplicationCodeName
        {
            get
            {
                return ApplicationCodename.eFiscali;
            }
        }

        protected override void InternalInitialize()
        {
            
        }
    }
}
