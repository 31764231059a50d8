namespace BelriVel.eFiscali.TelematicSPFile
{
	/// <summary>
	/// Tipo record del file telematico Spesometro (comunicazione polivalente): il primo carattere del record.
	/// </summary>
	public enum SPFileRecType
	{
		None = -1,
		A,
		B,
		C,
		D,
		E,
		M,
		Z
	}

	/// <summary>
	/// File telematico Spesometro (comunicazione polivalente): record di 1900 caratteri, il primo e' il tipo record.
	/// </summary>
	public class TelematicSPFileStream : BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.TelematicFileStream
	{
		public TelematicSPFileStream()
			: base(1900) { }

		public SPFileRecType SPFileRecType
		{
			get
			{
				SPFileRecType spFileRecType;
				if (char.IsLetter(RecType, 0) && System.Enum.TryParse(RecType, false, out spFileRecType))
					return spFileRecType;
				return SPFileRecType.None;
			}
		}
	}
}
