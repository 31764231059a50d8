/*
 * Builds the C record on TelematicFileSubjectsRec, sized by RecordLength. It registers the same
 * leading fields as the B record and keeps the closing crc outside the registered fields. ToString
 * prefixes RecordType, pads with blanks to just short of the CRLF reserve, appends crc and
 * upper-cases the line.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class BLFileRecC : TelematicFileSubjectsRec
    {
        // Constants
        public const int RecordLength = 1900;
        /// <summary>
        /// Positions reserved at the end of the record; ToString leaves them free and writes no
        /// line break itself.
        /// </summary>
        public const int CRLFSize = 2;

        // Private vars
        TelematicFileFiscalCode obligatedSubjectFiscalCode;
        TelematicFileNumericField progressiveModule;
        TelematicFileAlfanumericField userSpace1;
        TelematicFileFillerField filler1;
        TelematicFileAlfanumericField userSpace2;
        TelematicFileAlfanumericField softwareFactoryID;
        TelematicFileAlfanumericField crc;
        
        /// <summary>
        /// Costructor
        /// </summary>
        public BLFileRecC()
            : base(RecordLength)
        {
            RecordType = "C";
            obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(obligatedSubjectFiscalCode);
            progressiveModule = AddNumeric(8, (AlrilixInt)1);
            userSpace1 = AddAlfanumeric(3);
            filler1 = AddFiller(25);
            userSpace2 = AddAlfanumeric(20);
            softwareFactoryID = AddAlfanumeric(16);
            // Never passed to Add, so the base's text excludes it; ToString appends its value
            // after the padding.
            crc = new TelematicFileAlfanumericField();
            crc.MaxLength = 1;
            crc.Value = "A";
        }

        public TelematicFileFiscalCode ObligatedSubjectFiscalCode
        {
            get
            {
                return obligatedSubjectFiscalCode;
            }
        }

        public TelematicFileNumericField ProgressiveModule
        {
            get
            {
                return progressiveModule;
            }
        }

        public TelematicFileAlfanumericField UserSpace1
        {
            get
            {
                return userSpace1;
            }
        }

        public TelematicFileFillerField Filler1
        {
            get
            {
                return filler1;
            }
        }

        public TelematicFileAlfanumericField UserSpace2
        {
            get
            {
                return userSpace2;
            }
        }

        public TelematicFileAlfanumericField SoftwareFactoryID
        {
            get
            {
                return softwareFactoryID;
            }
        }

        public override string ToString()
        {
            string s = base.ToString();
            s = RecordType + s;
            // Pads only when s.Length is at most 1897; a longer text gets no padding and no
            // closing character.
            if (s.Length + CRLFSize < RecordLength)
            {
                // Example: a 400-character s gives padLen 1900 - (400 + 2 + 1) = 1497, so s
                // becomes 1898 characters ending in A.
                int padLen = RecordLength - (s.Length + CRLFSize + crc.Value.Length);
                string blanks = string.Empty.PadRight(padLen, ' ') + crc.Value;
                s = s.Insert(s.Length, blanks);
            }
            s = s.ToUpper();
            return s;
        }
    }
}
