/*
 * Colleagues of any object type are added to or removed from a mediator.
 */
using System;

namespace BelriVel.Framework.Mediator
{
	public delegate void MediatorDelegate(object sender, EventArgs args);

	public interface IMediator
	{
		void AddColleague(object colleague);
		void RemoveColleague(object colleague);
	}
}
