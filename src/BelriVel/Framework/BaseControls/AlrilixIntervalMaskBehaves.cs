namespace BelriVel.Framework.BaseControls
{
	#region Imports
	using System;
	using Infragistics.Win;
	using BelriVel.Framework.BaseTypes;
	using Infragistics.Win.UltraWinMaskedEdit;
	#endregion

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class Second: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public Second() : base ( AlrilixIntervalInputMask.Second )
		{	
		}

		/// <summary>
		/// Determines if a interval value overflows the number of character in output mask.
		/// </summary>
		/// <param name="intervalValue">Value to test</param>
		/// <param name="Sections">Sections in mask</param>
		/// <returns>true if value overflows mask, false otherwise</returns>
		public override bool IsOverflow ( AlrilixInterval intervalValue, SectionsCollection Sections )
		{

			// if value is null, it can't overflow
			if ( intervalValue.IsNull )
				return false;

			// Only the first section is examined. A mask with no sections never reports overflow.
			if ( Sections.Count > 0 )
			{
				// This type check guards the cast below. Any other first section falls through to
				// false.
				if ( Sections[0] is NumberSection )
				{
					NumberSection section = ( NumberSection ) Sections[0];
					// Overflow means the seconds exceed the section's MaxValue. For example, if
					// MaxValue is 99, a value of 100 overflows and 99 does not.
					return ( intervalValue.Seconds > section.MaxValue );
				}
			}

			// A first section that is not a NumberSection is not limited here, so it never reports
			// overflow.
			return false;
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class MSecond : MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public MSecond() : base ( AlrilixIntervalInputMask.MSecond )
		{	
		}

		/// <summary>
		/// Determines if a interval value overflows the number of character in output mask.
		/// </summary>
		/// <param name="intervalValue">Value to test</param>
		/// <param name="Sections">Sections in mask</param>
		/// <returns>true if value overflows mask, false otherwise</returns>
		public override bool IsOverflow ( AlrilixInterval intervalValue, SectionsCollection Sections )
		{
			// if value is null, it can't overflow
			if ( intervalValue.IsNull )
				return false;

			if ( Sections.Count > 0 )
			{
				if ( Sections[0] is NumberSection )
				{
					NumberSection section = ( NumberSection ) Sections[0];
					// This is the same rule as in Second, applied to the milliseconds. For
					// example, if MaxValue is 999, a value of 1000 overflows.
					return ( intervalValue.Milliseconds > section.MaxValue );
				}
			}

			return false;
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class Day: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public Day() : base ( AlrilixIntervalInputMask.Day )
		{	
		}

		/// <summary>
		/// Determines if a interval value overflows the number of character in output mask.
		/// </summary>
		/// <param name="intervalValue">Value to test</param>
		/// <param name="Sections">Sections in mask</param>
		/// <returns>true if value overflows mask, false otherwise</returns>
		public override bool IsOverflow ( AlrilixInterval intervalValue, SectionsCollection Sections )
		{
			// if value is null, it can't overflow
			if ( intervalValue.IsNull )
				return false;

			if ( Sections.Count > 0 )
			{
				if ( Sections[0] is NumberSection )
				{
					NumberSection section = ( NumberSection ) Sections[0];
					// This is the same rule again, applied to the days.
					return ( intervalValue.Days > section.MaxValue );
				}
			}

			return false;
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class CentHour: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public CentHour() : base ( AlrilixIntervalInputMask.CentHour )
		{	
		}

		public override string InputMask
		{
			get
			{
				// Seven integer digits and three fraction digits, followed by a literal unit
				// suffix. The backslash keeps the next letter from being read as a mask character.
				return "{double:7.3} \\Ch";
			}
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class CentMinute: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public CentMinute() : base ( AlrilixIntervalInputMask.CentMinute )
		{	
		}

		public override string InputMask
		{
			get
			{
				// Eight integer digits and three fraction digits, with an escaped suffix as in
				// CentHour.
				return "{double:8.3} \\Cm";
			}
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class ThousHour: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public ThousHour() : base ( AlrilixIntervalInputMask.ThousHour )
		{	
		}

		public override string InputMask
		{
			get
			{
				// The digit layout matches CentMinute; only the escaped suffix differs.
				return "{double:8.3} \\Mh";
			}
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class TenthHour: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public TenthHour() : base ( AlrilixIntervalInputMask.TenthHour )
		{	
		}

		public override string InputMask
		{
			get
			{
				// Five integer digits and five fraction digits, giving more decimal places than
				// the Cent and Thous masks.
				return "{double:5.5} \\Dh";
			}
		}
	}

	/// <summary>
	/// Quelle: Verwendung in <see cref="AlrilixIntervalEdit"/>
	/// </summary>
	/// <remarks>
	/// Bearbeitung: <see cref="System.DateTime"/>
	/// </remarks>
	internal class TenthMinute: MaskBehaveStrategy, IMaskBehaveStrategy
	{
		/// <summary>
		/// constructor.
		/// </summary>
		public TenthMinute() : base ( AlrilixIntervalInputMask.TenthMinute )
		{	
		}

		public override string InputMask
		{
			get
			{
				// Six integer digits and five fraction digits, with the same escaped suffix
				// pattern.
				return "{double:6.5} \\Dm";
			}
		}
	}
}
