/*
 * Declares validation: an internal form that takes a SaveActions value, and a public form with no
 * parameters.
 */
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
	internal interface IInternalValidate
	{
		void Validate(SaveActions action);
	}

	public interface IProvidesValidate
	{
		void Validate();
	}

}
