/*
 * Closes TypedDocumentForm over AccountAreaBS, so account area forms can derive from a non-generic
 * class; both constructors only forward to the base.
 */
namespace BelriVel.eFiscali.XBRL.UI
{
    #region using... 
    using System.Windows.Forms;

    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.BasePresentations;


    using BelriVel.eFiscali.XBRL.BS;
    using BelriVel.eFiscali.XBRL.DL;

    using Infragistics.Win.UltraWinGrid;
    using BelriVel.Framework.GridControls;
    using System.Xml.Serialization;
    using BelriVel.Framework.BaseControls;
    using System.Windows.Forms.Design;

    #endregion
    /// <summary>
    /// Built like AccountActivityTypedForm: the parameterless constructor chains with a null
    /// connection and info system.
    /// </summary>
    public class AccountAreaTypedForm : TypedDocumentForm<AccountAreaBS> {
        #region [ Constructors ]

        public AccountAreaTypedForm() :
                this(null, null) {
        }


        public AccountAreaTypedForm(Connection connection, InfoSystem infoSystem) : 
                base(connection, 
                     infoSystem) {
        }

        #endregion [ Constructors ]
    }
}
