/*
 * Builds the A record as a fixed-width line. The constructor registers each field with the
 * TelematicFileFields base in sequence, fixing every width and presetting the identity code and
 * the closing crc value, and the properties expose the fields callers fill. ToString prefixes the
 * type letter to the base's text for those fields and upper-cases the result.
 */
using System;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class BLFileRecA : TelematicFileFields
    {
        // Constants
        public const string RecType = "A";
        /// <summary>
        /// Not read in this class, and ToString neither pads to it nor checks it. The fixed widths
        /// added below sum to 1881, not counting the fiscal code field, plus one for the leading
        /// type letter.
        /// </summary>
        public const int RecordLength = 1900;
        /// <summary>
        /// Preset into identityCode, which has no property, so callers can't change it.
        /// </summary>
        public const string IdentityCode = "IVL10";

        // Private vars
        TelematicFileFillerField filler1;
        TelematicFileAlfanumericField identityCode;
        TelematicFileNumericField supplierSubjectType;
        TelematicFileFiscalCode supplierSubjectFiscalCode;
        TelematicFileFillerField filler2;
        TelematicFileNumericField sendingNumber;
        TelematicFileNumericField sendingNumberCount;
        TelematicFileAlfanumericField userField;
        TelematicFileFillerField filler5;
        TelematicFileAlfanumericField telematicServiceSpace;
        TelematicFileAlfanumericField crc;

        /// <summary>
        /// Costructor
        /// </summary>
        public BLFileRecA()
        {
            // Built and added directly rather than through AddFiller, but it is still a
            // 14-position filler registered first.
            filler1 = new TelematicFileFillerField(14);
            Add(filler1);
            identityCode = AddAlfanumeric(5, IdentityCode);
            supplierSubjectType = AddNumeric(2);
            supplierSubjectFiscalCode = new TelematicFileFiscalCode();
            Add(supplierSubjectFiscalCode);
            filler2 = AddFiller(483);
            sendingNumber = AddNumeric(4);
            sendingNumberCount = AddNumeric(4);
            userField = AddAlfanumeric(100);
            filler5 = AddFiller(1068);
            telematicServiceSpace = AddAlfanumeric(200);
            // Registered last; its value is RecType, not a caller-supplied character.
            crc = AddAlfanumeric(1, RecType);
        }

        /// <summary>
        /// Type of supplier subject
        /// </summary>
        public TelematicFileNumericField SupplierSubjectType
        {
            get
            {
                return supplierSubjectType;
            }
        }

        /// <summary>
        /// Fiscal code of the supplier subject
        /// </summary>
        public TelematicFileFiscalCode SupplierSubjectFiscalCode
        {
            get
            {
                return supplierSubjectFiscalCode;
            }
        }

        /// <summary>
        /// Progressive file number
        /// </summary>
        public TelematicFileNumericField SendingNumber
        {
            get
            {
                return sendingNumber;
            }
        }

        /// <summary>
        /// Communication number, for each the subject is sending during the communication year
        /// </summary>
        public TelematicFileNumericField SendingNumberCount
        {
            get
            {
                return sendingNumberCount;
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
            // Applies to the whole line, including values callers wrote into the exposed fields.
            s = s.ToUpper();
            return s;
        }
    }
}
