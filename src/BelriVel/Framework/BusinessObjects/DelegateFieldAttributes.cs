namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// 
	/// Enumerata usata per identificare un evento delegato
	/// In alcune circpostanze non  necessario chiamare l'evento gi associato al
	/// campo tramite le property del business definite nella libreria generata perch
	/// l'evento specializzato stato definito come delegate.
	/// 
	/// </summary>
	public enum DelegateFieldAttributes : short
	{
		/// <summary>
		/// Values are explicit on a short base, so reordering the members keeps each number.
		/// </summary>
		ValidatedField = 0,
		ValidatingField = 1,
		GetFieldState = 2,
		GetPropertyValue = 3
	}
}
