/*
 * Typed document form for VATDataBS; both constructors only hand the connection and info system to
 * the generic base form.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS;

using ComunFrame = BelriVel.Framework.BaseTypes;
using BF = BelriVel.Framework;

using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Factory;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATDataTypedForm : TypedDocumentForm<VATDataBS>
    {
        #region Costruttori
        /// <summary>
        /// With no arguments, the constructor passes a null connection and info system to the
        /// two-argument constructor.
        /// </summary>
        public VATDataTypedForm()
            : this(null, null)
        {
           
        }
       
        public VATDataTypedForm(Connection connection, InfoSystem infoSystem)
            :base(connection,infoSystem)
        {          

         }


        #endregion


    }


}
