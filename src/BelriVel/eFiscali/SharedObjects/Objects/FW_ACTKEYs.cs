using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.DL;

namespace BelriVel.eFiscali.SharedObjects.Objects
{
	/// <summary>
	/// List of row of table: FW_ACTKEY.
	/// </summary>
	[Serializable()]
	[MappingElement("FW_ACTKEY", true)]
	public class FW_ACTKEYs : BaseElementRows<FW_ACTKEY, BelriVel.eFiscali.SharedObjects.DL.FW_ACTKEYDataTable, BelriVel.eFiscali.SharedObjects.DL.FW_ACTKEYRow>
	{
		/// <summary>
		/// The name of the type managed by the list, indicated
		/// to the entity framework to allow entity rowsets
		/// dynamic resolution.
		/// </summary>
		public const string ElementAlias = "FW_ACTKEY";
		
		#region Attributes

		/// <summary>
		/// Column's name of:FW_ACTKEY.ActKey.
		/// </summary>
		public const string ActKey = "ActKey";
		/// <summary>
		/// Column's name of:FW_ACTKEY.Code.
		/// </summary>
		public const string Code = "Code";
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		protected FW_ACTKEYs() : 
				base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		/// <param name="dataTable">FW_ACTKEYDataTable, which represent a table of single FW_ACTKEY items.</param>
		/// <param name="rows">FW_ACTKEYRow array, which is a collection of a table row.</param>
		/// <param name="parent">IBaseElementItemRow for maintain referencial integrity.</param>
		/// <param name="businessObject">IBusinessObject for cross dependency constraint.</param>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, FW_ACTKEYRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, rows, parent, businessObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, parent, entityHost)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		/// <param name="dataTable">FW_ACTKEYDataTable, which represent a table of single FW_ACTKEY items.</param>
		/// <param name="autoPopulateRows">when true, the rows of FW_ACTKEYDataTable are copied to this instance.</param>
		/// <param name="parent">IBaseElementItemRow for maintain referencial integrity.</param>
		/// <param name="businessObject">IBusinessObject for cross dependency constraint.</param>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		/// <param name="dataTable">FW_ACTKEYDataTable, which represent a table of single FW_ACTKEY items.</param>
		/// <param name="rows">FW_ACTKEYRow array, which is a collection of a table row.</param>
		/// <param name="parent">IBaseElementItemRow for maintain referencial integrity.</param>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, FW_ACTKEYRow[] rows, IBaseElementItemRow parent) : 
				base(dataTable, rows, parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		/// <param name="dataTable">FW_ACTKEYDataTable, which represent a table of single FW_ACTKEY items.</param>
		/// <param name="autoPopulateRows">when true, the rows of FW_ACTKEYDataTable are copied to this instance.</param>
		/// <param name="parent">IBaseElementItemRow for maintain referencial integrity.</param>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
				base(dataTable, autoPopulateRows, parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		/// <param name="dataTable">FW_ACTKEYDataTable, which represent a table of single FW_ACTKEY items.</param>
		/// <param name="parent">IBaseElementItemRow for maintain referencial integrity.</param>
		/// <param name="businessObject">IBusinessObject for cross dependency constraint.</param>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, parent, businessObject)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, FW_ACTKEYRow[] rows) : 
				base(dataTable, rows)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable, bool autoPopulateRows) : 
				base(dataTable, autoPopulateRows)
		{
		}

		/// <summary>
		/// Initializes a new instance of the FW_ACTKEYs.
		/// </summary>
		public FW_ACTKEYs(FW_ACTKEYDataTable dataTable) : 
				base(dataTable)
		{
		}
		/// <devdoc>
		/// The constructor used for class deserialization.
		/// </devdoc>
		public FW_ACTKEYs(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		#endregion Constructor

	}
}
