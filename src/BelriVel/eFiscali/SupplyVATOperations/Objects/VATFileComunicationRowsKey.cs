using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Key of a row of the VAT communication file.
	/// </summary>
	[Serializable]
	public class VATFileComunicationRowsKey: BelriVel.Framework.BusinessObjects.BaseBusinessKey
	{
        public VATFileComunicationRowsKey() : base("VATFileComunicationRows")
        {
        }

        public VATFileComunicationRowsKey(VATFileComunicationRowsKey businessKey) : base(businessKey)
        {
        }

        public VATFileComunicationRowsKey(AlrilixInt supplyRowProgr, AlrilixInt supplyProgr) : base("VATFileComunicationRows")
        {
            // These field names must match the ones the properties below use, because both go
            // through the same indexer entries.
            this["SupplyRowProgr"] = supplyRowProgr;
            this["SupplyProgr"] = supplyProgr;
        }

        /// <summary>
		/// Progressive of the record in the file
		/// </summary>
		public AlrilixInt SupplyRowProgr
        {
			// The cast assumes the entry holds an AlrilixInt; a value of any other type stored
			// under this name throws InvalidCastException.
			get{ return (AlrilixInt)this["SupplyRowProgr"];}
			set{ this["SupplyRowProgr"] = value;}
        }

        /// <summary>
        /// Progressive of the file
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get { return (AlrilixInt)this["SupplyProgr"]; }
            set { this["SupplyProgr"] = value; }
        }

    }
}
