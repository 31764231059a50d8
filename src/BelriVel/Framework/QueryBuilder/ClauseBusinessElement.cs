namespace BelriVel.Framework.QueryBuilder
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	using BelriVel.Framework.Environment;
	using BelriVel.Framework.DataProvider;

	/// <summary>
	/// Class that represent an element of a query clause made by the user (QueryBuilder of Framework).
	/// </summary>
	[Serializable]
	public class ClauseBusinessElement : ISerializable
	{
		/// <summary>
		/// If True, the element is wrong.
		/// </summary>
		private bool invalid;
		/// <summary>
		/// If True the query builder must insert a NOT operation.
		/// </summary>
		private bool notOperator;
		/// <summary>
		/// The number of open brackets.
		/// </summary>
		private int openBrackets;
		/// <summary>
		/// The left element data.
		/// </summary>
		private object leftElement;
		/// <summary>
		/// The logical operator (<,>,=)
		/// </summary>
		private ClauseCompareOperators compareOperator;
		/// <summary>
		/// The right element data.
		/// </summary>
		private object rigthElement;
		/// <summary>
		/// The number of close brackets.
		/// </summary>
		private int closeBrackets;
		/// <summary>
		/// And, or
		/// </summary>
		private ClauseLogicalOperators logicalOperator;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ClauseBusinessElement()
		{
			this.invalid = false;
			this.notOperator = false;
			this.openBrackets = 0;
			this.leftElement = null;
			this.compareOperator = ClauseCompareOperators.EqualTo;
			this.rigthElement = null;
			this.closeBrackets = 0;
			this.logicalOperator = ClauseLogicalOperators.And;
		}

		/// <summary>
		/// If True, the element is wrong.
		/// </summary>
		public bool Invalid
		{
			get
			{
				return this.invalid;
			}
			set
			{
				this.invalid = value;
			}
		}
		/// <summary>
		/// If True the query builder must insert a NOT operation.
		/// </summary>
		public bool NotOperator
		{
			get
			{
				return this.notOperator;
			}
			set
			{
				this.notOperator = value;
			}
		}
		/// <summary>
		/// The number of open brackets.
		/// </summary>
		public int OpenBrackets
		{
			get
			{
				return this.openBrackets;
			}
			set
			{
				this.openBrackets = value;
			}
		}
		/// <summary>
		/// The left element data.
		/// </summary>
		public object LeftElement
		{
			get
			{
				return this.leftElement;
			}
			set
			{
				this.leftElement = value;
			}
		}
		/// <summary>
		/// The logical operator (<,>,=)
		/// </summary>
		public ClauseCompareOperators CompareOperator
		{
			get
			{
				return this.compareOperator;
			}
			set
			{
				this.compareOperator = value;
			}
		}
		/// <summary>
		/// The right element data.
		/// </summary>
		public object RigthElement
		{
			get
			{
				return this.rigthElement;
			}
			set
			{
				this.rigthElement = value;
			}
		}
		/// <summary>
		/// The right element value.
		/// </summary>
		public object RigthElementValue
		{
			get
			{
				if (this.rigthElement is ClauseElementValue)
				{
					return((ClauseElementValue)this.rigthElement).Value;
				}
				else if (this.rigthElement is ClauseQuery)
				{
					return((ClauseQuery)this.rigthElement).Value;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (this.rigthElement is ClauseElementValue)
				{
					((ClauseElementValue)this.rigthElement).Value = value;
				}
				else if (this.rigthElement is ClauseQuery)
				{
					((ClauseQuery)this.rigthElement).Value = value;
				}
			}
		}
		/// <summary>
		/// The number of close brackets.
		/// </summary>
		public int CloseBrackets
		{
			get
			{
				return this.closeBrackets;
			}
			set
			{
				this.closeBrackets = value;
			}
		}
		/// <summary>
		/// And, or
		/// </summary>
		public ClauseLogicalOperators LogicalOperator
		{
			get
			{
				return this.logicalOperator;
			}
			set
			{
				this.logicalOperator = value;
			}
		}
		/// <summary>
		/// The property indicates the type of clausole.
		/// </summary>
		public ClauseTypes ClauseType
		{
			get
			{
				if (this.leftElement is string)
				{
					return ClauseTypes.UnChecked;
				}
				if (this.rigthElement is EnvironmentGroupVariable)
				{
					return ClauseTypes.CompareToVariable;
				}
				if (this.rigthElement is BusinessElement)
				{
					return ClauseTypes.CompareToField;
				}
				if (this.rigthElement is ClauseElementValue)
				{
					if (((ClauseElementValue)this.rigthElement).IsParameter)
					{
						return ClauseTypes.CompareToParameter;
					}
					else
					{
						return ClauseTypes.CompareToValue;
					}
				}
				if (this.rigthElement is ClauseQuery)
				{
					return ClauseTypes.In;
				}

				return ClauseTypes.Null;
			}
		}
        #region Implementazione di ISerializable
        /// <summary>
        /// Costruttore per la deserializzazione.
        /// </summary>
        /// <param name="info">SerializationInfo.</param>
        /// <param name="context">StreamingContext.</param>
		protected ClauseBusinessElement(SerializationInfo info, StreamingContext context)
		{
			this.invalid			= info.GetBoolean("invalid");
			this.notOperator	= info.GetBoolean("notOperator");
			this.openBrackets	= info.GetInt32("openBrackets");
			string leftElementType = info.GetString("leftElementType");
			if (leftElementType.Equals(typeof(string).FullName))
			{
				this.leftElement = info.GetString("leftElement");
			}
			else if (leftElementType.Equals(typeof(BusinessElement).FullName))
			{
				this.leftElement = (BusinessElement)info.GetValue("leftElement", typeof(BusinessElement));
			}
			this.compareOperator = (ClauseCompareOperators)info.GetValue("compareOperator", typeof(ClauseCompareOperators));
			string rigthElementType = info.GetString("rigthElementType");
			if (rigthElementType.Equals(typeof(BusinessElement).FullName))
			{
				this.rigthElement = (BusinessElement)info.GetValue("rigthElement", typeof(BusinessElement));
			}
			else if (rigthElementType.Equals(typeof(EnvironmentGroupVariable).FullName))
			{
				this.rigthElement = (EnvironmentGroupVariable)info.GetValue("rigthElement", typeof(EnvironmentGroupVariable));
			}
			else if (rigthElementType.Equals(typeof(ClauseElementValue).FullName))
			{
				this.rigthElement = (ClauseElementValue)info.GetValue("rigthElement", typeof(ClauseElementValue));
				ClauseElementValue elementValue = (ClauseElementValue)this.rigthElement;
				BusinessElement be = this.leftElement as BusinessElement;
				if (be != null && elementValue.Type != be.FieldType)
				{
					elementValue.Type = be.FieldType;
					if (elementValue.Value is string)
					{
						try
						{
                            elementValue.Value = AlrilixTypeConverter.Parse(string.Empty + elementValue.Value, elementValue.Type);
						}
						catch
						{}
					}
				}
			}
			else if (rigthElementType.Equals(typeof(ClauseQuery).FullName))
			{
				this.rigthElement = (ClauseQuery)info.GetValue("rigthElement", typeof(ClauseQuery));
			}
			this.closeBrackets		= info.GetInt32("closeBrackets");
			this.logicalOperator	= (ClauseLogicalOperators)info.GetValue("logicalOperator", typeof(ClauseLogicalOperators));
		}
		/// <summary>
		/// Serializza l'oggetto.
		/// </summary>
		/// <param name="info">SerializationInfo.</param>
		/// <param name="context">StreamingContext.</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("invalid", this.invalid);
			info.AddValue("notOperator", this.notOperator);
			info.AddValue("openBrackets", this.openBrackets);
			info.AddValue("leftElementType", this.leftElement.GetType().FullName);
			info.AddValue("leftElement", this.leftElement);
			info.AddValue("compareOperator", this.compareOperator);
			if (this.rigthElement != null)
			{
				info.AddValue("rigthElementType", this.rigthElement.GetType().FullName);
			}
			else
			{
				info.AddValue("rigthElementType", typeof(object).FullName);
			}
			info.AddValue("rigthElement", this.rigthElement);
			info.AddValue("closeBrackets", this.closeBrackets);
			info.AddValue("logicalOperator", (ClauseLogicalOperators)this.logicalOperator);
		}
        #endregion
    }
}
