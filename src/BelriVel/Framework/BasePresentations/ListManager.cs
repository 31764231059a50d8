using System;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.BasePresentations
{
	public class ListManager : ISupportEdit
	{
		/// <summary>
		/// List with editing feature.
		/// </summary>
		private ISupportEdit currentList;

		/// <summary>
		/// Indicates whether the list is normal (data packet) or master / detail.
		/// </summary>
		private bool isActive;

		/// <summary>
		/// Manages multiple lists when master / detail.
		/// </summary>
		private int stack;

		/// <summary>
		/// Settings to use when the master_detail list is changed
		/// </summary>
		public ListManager()
		{
			this.isActive = false;
			this.currentList = null;
		}

		/// <summary>
		/// Defines the current list with editing feature.
		/// </summary>
		/// <param name="list"></param>
		public void SetCurrenList(ISupportEdit list)
		{
			this.currentList = list;
			this.isActive = list != null;
			stack++;
			OnCurrentListChange();
		}

		public void ResetCurrentList()
		{
			stack--;
		}

		public delegate void CurrentListChangeHandler(ListManager sender, ListManagerEventArg arg);
		public event CurrentListChangeHandler CurrentListChange;

		public virtual void OnCurrentListChange()
		{
			if (CurrentListChange != null)
			{
				ListManagerEventArg arg = new ListManagerEventArg(this.isActive);
				CurrentListChange(this, arg);
			}
		}

		public UltraGridRow AddNewRow()
		{
			if (isActive)
				return currentList.AddNewRow();
			return null;
		}

		public void DelSelectedRows()
		{
			if (isActive)
				currentList.DelSelectedRows();
		}
		
		public UltraGridRow InsertRow()
		{
			if (isActive)
				return currentList.InsertRow();
			return null;
		}
	}

	public class ListManagerEventArg : EventArgs
	{
		private bool isActive;

		public ListManagerEventArg(bool isActive)
		{
			this.isActive = isActive;
		}

		public bool IsActive
		{
			get { return this.isActive; }
		}
	}
}
