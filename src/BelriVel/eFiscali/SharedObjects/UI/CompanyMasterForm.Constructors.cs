/*
 * Both constructors go through the two-argument one, the parameterless one passing nulls, so the
 * base constructor and InitializeComponent always run the same way. Identity returns a fixed
 * string that equals this class's namespace-qualified name.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public partial class CompanyMasterForm : CompanyMasterTypedForm
    {
        #region Builders
        public CompanyMasterForm()
            : this(null, null)
        {
        }

        public CompanyMasterForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion

        #region Propertyes
        public override string Identity
        {
            get
            {
                return "BelriVel.eFiscali.SharedObjects.UI.CompanyMasterForm";
            }
        }
        #endregion
    }
}
