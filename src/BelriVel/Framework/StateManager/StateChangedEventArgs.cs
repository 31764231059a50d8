/*
 * Event data for a form state change, holding the state before the change and the state after it,
 * both shared FormState instances.
 */
using System;

namespace BelriVel.Framework.StateManager
{
	public sealed class StateChangedEventArgs : EventArgs
	{
		private readonly FormState originalState;
		private readonly FormState currentState;

		/// <summary>
		/// Inicia os valores padr es para o objeto.
		/// </summary>
		public StateChangedEventArgs(FormState oldState, FormState newState)
		{
			originalState = oldState;
			currentState = newState;
		}

		public FormState OriginalState
		{
			get { return originalState; }
		}

		public FormState CurrentState
		{
			get { return currentState; }
		}
	}
}
