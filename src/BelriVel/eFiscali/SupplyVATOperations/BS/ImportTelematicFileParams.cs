/*
 * Collects the inputs for importing telematic files: the supply year, an overwrite flag and a list
 * of file paths. Callers add paths only through AddTelematicFile and read them only through a
 * read-only view.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class ImportTelematicFileParams
    {

        #region "Private members"
        private AlrilixInt vatYear;
        private List<string> telematicFiles;
        private AlrilixBool overwriteSupplies;

        #endregion

        #region "Constructors"

        /// <summary>
        /// The list is created here, so AddTelematicFile and TelematicFiles never meet a null list.
        /// </summary>
        public ImportTelematicFileParams()
        {
            telematicFiles = new List<string>();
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
        /// Sovrascrivi le operazioni già importate
        /// </summary>
        public AlrilixBool OverwriteSupplies
        {
            get { return overwriteSupplies; }
            set { overwriteSupplies = value; }
        }

        /// <summary>
        /// Aggiunge il percorso del file telematico da importare
        /// </summary>
        /// <param name="telematicFile"></param>
        public void AddTelematicFile(string telematicFile)
        {
            // Duplicates and null paths are kept as given, in the order of the calls.
            telematicFiles.Add(telematicFile);
        }

        /// <summary>
        /// Gets telematic files
        /// </summary>
        public ReadOnlyCollection<string> TelematicFiles
        {
            get
            {
                // AsReadOnly wraps the live list without copying it. Paths added later show
                // through a view returned earlier, and callers cannot add or remove through the
                // view.
                return telematicFiles.AsReadOnly();
            }
        }

        #endregion
    }
}
