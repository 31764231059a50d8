using System;
using BelriVel.Framework.BusinessStates;

namespace BelriVel.Framework.BusinessStatesManager
{
	/// <summary>
	/// Event data for a change of the state of a business.
	/// </summary>
	public sealed class BusinessStateChangedEventArgs : EventArgs
	{
		private readonly BusinessState originalState;
		private readonly BusinessState currentState;

		/// <summary>
		/// Both states are fixed at construction and never change afterwards, so every handler sees
		/// the same before-and-after pair.
		/// </summary>
		public BusinessStateChangedEventArgs(BusinessState oldState, BusinessState newState)
		{
			this.originalState = oldState;
			this.currentState = newState;
		}

		public BusinessState OriginalState
		{
			get { return this.originalState; }
		}

		public BusinessState CurrentState
		{
			get { return this.currentState; }
		}
	}
}
