namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Gestisce eventi che coinvolgono cambiamenti a Document
	/// </summary>
	public delegate void DocumentChangeEventHandler<T>(object sender, DocumentChangeGenericEventArgsBase<T> e);
}
