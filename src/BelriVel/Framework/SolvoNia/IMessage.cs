/*
 * Read-only message data: code, name, description, timestamp and help link.
 */
using System;

namespace BelriVel.Framework.SolvoNia
{
	public interface IMessage
	{
		int Code							{ get; }
		string Name							{ get; }
		string Description					{ get; }
		DateTime ObjectDateTime				{ get; }
		string HelpLink						{ get; }
	}
}
