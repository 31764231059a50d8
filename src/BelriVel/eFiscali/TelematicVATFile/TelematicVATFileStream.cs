namespace BelriVel.eFiscali.TelematicVATFile
{
	/// <summary>
	/// Passes 1800 to the base file-stream constructor.
	/// </summary>
	public class TelematicVATFileStream : BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.TelematicFileStream
	{
		public TelematicVATFileStream()
			: base(1800) { }

		public VATFileRecType VATFileRecType
		{
			get
			{
				VATFileRecType vATFileRecType = VATFileRecType.None;
				// Codes "0" to "3" and "9" are the only ones mapped: "2" gives Suppliers, while
				// any other code, such as "4", and a null RecType match no case and leave None.
				switch (RecType)
				{
					case "0":
						vATFileRecType = VATFileRecType.BeginCompany;
						break;
					case "1":
						vATFileRecType = VATFileRecType.Customers;
						break;
					case "2":
						vATFileRecType = VATFileRecType.Suppliers;
						break;
					case "3":
						vATFileRecType = VATFileRecType.GrandTotals;
						break;
					case "9":
						vATFileRecType = VATFileRecType.EndCompany;
						break;
				}
				return vATFileRecType;
			}
		}
	}
}
