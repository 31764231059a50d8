namespace BelriVel.Framework.BaseTypes {
	/// <summary>
	/// Interface definition for UnitConverter
	/// </summary>
	public interface IAlrilixUnitConverter {
	    /// <summary>
	    /// Only the target unit is passed; srcQty carries the quantity to convert.
	    /// </summary>
	    AlrilixQuantity ConvertTo(AlrilixQuantity srcQty, AlrilixUnit toUnit);
	}
}
