/*
 * Seven fixed-width record builders for a telematic file share one layout: each passes 1900 to
 * TelematicFileSubjectsRec and registers, in the same order, a fiscal code, an 8-digit progressive
 * number seeded with 1, a 48-character filler and a 16-character alfanumeric field. The classes
 * differ only in the record type letter: four use "D" and three use "C". Callers set values
 * through the getter-only properties, then call ToString. ToString prefixes the base class's text
 * with the record type, pads it with spaces to 1898 characters ending in the one-character crc
 * value, and uppercases the result.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    #region SPFileRecD_NR - Elenco Ulteriori Soggetti
    /// <summary>
    /// Record of type "D". Its constructor and ToString match the other classes here line for line,
    /// so a layout change made here has to be repeated in all seven.
    /// </summary>
    public class SPFileRecD_NR : TelematicFileSubjectsRec
    {
        #region Constants
        /// <summary>
        /// Full line width including the line terminator. ToString fills rows to RecordLength minus
        /// CRLFSize, which is 1898 characters.
        /// </summary>
        public const int RecordLength = 1900;
        /// <summary>
        /// Room left for a carriage return and line feed. ToString does not write them itself; it
        /// only keeps these two characters free.
        /// </summary>
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        /// <summary>
        /// The crc field is never passed to Add or to an Add helper. Its value reaches the output
        /// only because ToString appends it after the padding.
        /// </summary>
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        /// <summary>
        /// Field registration order here is the order the fields are handed to the base. The fiscal
        /// code goes through Add directly, while the helper methods create and register the other
        /// fields and return them for the backing fields.
        /// </summary>
        public SPFileRecD_NR() : base(RecordLength)
        {
            RecordType = "D";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            // Eight digits wide with an initial value of 1. Callers change it through
            // ProgressiveModule.
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);             
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            // The limit of one character matters because the padding formula in ToString subtracts
            // crc.Value.Length. A longer value would shorten the spaces by the same amount.
            crc.MaxLength = 1;
            crc.Value = "A";

        }

        #endregion

        #region Properties 
        /// <summary>
        /// There is no setter, so the field object created in the constructor stays the one
        /// registered with the base.
        /// </summary>
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }       
        #endregion


        #region Public Methods

        /// <summary>
        /// The output length depends on the rendered text. A short row ends at 1898 characters with
        /// crc.Value last. A row that already reaches 1898 characters gets neither padding nor the
        /// crc value.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;

         
            // For a row length of 1897 the test is 1899 < 1900, so the block runs with fillSize 0
            // and only the crc value is added. For 1898 the test is 1900 < 1900, which is false,
            // so the row is left as it is.
            if ((row.Length + CRLFSize) < RecordLength)
            {
                // Worked example: for a row of 100 characters, fillSize = 1900 - (100 + 2 + 1) =
                // 1797, and 100 + 1797 + 1 = 1898. The enclosing test keeps fillSize at zero or
                // above, so PadRight never gets a negative count.
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                // Inserting at row.Length is the same as appending the spaces and the crc value to
                // the end.
                row = row.Insert(row.Length, finalFill);
            }

            // Uppercasing runs last, over field values as well as padding, and uses the current
            // culture's casing rules.
            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecD_FN - Obbligati a Notula
    /// <summary>
    /// Record of type "D" with the same layout as SPFileRecD_NR, so both produce lines of the same
    /// shape.
    /// </summary>
    public class SPFileRecD_FN : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the same field sequence as the other classes. The one-character crc value is set
        /// after registration and is kept apart from the base field list.
        /// </summary>
        public SPFileRecD_FN()
            : base(RecordLength)
        {
            RecordType = "D";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Produces the record type letter, then the base text, then spaces and the crc value, all
        /// uppercased.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            // The 2 reserved by CRLFSize is counted before deciding to pad. This keeps a padded
            // row two characters short of RecordLength.
            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecD_SE - Soggetti Emittenti
    /// <summary>
    /// Record of type "D" with the same constructor and ToString as SPFileRecD_NR.
    /// </summary>
    public class SPFileRecD_SE : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        /// <summary>
        /// The base receives RecordLength before any field is added.
        /// </summary>
        public SPFileRecD_SE()
            : base(RecordLength)
        {
            RecordType = "D";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// The prefix is concatenated before the length test, so the record type letter counts
        /// toward the 1898 characters.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            // Since crc.Value is "A", uppercasing does not change the final character.
            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion 

    #region SPFileRecD_TU - Artt.15
    /// <summary>
    /// Record of type "D" with the same fields and padding as the other "D" classes.
    /// </summary>
    public class SPFileRecD_TU : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        public SPFileRecD_TU()
            : base(RecordLength)
        {
            RecordType = "D";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            // The helper returns the created field, which is stored so ProgressiveModule can
            // expose it.
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// For a row of 500 characters after the prefix, 1900 - 503 = 1395 spaces are added, then
        /// the crc value, giving 1898 characters.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecC_TU
    /// <summary>
    /// Uses "C" as its record type letter and is otherwise built exactly like the "D" records.
    /// </summary>
    public class SPFileRecC_TU : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        public SPFileRecC_TU()
            : base(RecordLength)
        {
            // This single letter is the only value set in the constructor that differs from the
            // "D" classes. ToString puts it at the start of the row.
            RecordType = "C";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// The same fill rule as the "D" classes gives "C" rows the same width.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecC_FA
    /// <summary>
    /// Another "C" record whose layout matches SPFileRecC_TU.
    /// </summary>
    public class SPFileRecC_FA : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        public SPFileRecC_FA()
            : base(RecordLength)
        {
            RecordType = "C";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            // A new alfanumeric field created directly rather than through AddAlfanumeric, which
            // keeps it out of the text from base.ToString.
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// The row is always uppercased, whether or not padding was added.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecC_SA
    /// <summary>
    /// Another "C" record with the shared layout.
    /// </summary>
    public class SPFileRecC_SA : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        public SPFileRecC_SA()
            : base(RecordLength)
        {
            RecordType = "C";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            // Each instance starts its progressive number at 1, independent of other instances.
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                // Identical arithmetic to the other classes: RecordLength minus the row, the line
                // terminator and the crc value.
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

    #region SPFileRecC_BL - Conferimento dati per i quali non è ancora pervenuta la comunicazione all'Anagrafe Tributaria
    /// <summary>
    /// Another "C" record with the shared layout.
    /// </summary>
    public class SPFileRecC_BL : TelematicFileSubjectsRec
    {
        #region Constants
        public const int RecordLength = 1900;
        public const int CRLFSize = 2;
        #endregion

        #region Fields
        private TelematicFileFiscalCode obligatedSubjectFiscalCode;
        private TelematicFileNumericFixedField progressiveModule;
        private TelematicFileFillerField filler1;
        private TelematicFileAlfanumericField softwareFactoryID;
        private TelematicFileAlfanumericField crc;
        #endregion

        #region Constructor
        public SPFileRecC_BL()
            : base(RecordLength)
        {
            // Set before any field is added, though ToString reads it only when the row is built.
            RecordType = "C";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddFixedNumeric(8, new AlrilixInt(1));
            filler1 = AddFiller(48);
            softwareFactoryID = AddAlfanumeric(16);
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        #endregion

        #region Properties
        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get { return obligatedSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField ProgressiveModule
        {
            get { return progressiveModule; }
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get { return softwareFactoryID; }
        }
        #endregion


        #region Public Methods

        /// <summary>
        /// Returns a new string on every call; no field or the crc value is changed by rendering.
        /// </summary>
        public override string ToString()
        {
            // built the file line
            string row = base.ToString();

            // add the record type 
            row = RecordType + row;


            if ((row.Length + CRLFSize) < RecordLength)
            {
                int fillSize = RecordLength - (row.Length + CRLFSize + crc.Value.Length);
                string finalFill = string.Empty.PadRight(fillSize, ' ') + crc.Value;
                row = row.Insert(row.Length, finalFill);
            }

            row = row.ToUpper();

            return row;
        }
        #endregion
    }
    #endregion

}
