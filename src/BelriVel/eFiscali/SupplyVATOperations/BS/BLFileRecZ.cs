/*
 * Builds the Z record, which holds counts of B and C records between two fillers. ToString
 * prefixes Z to the base's text for the fields and upper-cases it.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class BLFileRecZ : TelematicFileFields
    {
        // Constants
        public const string RecType = "Z";
        /// <summary>
        /// Not read here. The widths below sum to 1897, and the leading Z makes 1898, which is the
        /// length BLFileRecC pads to.
        /// </summary>
        public const int RecordLength = 1900;

        // Private vars
        TelematicFileFillerField filler1;
        TelematicFileNumericField numberRecB;
        TelematicFileNumericField numberRecC;
        TelematicFileFillerField filler2;
        TelematicFileAlfanumericField crc;

        /// <summary>
        /// Consturctor
        /// </summary>
        public BLFileRecZ()
        {
            filler1 = AddFiller(14);
            // Nine-digit counts with no preset; callers must set them, since nothing in this class
            // counts records.
            numberRecB = AddNumeric(9);
            numberRecC = AddNumeric(9);
            filler2 = AddFiller(1864);
            // Preset to A, as in the other records.
            crc = AddAlfanumeric(1, "A");
        }

        public TelematicFileFillerField Filler1
        {
            get
            {
                return filler1;
            }
        }

        public TelematicFileNumericField NumberRecB
        {
            get
            {
                return numberRecB;
            }
        }

        public TelematicFileNumericField NumberRecC
        {
            get
            {
                return numberRecC;
            }
        }

        public TelematicFileFillerField Filler2
        {
            get
            {
                return filler2;
            }
        }
        /// <summary>
        /// Control character closing the record
        /// </summary>
        public TelematicFileAlfanumericField Crc
        {
            get
            {
                return crc;
            }
        }
        /// <summary>
        /// To string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string s = base.ToString();
            s = RecType + s;
            s = s.ToUpper();
            return s;
        }
    }
}
