/*
 * Public entry point over the internal application DAO. Retrieve delegates to a DAO built once on
 * the constructor's connection. The static GetAllApplications builds a new DAO for whatever
 * connection it is passed, so callers need no facade instance to list applications.
 */
using System.Collections.Generic;
using BelriVel.Framework.Connections;

namespace BelriVel.eFiscali.ObjectsLibrary
{
	public class FwApplicationsFacade
	{
		#region Private Members

		private FwApplicationDAO applicationDAO;
		private SystemConnection systemConnection;

		#endregion

		#region Constructors

		public FwApplicationsFacade(SystemConnection systemConnection)
		{
			this.systemConnection = systemConnection;
			this.applicationDAO = new FwApplicationDAO(systemConnection);
		}

		#endregion

		#region Public Methods

		public FwApplication Retrieve(FwApplicationKey applicationKey)
		{
			return this.applicationDAO.Retrieve(applicationKey);
		}

		public static IList<FwApplication> GetAllApplications(SystemConnection systemConnection)
		{
			FwApplicationDAO dao = new FwApplicationDAO(systemConnection);
			return dao.GetAllApplications();
		}

		#endregion
	}
}
