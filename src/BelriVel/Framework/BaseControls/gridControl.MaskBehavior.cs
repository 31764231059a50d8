using System;
using Infragistics.Win.UltraWinMaskedEdit;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BaseControls
{
	/// <summary>
	/// Represents an object implementing a strategy to manage UltraGridEditColumn with an InputeMask in persian culture
	/// </summary>
	internal interface IMaskBehaveStrategy
	{
		/// <summary>
		/// get the minimal representation of mask
		/// </summary>
		String InputMask { get; }

		/// <summary>
		/// Indicates if intervalValue is overflow max value specified in Sections
		/// </summary>
		/// <param name="intervalValue"></param>
		/// <param name="Sections"></param>
		/// <returns></returns>
		bool IsOverflow(AlrilixInterval intervalValue, SectionsCollection Sections);

		/// <summary>
		/// Set the max value for each section in Sections
		/// </summary>
		/// <param name="Sections"></param>
		void SetMaxValueSection(SectionsCollection Sections);
	}
}
