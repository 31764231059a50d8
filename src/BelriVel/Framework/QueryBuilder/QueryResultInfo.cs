/*
 * Describes one result column: its key, the BusinessElement it comes from and whether it is
 * hidden. BusinessName, TableAlias and FieldAlias are read from the element on every access, so a
 * null element makes them throw NullReferenceException.
 */
using System;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;


namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class QueryResultInfoField : BaseItem<String>
	{
		#region ATTRIBUTES
		private BusinessElement element;
		private Boolean isHidden;
		#endregion


		#region CONSTRUCTOR CHIUSO
		private QueryResultInfoField() : base() { }
		#endregion
		#region CONSTRUCTOR
		public QueryResultInfoField(String key, BusinessElement element, Boolean isHidden)
			: base(key)
		{
			this.Element = element;
			this.IsHidden = isHidden;
		}
		#endregion


		#region PROPERTIES
		public BusinessElement Element
		{
			get { return this.element; }
			private set
			{
				this.element = value;
			}
		}
		/// <summary>
		/// QueryExecutor uses these three names to find the business and field when it converts
		/// values.
		/// </summary>
		public String BusinessName
		{
			get
			{
				return this.Element.Business;
			}
		}
		public String TableAlias
		{
			get
			{
				return this.Element.Parent.Alias;
			}
		}
		public String FieldAlias
		{
			get
			{
				return this.Element.Alias;
			}
		}
		public Boolean IsHidden
		{
			get { return this.isHidden; }
			set { this.isHidden = value; }
		}
		#endregion
	}
}
