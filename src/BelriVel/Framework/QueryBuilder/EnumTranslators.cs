/*
 * Maps enum values to translated descriptions. Each closed generic translator keeps one static
 * dictionary from enum value to translation key. The subclass's PopulateData fills it the first
 * time any instance of that type is constructed. GetEnumItemDescription then turns an integer into
 * the enum and asks a MessageManager for the text of the mapped key. The concrete translators
 * below only supply these mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelriVel.Framework.Enums;
using BelriVel.Framework.Messages;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.QueryBuilder
{
	public class EnumTranslationTranslatorData<EnumT> : Dictionary<EnumT, EnumTranslation>
	{
		public EnumTranslationTranslatorData() : base() { }
	}

	public abstract class EnumTranslationTranslator<EnumT> : EnumTranslator
	{
		/// <summary>
		/// Static fields of a generic class exist once per type argument, so each distinct EnumT
		/// gets its own dictionary and its own lock object.
		/// </summary>
		private static object syncRoot = new Object();
		private static EnumTranslationTranslatorData<EnumT> data;
		private MessageManager manager;

		protected abstract void PopulateData(EnumTranslationTranslatorData<EnumT> data);
		
		public EnumTranslationTranslator() : base() 
		{
			this.manager = new MessageManager();

			// Double-checked locking: the outer test skips the lock once the dictionary exists,
			// and the inner test stops a second thread that also saw null from building it again.
			if (data == null)
			{
				lock (syncRoot)
				{
					if (data == null)
					{
						data = new EnumTranslationTranslatorData<EnumT>();
						// PopulateData is a virtual call made from the base constructor, so the
						// subclass override runs before the subclass constructor body.
						this.PopulateData(data);
					}
				}
			}
		}

		public override String GetEnumItemDescription(Type enumType, int value, Culture culture)
		{
			// Enum.ToObject builds a value of enumType, and the cast to EnumT throws
			// InvalidCastException unless enumType is EnumT. A value with no entry, such as an
			// undefined number, yields an empty string.
			EnumT enumValue = (EnumT)Enum.ToObject(enumType, value);

			if (data.ContainsKey(enumValue))
				return this.manager.GetEnumTranslation(data[enumValue]);
			else
				return String.Empty;
		}

	}


	#region allEnumTranslator

	/// <summary>
	/// Each Add throws ArgumentException if the same value is listed twice, and that exception
	/// would surface from the first construction of this translator.
	/// </summary>
	public class ClauseCompareOperatorsTranslator : EnumTranslationTranslator<ClauseCompareOperators>
	{
		protected override void PopulateData(EnumTranslationTranslatorData<ClauseCompareOperators> data)
		{
			data.Add(ClauseCompareOperators.Contains			, EnumTranslation.CONTAINS						);
			data.Add(ClauseCompareOperators.NotContains			, EnumTranslation.NOT_CONTAINS					);
			data.Add(ClauseCompareOperators.EndWith				, EnumTranslation.END_WITH						);
			data.Add(ClauseCompareOperators.NotEndWith			, EnumTranslation.NOT_END_WITH					);
			data.Add(ClauseCompareOperators.EqualTo				, EnumTranslation.EQUAL_TO						);
			data.Add(ClauseCompareOperators.NotEqualTo			, EnumTranslation.NOT_EQUAL_TO					);
			data.Add(ClauseCompareOperators.GreaterThan			, EnumTranslation.GREATER_THAN					);
			data.Add(ClauseCompareOperators.GreaterThanOrEqual	, EnumTranslation.GREATER_THAN_OR_EQUAL_TO		);
			data.Add(ClauseCompareOperators.IsNotNull			, EnumTranslation.IS_NOT_NULL					);
			data.Add(ClauseCompareOperators.IsNull				, EnumTranslation.IS_NULL						);
			data.Add(ClauseCompareOperators.LessThan			, EnumTranslation.LESS_THAN						);
			data.Add(ClauseCompareOperators.LessThanOrEqual		, EnumTranslation.LESS_THAN_OR_EQUAL_TO			);
			data.Add(ClauseCompareOperators.StartWith			, EnumTranslation.START_WITH					);
			data.Add(ClauseCompareOperators.NotStartWith		, EnumTranslation.NOT_START_WITH				);
			data.Add(ClauseCompareOperators.IsIn				, EnumTranslation.IS_IN							);
		}
	}
	public class ClauseTypesTranslator : EnumTranslationTranslator<ClauseTypes>
	{
		protected override void PopulateData(EnumTranslationTranslatorData<ClauseTypes> data)
		{
			data.Add(ClauseTypes.CompareToField		, EnumTranslation.COMPARE_TO_FIELD			);
			data.Add(ClauseTypes.CompareToParameter	, EnumTranslation.COMPARE_TO_PARAMETER		);
			data.Add(ClauseTypes.CompareToValue		, EnumTranslation.COMPARE_TO_VALUE			);
			data.Add(ClauseTypes.CompareToVariable	, EnumTranslation.COMPARE_TO_VARIABLE		);
			data.Add(ClauseTypes.UnChecked			, EnumTranslation.UNCHECKED					);
			data.Add(ClauseTypes.Null				, EnumTranslation.NULL						);
			data.Add(ClauseTypes.In					, EnumTranslation.IN						);
		}
	}
	public class ClauseLogicalOperatorsTranslator : EnumTranslationTranslator<ClauseLogicalOperators>
	{
		protected override void PopulateData(EnumTranslationTranslatorData<ClauseLogicalOperators> data)
		{
			data.Add(ClauseLogicalOperators.And	, EnumTranslation.AND	);
			data.Add(ClauseLogicalOperators.Or	, EnumTranslation.OR	);
		}
	}

	public class ReadingTypesTranslator : EnumTranslationTranslator<ReadingTypes>
	{
		protected override void PopulateData(EnumTranslationTranslatorData<ReadingTypes> data)
		{
			data.Add(ReadingTypes.Default		, EnumTranslation.DEFAULT		);
			data.Add(ReadingTypes.Paginated		, EnumTranslation.PAGINATED		);
			data.Add(ReadingTypes.All			, EnumTranslation.ALL			);
		}
	}
	#endregion
}
