/*
 * Classifies decimal values as commercial or administrative amounts, prices or quantities.
 */
namespace BelriVel.Framework.BaseTypes  {
	public enum DecimalKind {
		 CommercialAmount, AdministrativeAmount, Price, Quantity,
	}
}
