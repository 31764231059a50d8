namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// Indica se il caricamento di un componente servizio deve avvenire
	/// lato client oppure lato server. In generale il lato server è 
	/// raccomandato - per motivi di performance - ma in alcuni casi speciali
	/// puo' essere utile avere alcuni fowork-service caricati lato client
	/// </summary>
	public enum ClientServerSideType : short{
		/// <summary>
		/// Underlying type is short; ServerSide is 0 and so the default value.
		/// </summary>
		ServerSide,
		ClientSide,
	}	
}
