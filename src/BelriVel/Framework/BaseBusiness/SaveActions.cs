/*
 * Bit flags for the steps of a save, one bit each from DecodField (128) down to AcceptChanges (1).
 * The composites add distinct bits, so + equals |. For example, Check = 64+32+16+8 = 120 and Save
 * = 4+2+1 = 7.
 */
using System;

namespace BelriVel.Framework.BaseBusiness
{
	[Flags]
	public enum SaveActions
	{
		DecodField = 128,
		ValidateField = 64,
		ValidateRow = 32,
		ValidateElement = 16,
		ValidateDocument = 8,
		SaveDocument = 4,
		Requery = 2,
		AcceptChanges = 1,

		Save = SaveDocument + Requery + AcceptChanges,
		Check = ValidateField + ValidateRow		+ ValidateElement + ValidateDocument,
		CheckAndDecod = ValidateField + ValidateRow	+ ValidateElement + ValidateDocument + DecodField,
		ValidateElementAndChildAndDecod = ValidateField + ValidateRow + ValidateElement + DecodField,
		ValidateRowAndChild = ValidateField + ValidateRow,
		ValidateRowAndChildAndDecod = ValidateField + ValidateRow + DecodField,
		ValidatFieldAndChildAndDecod = ValidateField + DecodField
	}

}
