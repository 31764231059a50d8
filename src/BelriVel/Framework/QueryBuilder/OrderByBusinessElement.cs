namespace BelriVel.Framework.QueryBuilder
{
	using System;

	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.SqlDom;

	/// <summary>
	/// Class that represent an element of a order by clause made by the user (QueryBuilder of Framework).
	/// </summary>
	[Serializable]
	public class OrderByBusinessElement
	{
		/// <summary>
		/// The field.
		/// </summary>
		private BusinessElement field;
		/// <summary>
		/// The type of sort, ascending or descending.
		/// </summary>
		private OrderTypes orderType;

		/// <summary>
		/// Constructor.
		/// </summary>
		public OrderByBusinessElement()
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
		public OrderByBusinessElement(BusinessElement field):this()
		{
			this.Field = field;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public OrderByBusinessElement(BusinessElement field, OrderTypes orderType):this(field)
		{
			this.OrderType = orderType;
		}

		/// <summary>
		/// The field.
		/// </summary>
		public BusinessElement Field
		{
			get
			{
				return this.field;
			}
			set
			{
				this.field = value;
			}
		}
		/// <summary>
		/// The type of sort, ascending or descending.
		/// </summary>
		public OrderTypes OrderType
		{
			get
			{
				return this.orderType;
			}
			set
			{
				this.orderType = value;
			}
		}
	}
}
