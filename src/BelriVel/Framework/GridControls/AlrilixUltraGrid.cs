/*
 * BaseGrid hides binary columns once binding completes. EntityElementGrid keeps an older
 * InfoBinding value and, at the end of initialization at run time, uses its table name as the
 * grid's DataMember.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Alrilix = BelriVel.Framework;

namespace BelriVel.Framework.GridControls
{
	[ToolboxItem(false)]
	public class BaseGrid : DataGridView
	{
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);

            // Only a DataTable assigned directly is inspected. Other data sources leave every
            // column visible.
            System.Data.DataTable data = DataSource as System.Data.DataTable;

            if (data !=null)
            {
                foreach (System.Windows.Forms.DataGridViewColumn column in this.Columns)
                {
                    // A grid column is hidden when its DataPropertyName names a DataColumn of type
                    // byte[], for example a stored image.
                    if (data.Columns.Contains(column.DataPropertyName))
                    {
                        if (data.Columns[column.DataPropertyName].DataType == typeof(byte[]))
                        {
                            column.Visible = false;
                        }
                    }
                }
            }
		}
	}

	/// <summary>
	/// Descrizione di riepilogo per EntityElementGrid.
	/// </summary>
	[ToolboxItem(false)]
	public class EntityElementGrid : BaseGrid, System.ComponentModel.ISupportInitialize
	{

        readonly BelriVel.Framework.BaseControls.AlrilixCommonEventHandlers commonControl;
        BelriVel.Framework.CommonControls.AlrilixInfoBinding infoBinding;
	
		/// <summary>
		/// Costruttore.
		/// </summary>
		public EntityElementGrid()
		{
			// Created once here and used in EndInit, through ParentUI, to find the hosting UI.
			commonControl = new BelriVel.Framework.BaseControls.AlrilixCommonEventHandlers(this);
		}

		/// <summary>
		/// Informazioni di binding
		/// </summary>
		[Editor(typeof(BelriVel.Framework.BaseControls.Design.InfoBindingEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Alrilix")]
		[ReadOnly(true)]
		[Description("Informazioni di binding: dataset.tabella")]
        [Obsolete("Usa le properties DataSource e DataMember")]
		public BelriVel.Framework.CommonControls.AlrilixInfoBinding InfoBinding
		{
            get { return infoBinding; }
            set { infoBinding = value; }
		}		

		#region ISupportInitialize Membri di
		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
            // EndInit runs after the generated property assignments, so infoBinding is already set
            // by then. Only its table name is used, and only outside design mode when a parent UI
            // is found.
            if (!DesignMode && infoBinding != null && infoBinding.TableName.Length > 0 && commonControl.ParentUI != null)
					  {
					     DataMember = infoBinding.TableName;
					  }
		}
		#endregion
	}
}
