#region Using Directives
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using System.ComponentModel;

#endregion // Using Directives

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// ENG: Form to manage user interface for 'BLCountryCommunication' entity.
    /// ITA: Form di gestione dell'interfaccia utente per l'entità 'BLCountryCommunication'.
    /// </summary>
    public partial class BLCountryCommunicationForm : BLCountryCommunicationTypedForm
    {
        #region Constructors

        /// <summary>
        /// ENG: Initializes a new instance of 'BLCountryCommunicationForm' class.
        /// ITA: Inizializza una nuova istanza della classe 'BLCountryCommunicationForm'.
        /// </summary>
        public BLCountryCommunicationForm()
            : this((Connection)null, (InfoSystem)null)
        { }
        /// <summary>
        /// ENG: Initializes a new instance of 'BLCountryCommunicationForm' class.
        /// ITA: Inizializza una nuova istanza della classe 'BLCountryCommunicationForm'.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BLCountryCommunicationForm(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
            // This runs after the base constructor for both constructors, including the
            // parameterless one, which passes a null connection and a null info system.
            InitializeComponent();
        }

        #endregion // Constructors

        #region Properties

        #region Override Methods

        /// <summary>
        /// ENG: Gets the complete name (type and assembly) of this window.
        /// ITA: Restituisce il nome completo (tipo e assembly) di questa maschera.
        /// </summary>
        public override string Identity
        {
            get
            {
                // The name is a fixed literal equal to this class's full type name, so renaming
                // the class or its namespace leaves this value unchanged until it is edited to
                // match.
                return "BelriVel.eFiscali.SupplyVATOperations.UI.BLCountryCommunicationForm";
            }
        }

        #endregion // Override Methods

        #endregion // Properties
    }
}
