namespace BelriVel.eFiscali.TelematicC3File
{
	/// <summary>
	/// File telematico della Comunicazione 3000 euro (ART21): record di 1800 caratteri, il primo e' il tipo record.
	/// </summary>
	public class TelematicC3FileStream : BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.TelematicFileStream
	{
		public TelematicC3FileStream()
			: base(1800) { }

		public C3FileRecType C3FileRecType
		{
			get
			{
				int recType;
				if (int.TryParse(RecType, out recType) && System.Enum.IsDefined(typeof(C3FileRecType), recType))
					return (C3FileRecType)recType;
				return C3FileRecType.None;
			}
		}
	}
}
