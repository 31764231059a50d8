using System.Windows.Forms;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Defines the implementationi of the VAT Telematic file form.
    /// Classe che identifica la tab per il file telematico Iva
    /// </summary>
    public partial class TelematicVATFileForm : TelematicVATFileTypedForm
    {
        #region Constructors
        /// <summary>
        /// Costruttore della tab
        /// </summary>
        public TelematicVATFileForm() : this(null, null) { }
        /// <summary>
        /// Costruttore della tab
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public TelematicVATFileForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            // Runs after the base constructor has received the connection and info system, which
            // are both null through the parameterless overload.
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the unique identifier of this form.
        /// </summary>
        /// 
        /// <value>
        /// It returns a read-only instance as a string indicating the 
        /// details of the identifier given on this form.
        /// </value>
        public override string Identity
        {
            get
            {
                // A literal matching the class's full name; a rename or namespace move does not
                // update it, so change it together with them.
                return "BelriVel.eFiscali.SupplyVATOperations.UI.TelematicVATFileForm";
            }
        }
        #endregion
    }
}
