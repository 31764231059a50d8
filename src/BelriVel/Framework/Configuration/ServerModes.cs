namespace BelriVel.Framework.Configuration
{
	public enum ServerModes : short{
		Remote,
		WebServices,
		None,
		Local,
		SRV,
		// names of the same modes in the callers of other versions
		RemoteControl = Remote, RemoteDB = Remote, remote = Remote,
		WebService = WebServices, webservice = WebServices, Soap = WebServices,
		LocalDB = None,						// no remoting: the business works on its own database
		LocalWithRemoteValidation = Local	// local data, fields validated by the remote object
	}
}
