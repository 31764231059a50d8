namespace BelriVel.Framework.BaseControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Rappresenta le informazioni di base per tutti i custom controls di <i>BelriVel.Framework.NextGen</i> in tema di fornire servizi di binding master/detail.
    /// </summary>
    public interface IProvidesMasterBinding
    {
        /// <summary>
        /// Indica la sorgente da utilizzare per il master.
        /// </summary>
        BindingSource MasterBindingSource { get; set; }

        /// <summary>
        /// Rappresenta la casistica di utilizzo del relazionamento master/detail.
        /// </summary>
        string MasterDataMember { get; set; }
    }
}
