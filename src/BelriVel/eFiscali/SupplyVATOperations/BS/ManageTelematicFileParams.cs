/*
 * Has the same shape as the import parameters, but each entry pairs a file name with a protocol
 * number in a TelematicFileItem.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class ManageTelematicFileParams
    {
        #region "Private members"
        private AlrilixInt vatYear;
        private List<TelematicFileItem> telematicFiles;
        #endregion

        #region "Constructors"
        public ManageTelematicFileParams()
        {
            // Creating the list here means the add method and the read-only view never meet a null
            // list.
            telematicFiles = new List<TelematicFileItem>();
        }

        #endregion

        #region "Public methods and properties"

        /// <summary>
        /// Anno delle forniture
        /// </summary>
        public AlrilixInt VatYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Aggiunge il percorso del file telematico da importare
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="protocolNumber"></param>
        public void AddTelematicFile(string fileName, string protocolNumber)
        {
            // Wraps both strings in a new item without checking them, so nulls and duplicates are
            // kept.
            telematicFiles.Add(new TelematicFileItem(fileName, protocolNumber));
        }

        /// <summary>
        /// Gets telematic files
        /// </summary>
        public ReadOnlyCollection<TelematicFileItem> TelematicFiles
        {
            get
            {
                // The view blocks adding and removing entries, but the items stay changeable
                // because TelematicFileItem has public setters.
                return telematicFiles.AsReadOnly();
            }
        }

        #endregion
    }
}
