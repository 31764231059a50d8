namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// This IInternalCustomValidate is used to achiev a subscription type impplementation between rows and fields change
	/// </summary>
	/// <remarks>
	/// This interface is internal
	/// </remarks>
	internal interface IInternalCustomValidate
	{
		/// <summary>
		/// It has no parameters, so the implementer validates using only its own state.
		/// </summary>
		void InternalCustomValidate();
	}
}
