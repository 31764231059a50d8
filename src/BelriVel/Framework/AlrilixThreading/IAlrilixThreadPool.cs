/*
 * Thread controllers are added as objects but removed, started and stopped by name, and Start and
 * Stop also have parameterless overloads.
 */
using System;

namespace BelriVel.Framework.AlrilixThreading
{
	public interface IAlrilixThreadPool
	{
		void AddNewThreadController(AlrilixThreadController thController);

		void RemoveThreadController(String threadControllerName);

		void Start();

		void Start(String threadControllerName);

		void DoCommand();

		void Stop(String threadControllerName);

		void Stop();
	}
}
