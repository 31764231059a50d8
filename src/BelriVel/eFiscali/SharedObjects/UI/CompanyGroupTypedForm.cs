/*
 * Ties the generic typed document form to CompanyGroupBS; the parameterless constructor passes
 * null connection and info system, and both are handed to the base.
 */
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SharedObjects.UI
{
  public class CompanyGroupTypedForm : TypedDocumentForm<CompanyGroupBS>
  {
    #region Costruttori

    public CompanyGroupTypedForm() : this(null, null) { }
    public CompanyGroupTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

    #endregion  
  }
}
