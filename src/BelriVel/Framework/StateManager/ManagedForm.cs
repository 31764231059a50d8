using System;

namespace BelriVel.Framework.StateManager
{
	/// <summary>
	/// Gestore dello stato di una form: tiene lo stato corrente (FormState) e vi inoltra le operazioni;
	/// quando è sospeso le operazioni non cambiano lo stato.
	/// </summary>
	public class ManagedForm
	{
		private FormState currentState = FormState.VISUALIZATION;
		private bool suspended;

		public event StateChangedHandler StateChanged;

		public FormState CurrentState
		{
			get { return currentState; }
		}

		public bool Suspended
		{
			get { return suspended; }
		}

		public void Suspend()
		{
			suspended = true;
		}

		public void Resume()
		{
			suspended = false;
		}

		public void SetState(FormState state)
		{
			if (state == currentState)
				return;
			FormState oldState = currentState;
			currentState = state;
			if (StateChanged != null)
				StateChanged(this, new StateChangedEventArgs(oldState, state));
		}

		public void Editing() { if (!suspended) currentState.Editing(this); }
		public void CancelEdit() { if (!suspended) currentState.CancelEdit(this); }
		public void Validated() { if (!suspended) currentState.Validated(this); }
		public void Refresh() { if (!suspended) currentState.Refresh(this); }
		public void Saved() { if (!suspended) currentState.Saved(this); }
		public void New() { if (!suspended) currentState.New(this); }
		public void SaveAndNew() { if (!suspended) currentState.SaveAndNew(this); }
		public void DeleteAndNew() { if (!suspended) currentState.DeleteAndNew(this); }
		public void DeleteAndRead() { if (!suspended) currentState.DeleteAndRead(this); }

		public bool CanEdit { get { return currentState.CanEdit; } }
		public bool CanCancelEdit { get { return currentState.CanCancelEdit; } }
		public bool CanValidate { get { return currentState.CanValidate; } }
		public bool CanRefresh { get { return currentState.CanRefresh; } }
		public bool CanSave { get { return currentState.CanSave; } }
		public bool CanNew { get { return currentState.CanNew; } }
		public bool CanSaveAndNew { get { return currentState.CanSaveAndNew; } }
		public bool CanDeleteAndNew { get { return currentState.CanDeleteAndNew; } }
		public bool CanDeleteAndRead { get { return currentState.CanDeleteAndRead; } }
	}
}
