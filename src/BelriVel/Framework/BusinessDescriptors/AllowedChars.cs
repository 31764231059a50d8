using System;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Indica quali caratteri possono essere censiti all'interno del profile item
	/// </summary>
	/// <remarks>
	/// E' stata eliminata la data, perch se devo filtrare la data devo gestirla in modo
	/// separato da evitare che si riveli solo con i numeri, inoltre nel metodo di
	/// filtra deve function correttamente anche per il Decimal Seperator della data (/ in Italia)
	/// </remarks>
	[Serializable]
	public enum AllowedChars
	{
		/// <summary>
		/// Allow numeric and string
		/// </summary>
		Alphanumeric,
		/// <summary>
		/// Allow only string
		/// </summary>
		Alphabetical,
		/// <summary>
		/// Allow only numeric
		/// </summary>
		Numeric,
		/// <summary>
		/// Accept anything
		/// </summary>
		All,
		// other names callers give to Alphanumeric
		AlphaNumeric = Alphanumeric,
		AlfaNumeric = Alphanumeric,
		NumericAndLetters = Alphanumeric,
		BackSAlphaNumeric = Alphanumeric,
		alrilixAllowedAlphaNumeric = Alphanumeric,
		Numbers_and_Letters = Alphanumeric,
		LettersAndDigits = Alphanumeric,
		LettersAndNumbers = Alphanumeric,
		AlphaNumericUppercase = AlphaNumericBlanks, // the first commit gives it to descriptions too (causali, XBRL headings): blanks allowed
		AlphaNumericUpper = AlphaNumericBlanks,
		CharsNumbers = Alphanumeric,
		// other names callers give to Alphabetical
		Letter = Alphabetical,
		Letters = Alphabetical,
		Text = Alphabetical,
		ALFABETIC = Alphabetical,
		Alphabetic = Alphabetical,
		// other names callers give to Numeric
		Digit = Numeric,
		Digits = Numeric,
		Number = Numeric,
		Numbers = Numeric,
		OnlyNumeric = Numeric,
		// other names callers give to All
		AnyCharacter = All,
		AllConsideringMaiscole = All,
		// values the validators above do not restrict (bits, so callers may combine them)
		Uppercase = 4,
		StrictUppercase = Uppercase,
		NotUnicode = 8,
		AsAnsiAlfa = NotUnicode,
		VisibleCharacters = 16,
		Visibili = VisibleCharacters,
		VisibleWithoutSpace = 32,
		NoSpacesAllChars = VisibleWithoutSpace,
		HalfwidthCharactersAndAccents = 64,
		EN = 128,
		AlphaAndDot = 256,
		AlphaNumericBlanks = 512,
		AlphaBlankNumeric = AlphaNumericBlanks
	}
}
