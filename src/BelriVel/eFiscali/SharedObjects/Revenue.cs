using System;
using System.Globalization;
using System.Text;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SharedObjects
{
	/// <summary>
	/// Sesso della persona fisica (stessi valori di BirthSex)
	/// </summary>
	public enum PhysicalPersonSex
	{
		UnKnown = 0,
		Male = 1,
		Female = 2
	}

	/// <summary>
	/// Dati anagrafici di una persona fisica da cui si ricava il codice fiscale
	/// </summary>
	public class PhysicalPerson
	{
		public string FirstName;
		public string FamilyName;
		public AlrilixDate BirthDate;
		/// <summary>Codice catastale del comune (o dello stato estero) di nascita</summary>
		public string BirthCityCode;
		public PhysicalPersonSex Sex;
	}

	/// <summary>
	/// Controlli dei codici dell'Agenzia delle Entrate: partita IVA e codice fiscale
	/// </summary>
	public static class Revenue
	{
		private const string MonthLetters = "ABCDEHLMPRST";
		private const string OmocodiaLetters = "LMNPQRSTUV";
		private static readonly int[] OddValues = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };

		/// <summary>
		/// Controlla la partita IVA (11 cifre, l'ultima di controllo)
		/// </summary>
		public static bool CheckVATRegNo(string vatRegNo)
		{
			if (vatRegNo == null || vatRegNo.Length != 11)
				return false;
			int sum = 0;
			for (int i = 0; i < 11; i++)
			{
				char c = vatRegNo[i];
				if (c < '0' || c > '9')
					return false;
				int digit = c - '0';
				if (i == 10)
					return (10 - sum % 10) % 10 == digit;
				if (i % 2 == 1)
				{
					digit *= 2;
					if (digit > 9)
						digit -= 9;
				}
				sum += digit;
			}
			return false;
		}

		/// <summary>
		/// Controlla il carattere di controllo del codice fiscale (16 caratteri; 11 cifre per i soggetti diversi dalle persone fisiche)
		/// </summary>
		public static bool CheckFiscalCodeCheckSum(string fiscalCode)
		{
			if (fiscalCode == null)
				return false;
			string code = fiscalCode.ToUpperInvariant();
			if (code.Length == 11)
				return CheckVATRegNo(code);
			if (code.Length != 16)
				return false;
			for (int i = 0; i < 16; i++)
			{
				if (!(code[i] >= 'A' && code[i] <= 'Z') && !(code[i] >= '0' && code[i] <= '9'))
					return false;
			}
			return ControlChar(code) == code[15];
		}

		/// <summary>
		/// Controlla che il codice fiscale corrisponda a cognome, nome, data e comune di nascita e sesso della persona
		/// (anche in caso di omocodia). I dati non valorizzati non sono controllati.
		/// </summary>
		public static bool CheckFiscalCodeConsistency(PhysicalPerson person, string fiscalCode)
		{
			if (person == null || fiscalCode == null || fiscalCode.Length != 16)
				return false;
			string code = RemoveOmocodia(fiscalCode.ToUpperInvariant());

			if (person.FamilyName != null && code.Substring(0, 3) != FamilyNameCode(person.FamilyName))
				return false;
			if (person.FirstName != null && code.Substring(3, 3) != FirstNameCode(person.FirstName))
				return false;
			if (!person.BirthDate.IsNull)
			{
				if (code.Substring(6, 2) != (person.BirthDate.Year % 100).ToString("00"))
					return false;
				if (code[8] != MonthLetters[person.BirthDate.Month - 1])
					return false;
				int day;
				if (!int.TryParse(code.Substring(9, 2), out day))
					return false;
				int birthDay = person.BirthDate.Day;
				if (person.Sex == PhysicalPersonSex.Male && day != birthDay)
					return false;
				if (person.Sex == PhysicalPersonSex.Female && day != birthDay + 40)
					return false;
				if (person.Sex == PhysicalPersonSex.UnKnown && day != birthDay && day != birthDay + 40)
					return false;
			}
			else if (person.Sex != PhysicalPersonSex.UnKnown)
			{
				int day;
				if (!int.TryParse(code.Substring(9, 2), out day))
					return false;
				if ((person.Sex == PhysicalPersonSex.Female) != (day > 40))
					return false;
			}
			if (!string.IsNullOrEmpty(person.BirthCityCode) && code.Substring(11, 4) != person.BirthCityCode.ToUpperInvariant())
				return false;
			return true;
		}

		private static char ControlChar(string code)
		{
			int sum = 0;
			for (int i = 0; i < 15; i++)
			{
				char c = code[i];
				int index = c >= '0' && c <= '9' ? c - '0' : c - 'A';
				sum += (i % 2 == 0) ? OddValues[index] : index;
			}
			return (char)('A' + sum % 26);
		}

		// Le cifre sostituite da lettere per omocodia (posizioni 7, 8, 10, 11, 13, 14, 15) tornano cifre
		private static string RemoveOmocodia(string code)
		{
			char[] chars = code.ToCharArray();
			foreach (int i in new int[] { 6, 7, 9, 10, 12, 13, 14 })
			{
				int digit = OmocodiaLetters.IndexOf(chars[i]);
				if (digit >= 0)
					chars[i] = (char)('0' + digit);
			}
			return new string(chars);
		}

		private static string FamilyNameCode(string familyName)
		{
			string consonants, vowels;
			SplitLetters(familyName, out consonants, out vowels);
			return (consonants + vowels + "XXX").Substring(0, 3);
		}

		private static string FirstNameCode(string firstName)
		{
			string consonants, vowels;
			SplitLetters(firstName, out consonants, out vowels);
			if (consonants.Length >= 4)
				return new string(new char[] { consonants[0], consonants[2], consonants[3] });
			return (consonants + vowels + "XXX").Substring(0, 3);
		}

		private static void SplitLetters(string name, out string consonants, out string vowels)
		{
			StringBuilder cons = new StringBuilder();
			StringBuilder vows = new StringBuilder();
			foreach (char c in name.Normalize(NormalizationForm.FormD).ToUpperInvariant())
			{
				if (c < 'A' || c > 'Z')
					continue;
				if ("AEIOU".IndexOf(c) >= 0)
					vows.Append(c);
				else
					cons.Append(c);
			}
			consonants = cons.ToString();
			vowels = vows.ToString();
		}
	}
}
