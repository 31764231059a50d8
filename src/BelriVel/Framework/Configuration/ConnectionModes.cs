/*
 * Connected carries an Obsolete attribute, so references to it raise a build warning. Its value 1
 * stays in place, which keeps NonPooling at 2.
 */
using System;

namespace BelriVel.Framework.Configuration
{
	public enum ConnectionModes : short
	{
		Disconnected,
		/// <summary>
		/// NON USARE
		/// </summary>
		[Obsolete("NON USARE, la gestione viene fatta dal framework in automatico per sfruttare il connection pool.")]
		Connected,
		NonPooling
	}
}
