/*
 * Looks up virtual tables from a session and seeker arguments, returning their names or their
 * numeric ids as lists.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.Business.VirtualTable
{
	public interface IVirtualTableSeeker
	{
		IList<string> CreateVirtualTableName(AlrilixAppSession session, VirtualTableSeekerArgs args);

		IList<int> FindVirtualTableId(AlrilixAppSession session, VirtualTableSeekerArgs args);
	}
}
