/*
 * Models a fixed-width "Z" record of four 9-digit numeric fields between two fillers, ending in a
 * one-character field preset to "A"; ToString puts the type letter in front of the base output and
 * uppercases it.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using System.Data.SqlClient;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class SPFileRecZ : TelematicFileFields
    {
        public const string RecType = "Z";
        public const int RecordLength = 1900;

        private TelematicFileFillerField filler1;
        private TelematicFileNumericFixedField numberRecB;
        private TelematicFileNumericFixedField numberRecC;
        private TelematicFileNumericFixedField numberRecD;
        private TelematicFileNumericFixedField numberRecE;
        private TelematicFileFillerField filler2;
        private TelematicFileAlfanumericField crc;

        public SPFileRecZ()
        {
            // The order of these calls is the order the fields are added to the base collection;
            // the declared widths add up to 14 + 4 × 9 + 1846 + 1 = 1897 characters.
            filler1 = this.AddFiller(14);
            numberRecB = this.AddFixedNumeric(9);
            numberRecC = this.AddFixedNumeric(9);
            numberRecD = this.AddFixedNumeric(9);
            numberRecE = this.AddFixedNumeric(9);
            filler2 = this.AddFiller(1846);
            crc = this.AddAlfanumeric(1, "A");
        }

        public TelematicFileFillerField Filler1
        {
            get { return filler1; }
        }

        public TelematicFileNumericFixedField NumberRecB
        {
            get { return numberRecB; }
        }

        public TelematicFileNumericFixedField NumberRecC
        {
            get { return numberRecC; }
        }

        public TelematicFileNumericFixedField NumberRecD
        {
            get { return numberRecD; }
        }

        public TelematicFileNumericFixedField NumberRecE
        {
            get { return numberRecE; }
        }

        public TelematicFileFillerField Filler2
        {
            get { return filler2; }
        }

        public TelematicFileAlfanumericField Crc
        {
            get { return crc; }
        }

        public override string ToString()
        {
            // The type letter is prepended here rather than held as a field, so it precedes
            // filler1; uppercasing covers every character, so lowercase field content comes out in
            // capitals.
            string recordString = base.ToString();
            recordString = RecType + recordString;
            recordString = recordString.ToUpper();
            return recordString;
        }
    }
}
