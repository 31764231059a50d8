/*
 * Implements form editing as a state machine with five shared, stateless state objects. A
 * ManagedForm reports each event, such as editing, validation, save or new, to its current state,
 * which moves the form on with form.SetState. Each state's Can flags match its transitions: a
 * false flag always goes with a method that throws NotSupportedException, so callers should check
 * the flag first. Because each state is a single static instance, callers compare states by
 * reference, as in the check against FormState.INSERTING.
 */
using System;

namespace BelriVel.Framework.StateManager
{
	public abstract class FormState
	{
		/// <summary>
		/// Each subclass is created once here; a state holds no data per form.
		/// </summary>
		public static readonly FormState VISUALIZATION = new FormStateVisualization();
		public static readonly FormState MODIFYING = new FormStateModifying();
		public static readonly FormState MODIFIED = new FormStateModified();
		public static readonly FormState INSERTING = new FormStateInserting();
		public static readonly FormState INSERTED = new FormStateInserted();
		
		public abstract void Editing(ManagedForm form);
		public abstract void CancelEdit(ManagedForm form);
		public abstract void Validated(ManagedForm form);
		public abstract void Refresh(ManagedForm form);
		public abstract void Saved(ManagedForm form);
		public abstract void New(ManagedForm form);
		public abstract void SaveAndNew(ManagedForm form);
		public abstract void DeleteAndNew(ManagedForm form);
		public abstract void DeleteAndRead(ManagedForm form);
		/// <summary>
		/// A lowercase name of the state, such as "modified".
		/// </summary>
		public abstract String StatusCode();

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public abstract bool CanEdit { get;}

		/// <summary>Determina se Pode Cancelar a Edição do Registro (Estado)
		/// </summary>
		public abstract bool CanCancelEdit { get;}
		///<summary>Determina se o Registro (Formul rio) pode ser validado
		///</summary>
		public abstract bool CanValidate { get;}
		public abstract bool CanRefresh { get; }
		public abstract bool CanSave { get; }
		public abstract bool CanNew { get; }
		public abstract bool CanSaveAndNew { get; }
		public abstract bool CanDeleteAndNew { get; }
		public abstract bool CanDeleteAndRead { get; }
	}

	/// <summary>Determina o comportamento do estado inserted.
	/// </summary>
	public sealed class FormStateInserted : FormState
	{
		/// <summary>
		/// Editing, CancelEdit and Validated leave an inserted form in its current state.
		/// </summary>
		public override void Editing(ManagedForm form)
		{
		}

		public override void CancelEdit(ManagedForm form)
		{
		}

		public override void Validated(ManagedForm form)
		{
		}

		/// <summary>
		/// Refreshing an inserted record goes back to INSERTING, not to VISUALIZATION.
		/// </summary>
		public override void Refresh(ManagedForm form)
		{
			form.SetState(FormState.INSERTING);
		}

		public override void Saved(ManagedForm form)
		{
			// After the record is saved, the form shows it read-only.
			form.SetState(FormState.VISUALIZATION);
		}

		public override void New(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void SaveAndNew(ManagedForm form)
		{
			// Save and new starts the next insertion straight away.
			form.SetState(FormState.INSERTING);
		}

		public override void DeleteAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndRead(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override String StatusCode()
		{
			return "inserted";
		}

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Determina se Pode Cancelar a Edi  o do Registro (Estado)
		/// </summary>
		public override bool CanCancelEdit
		{
			get { return true; }
		}

		public override bool CanValidate
		{
			get { return true; }
		}

		public override bool CanRefresh
		{
			get { return true; }
		}

		public override bool CanSave
		{
			get { return true; }
		}

		public override bool CanNew
		{
			get { return false; }
		}

		public override bool CanSaveAndNew
		{
			get { return true; }
		}

		public override bool CanDeleteAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndRead
		{
			get { return false; }
		}
	}

	/// <summary>Determina o comportamento do estado inserting.
	/// </summary>
	public sealed class FormStateInserting : FormState
	{
		public override void Editing(ManagedForm form)
		{
		}

		public override void CancelEdit(ManagedForm form)
		{
		}

		/// <summary>
		/// Validating a new record is the only way out of INSERTING. Saving is refused until
		/// validation has moved the form to INSERTED.
		/// </summary>
		public override void Validated(ManagedForm form)
		{
			form.SetState(FormState.INSERTED);
		}

		/// <summary>
		/// Refresh is allowed here (CanRefresh is true) but leaves the state unchanged.
		/// </summary>
		public override void Refresh(ManagedForm form)
		{
		}

		public override void Saved(ManagedForm form)
		{
			// Calling Save while INSERTING throws; CanSave is false here.
			throw new NotSupportedException();
		}

		public override void New(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void SaveAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndRead(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override String StatusCode()
		{
			return "inserting";
		}

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Determina se pode cancelar a Edi  o do Registro (Estado)
		/// </summary>
		public override bool CanCancelEdit
		{
			get { return true; }
		}

		public override bool CanValidate
		{
			get { return true; }
		}

		public override bool CanRefresh
		{
			get { return true; }
		}

		public override bool CanSave
		{
			get { return false; }
		}

		public override bool CanNew
		{
			get { return false; }
		}

		public override bool CanSaveAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndRead
		{
			get { return false; }
		}
	}

	/// <summary>Determina o comportamento do estado modificado.
	/// </summary>
	public sealed class FormStateModified : FormState
	{
		public override void Editing(ManagedForm form)
		{
		}

		public override void CancelEdit(ManagedForm form)
		{
		}

		/// <summary>
		/// A form that is already MODIFIED stays so on further editing or validation. CancelEdit
		/// also leaves it MODIFIED, even though CanCancelEdit is true.
		/// </summary>
		public override void Validated(ManagedForm form)
		{
		}

		public override void Refresh(ManagedForm form)
		{
			// Refreshing a modified record drops back to read-only viewing.
			form.SetState(FormState.VISUALIZATION);

		}

		public override void Saved(ManagedForm form)
		{
			form.SetState(FormState.VISUALIZATION);
		}

		public override void New(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void SaveAndNew(ManagedForm form)
		{
			// Save and new moves to INSERTING without passing through VISUALIZATION.
			form.SetState(FormState.INSERTING);
		}

		public override void DeleteAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndRead(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override String StatusCode()
		{
			return "modified";
		}

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Determina se pode cancelar a Edi  o do Registro (Estado)
		/// </summary>
		public override bool CanCancelEdit
		{
			get { return true; }
		}

		public override bool CanValidate
		{
			get { return true; }
		}

		public override bool CanRefresh
		{
			get { return true; }
		}

		public override bool CanSave
		{
			get { return true; }
		}

		public override bool CanNew
		{
			get { return false; }
		}
	
		public override bool CanSaveAndNew
		{
			get { return true; }
		}

		public override bool CanDeleteAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndRead
		{
			get { return false; }
		}
	}

	/// <summary>Determina o comportamento do estado modifying.
	/// </summary>
	public sealed class FormStateModifying : FormState
	{
		public override void Editing(ManagedForm form)
		{
		}

		public override void CancelEdit(ManagedForm form)
		{
			// Cancelling an edit that was not validated goes straight back to viewing.
			form.SetState(FormState.VISUALIZATION);
		}

		public override void Validated(ManagedForm form)
		{
			// Validation is required before saving. Save is refused while MODIFYING and becomes
			// allowed in MODIFIED.
			form.SetState(FormState.MODIFIED);
		}

		public override void Refresh(ManagedForm form)
		{
			form.SetState(FormState.VISUALIZATION);
		}

		public override void Saved(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void New(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void SaveAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndRead(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override String StatusCode()
		{
			return "modifying";
		}

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Determina se Pode Cancelar a Edi  o do Registro (Estado)
		/// </summary>
		public override bool CanCancelEdit
		{
			get { return true; }
		}

		public override bool CanValidate
		{
			get { return true; }
		}

		public override bool CanRefresh
		{
			get { return true; }
		}

		public override bool CanSave
		{
			get { return false; }
		}

		public override bool CanNew
		{
			get { return false; }
		}

		public override bool CanSaveAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndRead
		{
			get { return false; }
		}
	}

	/// <summary>Determina o comportamento do estado visualization.
	/// </summary>
	public sealed class FormStateVisualization : FormState
	{
		public override void Editing(ManagedForm form)
		{
			// The first edit of a viewed record enters MODIFYING. Further edits stay there,
			// because the Editing method of MODIFYING does nothing.
			form.SetState(FormState.MODIFYING);
		}

		public override void CancelEdit(ManagedForm form)
		{
			// CancelEdit, Validated, Refresh, Saved and SaveAndNew all throw here, matching their
			// false flags.
			throw new NotSupportedException();
		}

		public override void Validated(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void Refresh(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void Saved(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void New(ManagedForm form)
		{
			form.SetState(FormState.INSERTING);
		}

		public override void SaveAndNew(ManagedForm form)
		{
			throw new NotSupportedException();
		}

		public override void DeleteAndNew(ManagedForm form)
		{
			// Deleting and starting anew goes into an insertion.
			form.SetState(FormState.INSERTING);
		}

		/// <summary>
		/// Deleting and reading the next record keeps the form in VISUALIZATION.
		/// </summary>
		public override void DeleteAndRead(ManagedForm form)
		{
		}

		public override String StatusCode()
		{
			return "visualization";
		}

		/// <summary>Determina se Pode Editar o Registro (Estado)
		/// </summary>
		public override bool CanEdit
		{
			get { return true; }
		}

		/// <summary>Determina se pode cancelar a Edi  o do Registro (Estado)
		/// </summary>
		public override bool CanCancelEdit
		{
			get { return false; }
		}

		public override bool CanValidate
		{
			get { return false; }
		}

		public override bool CanRefresh
		{
			get { return false; }
		}

		public override bool CanSave
		{
			get { return false; }
		}

		public override bool CanNew
		{
			get { return true; }
		}

		public override bool CanSaveAndNew
		{
			get { return false; }
		}

		public override bool CanDeleteAndNew
		{
			get { return true; }
		}

		public override bool CanDeleteAndRead
		{
			get { return true; }
		}
	}
}
