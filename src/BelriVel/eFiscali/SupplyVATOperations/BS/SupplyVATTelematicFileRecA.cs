/*
 * Builds the fixed-width type "A" header record of a telematic supply file by appending fields in
 * a fixed order to the base field list. The constructor defines the layout, and the properties
 * expose the fields a caller is expected to fill. ToString renders the fields, puts the record
 * type in front and uppercases the whole line.
 */
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    // 1) Inizio generale: campo di 1900 caratteri
    public class SPFileRecA : TelematicFileFields
    {
        public const string RecType = "A";

        public const int RecordLength = 1900;

        public const string IdentityCode = "NSP00";
        /// <summary>
        /// The value follows from the layout: 1 character of record type plus the 14-character
        /// filler1 puts the identity code's first character at position 16.
        /// </summary>
        public const int    IdentityCodePos = 16;
        public const int    IdentityCodeLength = 5;


        #region Private member variable 
        
        private TelematicFileFillerField // Posizione: 2 - 15
            filler1;
        private TelematicFileAlfanumericField // Posizione: 16 - 20
            identityCode;
        private TelematicFileNumericFixedField // Posizione: 21 - 22
            supplierSubjectType;
        private TelematicFileFiscalCode // Posizione: 23 - 38
            supplierSubjectFiscalCode;
        private TelematicFileFillerField // Posizione: 39 - 521
            filler2;
        private TelematicFileNumericFixedField // Posizione: 522 - 525
            sendingNumber;
        private TelematicFileNumericFixedField // Posizione: 526 - 529
            sendingNumberCount;
        private TelematicFileAlfanumericField // Posizione 530 - 629
            userField;
        private TelematicFileFillerField // Posizione 630 - 1697
            filler3;
        private TelematicFileAlfanumericField // Posizione 1698 - 1897
            telematicServiceSpace;
        private TelematicFileAlfanumericField // Posizione 1898 - 1898
            crc;
        #endregion

        #region Public Member/Factory methods 
        /// <summary>
        /// Each field's position is the sum of the lengths added before it, so resizing, inserting
        /// or reordering any Add call moves every later field. Position 1 holds no field because
        /// ToString supplies it.
        /// </summary>
        public SPFileRecA() : base()
        {  
            filler1 =               new TelematicFileFillerField(14);
            Add(filler1);
            // Starts with the constant value, so every record of this type carries the same
            // identity code.
            identityCode =          AddAlfanumeric(IdentityCodeLength,IdentityCode);
            supplierSubjectType =   AddFixedNumeric(2);
            supplierSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(supplierSubjectFiscalCode);
            filler2 =               AddFiller(483);
            sendingNumber =         AddFixedNumeric(4);
            sendingNumberCount =    AddFixedNumeric(4);
            userField =             AddAlfanumeric(100);
            filler3 =               AddFiller(1068);
            telematicServiceSpace = AddAlfanumeric(200);
            // The closing one-character field is preset to the record type letter.
            crc =                   AddAlfanumeric(1,RecType);
        }

        public TelematicFileNumericFixedField SupplierSubjectType
        {
            get { return supplierSubjectType; }
        }

        public TelematicFileFiscalCode SupplierSubjectFiscalCode
        {
            get { return supplierSubjectFiscalCode; }
        }

        public TelematicFileNumericFixedField SendingNumber
        {
            get { return sendingNumber;}
        }

        public TelematicFileNumericFixedField SendingNumberCount
        {
            get { return sendingNumberCount; }
        }

        public TelematicFileAlfanumericField Crc
        {
            get { return crc; }
        }

        public override string ToString()
        {
            string ris = base.ToString();
            // Prepending here fills position 1, which the field list leaves empty.
            ris = RecType + ris;
            // Uppercasing covers the whole line, so lowercase text put into alphanumeric fields
            // such as userField comes out uppercase.
            ris = ris.ToUpper();
            return ris;
        }
        #endregion

    }
}
