/*
 * Maps the fixed-width B record of a telematic supply file onto a list of typed field objects,
 * each with a 1-based start column and width given by the constants. The constructor registers the
 * field objects with the base collection. ToString renders them with the record-type letter in
 * front. For reading, an Open overload creates the record stream and the ASCII encoding, and a
 * MoveNext overload then consumes one record: the parameterless and type-filtered forms decode it
 * into the fields through Fill, and the out-parameter form returns the raw bytes and record type.
 * Reaching the end, or any exception while advancing, closes the stream.
 */
#region Using directives

using System;
using System.IO;
using System.Text;
using System.Globalization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Environment;

using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.TelematicSPFile;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class SPFileRecB : TelematicFileFields
	{
		#region Constants

		/// <summary>
		/// Exact pattern for the eight-character date slices in Fill: two-digit day, two-digit
		/// month, four-digit year, with no separators.
		/// </summary>
		private const string dateFormat = "ddMMyyyy";

		/// <summary>
		/// Prepended by ToString, so it occupies column 1, ahead of the first field constant, which
		/// starts at column 2.
		/// </summary>
		public const string RecType = "B";
		public const int RecordLength = 1900;

		public const int recTypePos = 2;
		public const int recTypeLength = 16;

		/// <summary>
		/// Each Pos constant is a 1-based column and each Length a width in characters; Fill
		/// subtracts 1 from a Pos to get the zero-based byte index.
		/// </summary>
		public const int obligatedSubjectFiscalCodePos = 2;
		public const int obligatedSubjectFiscalCodeLength = 16;

		/// <summary>
		/// Consecutive positions chain as previous Pos plus previous Length, e.g. 2 + 16 = 18 here
		/// and 18 + 8 = 26 for userSpace1.
		/// </summary>
		public const int progressiveNumberPos = 18;
		public const int progressiveNumberLength = 8;

		public const int userSpace1Pos = 26;
		public const int userSpace1Length = 3;

		public const int filler1Pos = 29;
		public const int filler1Length = 25;

		public const int userSpace2Pos = 54;
		public const int userSpace2Length = 20;

		public const int softwareFactoryIDPos = 74;
		public const int softwareFactoryIDLength = 16;

		public const int correctiveComunicationPos = 90;
		public const int correctiveComunicationLength = 1;

		public const int integrativeComunicationPos = 91;
		public const int integrativeComunicationLength = 1;

		public const int cancellationComunicationPos = 92;
		public const int cancellationComunicationLength = 1;

		public const int protocolNumberPos = 93;
		public const int protocolNumberLength = 17;

		public const int ProtocolDocNumberPos = 110;
		public const int ProtocolDocNumberLength = 6;

		public const int aggregatesDataPos = 116;
		public const int aggregatesDataLength = 1;

		public const int analyticalDataPos = 117;
		public const int analyticalDataLength = 1;

		public const int faRowsPos = 118;
		public const int faRowsLength = 1;

		public const int saRowsPos = 119;
		public const int saRowsLength = 1;

		public const int blRowsPos = 120;
		public const int blRowsLength = 1;

		public const int feRowsPos = 121;
		public const int feRowsLength = 1;

		public const int frRowsPos = 122;
		public const int frRowsLength = 1;

		public const int neRowsPos = 123;
		public const int neRowsLength = 1;

		public const int nrRowsPos = 124;
		public const int nrRowsLength = 1;

		public const int dfRowsPos = 125;
		public const int dfRowsLength = 1;

		public const int fnRowsPos = 126;
		public const int fnRowsLength = 1;

		public const int seRowsPos = 127;
		public const int seRowsLength = 1;

		public const int tuRowsPos = 128;
		public const int tuRowsLength = 1;

		public const int taRowsPos = 129;
		public const int taRowsLength = 1;

		public const int vatRegNumberPos = 130;
		public const int vatRegNumberLength = 11;

		public const int atecoCodePos = 141;
		public const int atecoCodeLength = 6;

		public const int phoneNumberPos = 147;
		public const int phoneNumberLength = 12;

		public const int faxNumberPos = 159;
		public const int faxNumberLength = 12;

		public const int eMailPos = 171;
		public const int eMailLength = 50;

		public const int surnamePos = 221;
		public const int surnameLength = 24;

		public const int namePos = 245;
		public const int nameLength = 20;

		public const int birthSexPos = 265;
		public const int birthSexLength = 1;

		public const int birthDatePos = 266;
		public const int birthDateLength = 8;

		public const int birthCityOrForeignCountryPos = 274;
		public const int birthCityOrForeignCountryLength = 40;

		public const int birthProvicePos = 314;
		public const int birthProviceLength = 2;

		public const int familyNamePos = 316;
		public const int familyNameLength = 60;

		public const int yearPos = 376;
		public const int yearLength = 4;

		public const int monthPos = 380;
		public const int monthLength = 2;

		public const int subscriberFiscalCodePos = 382;
		public const int subscriberFiscalCodeLength = 16;

		public const int positionCodePos = 398;
		public const int positionCodeLength = 2;

		public const int procStartDatePos = 400;
		public const int procStartDateLength = 8;

		public const int procEndDatePos = 408;
		public const int procEndDateLength = 8;

		public const int subscriberFamilyNamePos = 416;
		public const int subscriberFamilyNameLength = 24;

		public const int subscriberFirstNamePos = 440;
		public const int subscriberFirstNameLength = 20;

		public const int subscriberBirthSexPos = 460;
		public const int subscriberBirthSexLength = 1;

		public const int subscriberBirthDatePos = 461;
		public const int subscriberBirthDateLength = 8;

		public const int subscriberBirthCityPos = 469;
		public const int subscriberBirthCityLength = 40;

		public const int subscriberBirthProvincePos = 509;
		public const int subscriberBirthProvinceLength = 2;

		public const int subscriberCompanyNamePos = 511;
		public const int subscriberCompanyNameLength = 60;

		/// <summary>
		/// Fill reads this 16-character slice at zero-based index 534, so bytes 534 to 549 of the
		/// record.
		/// </summary>
		public const int intermediaryFiscalCodePos = 535;
		public const int intermediaryFiscalCodeLength = 16;

		public const int cafNumberPos = 551;
		public const int cafNumberLength = 5;

		public const int commitmentTypePos = 556;
		public const int commitmentTypeLength = 1;

		public const int filler2Pos = 557;
		public const int filler2Length = 1;

		public const int commitmentDatePos = 558;
		public const int commitmentDateLength = 8;

		public const int filler3Pos = 566;
		public const int filler3Length = 1258;

		public const int telematicServiceSpacePos = 1860;
		public const int telematicServiceSpaceLength = 20;

		public const int filler4Pos = 1880;
		public const int filler4Length = 18;
		#endregion

		#region Private member variables

		// registro di tipo B
		private TelematicFileFiscalCode obligatedSubjectFiscalCode; 
		/// <summary>
		/// Field objects for the record; the constructor creates each one and hands it to the base
		/// collection, and Fill overwrites the values of a subset of them.
		/// </summary>
		private TelematicFileNumericFixedField progressiveNumber;
		private TelematicFileAlfanumericField userSpace1;
		private TelematicFileFillerField filler1;
		private TelematicFileAlfanumericField userSpace2;
		private TelematicFileAlfanumericField softwareFactoryID;
		private TelematicFileAlfanumericField correctiveComunication;
		private TelematicFileAlfanumericField integrativeComunication;
		private TelematicFileAlfanumericField cancellationComunication;
		private TelematicFileAlfanumericField protocolNumber;
		private TelematicFileNumericFixedField protocolDocNumber;
		private TelematicFileAlfanumericField aggregatesData;
		private TelematicFileAlfanumericField analyticalData;
		private TelematicFileAlfanumericField faRows;
		private TelematicFileAlfanumericField saRows;
		private TelematicFileAlfanumericField blRows;
		private TelematicFileAlfanumericField feRows;
		private TelematicFileAlfanumericField frRows;
		private TelematicFileAlfanumericField neRows;
		private TelematicFileAlfanumericField nrRows;
		private TelematicFileAlfanumericField dfRows;
		private TelematicFileAlfanumericField fnRows;
		private TelematicFileAlfanumericField seRows;
		private TelematicFileAlfanumericField tuRows;
		private TelematicFileAlfanumericField taRows;
		private TelematicFileRegNumber vatRegNumber;
		private TelematicFileAlfanumericField atecoCode;
		private TelematicFileAlfanumericField phoneNumber;
		private TelematicFileAlfanumericField faxNumber;
		private TelematicFileAlfanumericField eMail;
		private TelematicFileAlfanumericField surname;
		private TelematicFileAlfanumericField name;
		private TelematicFileAlfanumericField birthSex;
		private TelematicFileDateField birthDate;
		private TelematicFileAlfanumericField birthCityOrForeignCountry;
		private TelematicFileAlfanumericField birthProvice;
		private TelematicFileAlfanumericField familyName;
		private TelematicFileNumericField year;
		private TelematicFileAlfanumericField month;
		private TelematicFileFiscalCode subscriberFiscalCode;
		private TelematicFileNumericFixedField positionCode;
		private TelematicFileDateField procStartDate;
		private TelematicFileDateField procEndDate;
		private TelematicFileAlfanumericField subscriberFamilyName;
		private TelematicFileAlfanumericField subscriberFirstName;
		private TelematicFileAlfanumericField subscriberBirthSex;
		private TelematicFileDateField subscriberBirthDate;
		private TelematicFileAlfanumericField subscriberBirthCity;
		private TelematicFileAlfanumericField subscriberBirthProvince;
		private TelematicFileAlfanumericField subscriberCompanyName;
		private TelematicFileFiscalCode intermediaryFiscalCode;
		private TelematicFileNumericFixedField cafNumber;
		private TelematicFileNumericFixedField commitmentType;
		private TelematicFileFillerField filler2;
		private TelematicFileDateField commitmentDate;
		private TelematicFileFillerField filler3;
		private TelematicFileAlfanumericField telematicServiceSpace; 
		private TelematicFileFillerField filler4;
		/// <summary>
		/// Single-character field added last by the constructor with "A" passed to AddAlfanumeric;
		/// Fill does not assign it.
		/// </summary>
		private TelematicFileAlfanumericField crc;     

		/// <summary>
		/// Set to SPFileRecType.B by the constructor.
		/// </summary>
		private SPFileRecType recType;
		/// <summary>
		/// Created by the constructor, then replaced by a new instance on every Open call; every
		/// MoveNext overload reads through it.
		/// </summary>
		private TelematicSPFileStream telematicFileStream;
		/// <summary>
		/// Holds the result returned by the stream's Open in the latest Open call.
		/// </summary>
		private bool fileOpened = false;
		
		/// <summary>
		/// Null until one of the Open overloads runs, and the parameterless and type-filtered
		/// MoveNext overloads pass it straight into Fill, so an Open call must come first.
		/// </summary>
		private ASCIIEncoding encoding;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates the field objects in ascending column order, from the fiscal code at column 2
		/// through the fillers to the crc character. New fields should keep that order.
		/// </summary>
		public SPFileRecB()
		{
			// Fiscal-code, registration-number and most date fields are built directly and passed
			// to Add instead of going through an Add helper, and they take no width here.
			obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
			Add(obligatedSubjectFiscalCode);

			// Width 8 comes from progressiveNumberLength; the second argument 1 is passed only for
			// this field.
			progressiveNumber = AddFixedNumeric(progressiveNumberLength, 1);

			userSpace1 = AddAlfanumeric(userSpace1Length);

			filler1 = AddFiller(filler1Length);

			userSpace2 = AddAlfanumeric(userSpace2Length);

			softwareFactoryID = AddAlfanumeric(softwareFactoryIDLength);

			correctiveComunication = AddAlfanumeric(correctiveComunicationLength);

			integrativeComunication = AddAlfanumeric(integrativeComunicationLength);

			cancellationComunication = AddAlfanumeric(cancellationComunicationLength);

			protocolNumber = AddAlfanumeric(protocolNumberLength);

			// The constant name starts with a capital letter, unlike the others, but it is used
			// like any other width.
			protocolDocNumber = AddFixedNumeric(ProtocolDocNumberLength);

			aggregatesData = AddAlfanumeric(aggregatesDataLength);

			analyticalData = AddAlfanumeric(analyticalDataLength);

			faRows = AddAlfanumeric(faRowsLength);

			saRows = AddAlfanumeric(saRowsLength);

			blRows = AddAlfanumeric(blRowsLength);

			feRows = AddAlfanumeric(feRowsLength);

			frRows = AddAlfanumeric(frRowsLength);

			neRows = AddAlfanumeric(neRowsLength);

			nrRows = AddAlfanumeric(nrRowsLength);

			dfRows = AddAlfanumeric(dfRowsLength);

			fnRows = AddAlfanumeric(fnRowsLength);

			seRows = AddAlfanumeric(seRowsLength);

			tuRows = AddAlfanumeric(tuRowsLength);

			taRows = AddAlfanumeric(taRowsLength);

			vatRegNumber = new TelematicFileRegNumber();
            Add(vatRegNumber);

            atecoCode = AddAlfanumeric(atecoCodeLength);

			phoneNumber = AddAlfanumeric(phoneNumberLength);

			faxNumber = AddAlfanumeric(faxNumberLength);

			eMail = AddAlfanumeric(eMailLength);

			surname = AddAlfanumeric(surnameLength);

			name = AddAlfanumeric(nameLength);

			birthSex = AddAlfanumeric(birthSexLength);

			birthDate = new TelematicFileDateField();
            Add(birthDate);

            birthCityOrForeignCountry = AddAlfanumeric(birthCityOrForeignCountryLength);

			birthProvice = AddAlfanumeric(birthProviceLength);

			familyName = AddAlfanumeric(familyNameLength);

			// Built as a numeric field, while month is alphanumeric; Fill assigns the year only
			// after its slice parses as an integer.
			year = AddNumeric(yearLength);

			month = AddAlfanumeric(monthLength);

            subscriberFiscalCode = new TelematicFileFiscalCode();
			Add(subscriberFiscalCode);

            positionCode = AddFixedNumeric(positionCodeLength);
			
            procStartDate = new TelematicFileDateField();
			Add(procStartDate);

            procEndDate = new TelematicFileDateField();
			Add(procEndDate);

			subscriberFamilyName = AddAlfanumeric(subscriberFamilyNameLength);
			
			subscriberFirstName = AddAlfanumeric(subscriberFirstNameLength);

			subscriberBirthSex = AddAlfanumeric(subscriberBirthSexLength);
			
			subscriberBirthDate = new TelematicFileDateField();
			Add(subscriberBirthDate);

			subscriberBirthCity = AddAlfanumeric(subscriberBirthCityLength);
			
			subscriberBirthProvince = AddAlfanumeric(subscriberBirthProvinceLength);

			subscriberCompanyName = AddAlfanumeric(subscriberCompanyNameLength);
			
			intermediaryFiscalCode = new TelematicFileFiscalCode();
			Add(intermediaryFiscalCode);			

			cafNumber = AddFixedNumeric(cafNumberLength);

			commitmentType = AddFixedNumeric(commitmentTypeLength);

			filler2 = AddFiller(filler2Length);			

			// The commitment date is the only date created through the AddDate helper rather than
			// by direct construction and Add.
			commitmentDate = AddDate();

			filler3 = AddFiller(filler3Length);

			telematicServiceSpace = AddAlfanumeric(telematicServiceSpaceLength);

			filler4 = AddFiller(filler4Length);

			// Added after filler4 as the last field of the record.
			crc = AddAlfanumeric(1, "A");

			// The stream created here is replaced by whichever Open overload is called later.
			recType = SPFileRecType.B;
			telematicFileStream = new TelematicSPFileStream();
        }

		/// <summary>
		/// Prepares the record for reading: it builds a fresh stream and the ASCII encoding that
		/// Fill needs, then opens the file with the requested access.
		/// </summary>
		public bool Open(string file, FileAccess fileAccess)
		{
			telematicFileStream = new TelematicSPFileStream();
			encoding = new ASCIIEncoding();

			// The return value of the stream's Open is both stored in fileOpened and returned, so
			// a false result leaves the new, unopened stream in place.
			fileOpened = telematicFileStream.Open(file, fileAccess);

			return fileOpened;		
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Builds the text form of the record from the base class rendering of the fields.
			string s;

			s = base.ToString();
			// The record-type letter is added in front, so the result begins with "B" followed by
			// the field text starting at column 2.
			s = RecType + s;
			// The whole line, including alphanumeric values such as names and e-mail, is
			// upper-cased with the current culture's rules.
			s = s.ToUpper();

			return s;
		}

		/// <summary>
		/// Same as the two-argument Open, but it also returns the encoding it created, so a caller
		/// using the raw MoveNext overload can decode the returned buffers by calling Fill itself.
		/// </summary>
		public bool Open(string file, FileAccess fileAccess, out ASCIIEncoding encoding)
		{
			telematicFileStream = new TelematicSPFileStream();
			encoding = new ASCIIEncoding();
			// Stored in the field as well, so the parameterless and type-filtered MoveNext
			// overloads work after this overload too.
			this.encoding = encoding;

			fileOpened = telematicFileStream.Open(file, fileAccess);

			return fileOpened;		
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Closes the underlying stream; the MoveNext overloads also call this when input ends or
		/// an exception occurs.
		/// </summary>
		public void Close()
		{
			if (telematicFileStream != null)
				telematicFileStream.Close();
		}

		/// <summary>
		/// Advances one record and returns its bytes and type without decoding them into this
		/// object's fields. When the stream has no more records, it returns false with bufferRec
		/// null and the type None.
		/// </summary>
		public bool MoveNext(out byte[] bufferRec, out SPFileRecType spFileRecType)
		{
			bool moved = false;

			bufferRec = null;
			spFileRecType = SPFileRecType.None;			
			
			try
			{
				// The body always breaks after the first record, so the loop runs at most once and
				// each call consumes exactly one record.
				while (telematicFileStream.MoveNext())
				{
					spFileRecType = telematicFileStream.SPFileRecType;					
					bufferRec = telematicFileStream.Current;
					moved = true;
					
					if (moved)
						break;
				}
				
				// On end of input the stream is closed here, so the caller does not need to call
				// Close after a false result.
				if (!moved)
					Close();			
			}
			catch
			{
				// Any exception from the stream closes it first, and the bare throw then passes
				// the original exception and stack trace to the caller.
				Close();
				throw;
			}

			return moved;
		}

		/// <summary>
		/// Advances one record and decodes it into the fields through Fill, using the encoding set
		/// by Open. It returns false and closes the stream when no record is left.
		/// </summary>
		public bool MoveNext()
		{
			bool moved = false;			

			try
			{
				while (telematicFileStream.MoveNext())
				{					
					byte[] buffer = telematicFileStream.Current;				
					// Every record is decoded as a B record whatever its type, because this
					// overload does no type check.
					Fill(ref buffer, encoding);
					moved = true;
					
					if (moved)
						break;
				}
				
				if (!moved)
					Close();			
			}
			catch
			{
				Close();
				throw;
			}

			return moved;
		}

		/// <summary>
		/// Skips records until the stream reports a record type equal to recType, then decodes that
		/// record into the fields and stops.
		/// </summary>
		public bool MoveNext(string recType)
		{
			bool moved = false;			

			try
			{
				while (telematicFileStream.MoveNext())
				{					
					byte[] buffer = telematicFileStream.Current;				
					
					// Records of other types are read and left undecoded, so only the matching
					// record changes the field values.
					if (telematicFileStream.RecType == recType)
					{
						Fill(ref buffer, encoding);
						moved = true;
						break;						
					}

					moved = true;
				}
				
				if (!moved)
					Close();			
			}
			catch
			{
				// As in the other overloads, an exception closes the stream before it is rethrown.
				Close();
				throw;
			}

			return moved;
		}

		/// <summary>
		/// Copies slices of a raw record into the field values, decoding each slice as ASCII, where
		/// bytes above 127 become '?'. The buffer must hold at least 570 bytes, since the farthest
		/// slice is the company name at index 510 with width 60. Numeric and date fields are set
		/// only when their slice parses, so blank or malformed slices leave the previous value.
		/// Fields not listed here, such as the progressive number, the position code and the
		/// procedure dates, keep whatever they held before.
		/// </summary>
		public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding)
		{
			// The index is Pos - 1: for the fiscal code, column 2 becomes index 1, and 16 bytes
			// are read from index 1 to 16.
			ObligatedSubjectFiscalCode.Value = encoding.GetString(bufferRec, obligatedSubjectFiscalCodePos - 1, obligatedSubjectFiscalCodeLength);
			SoftwareFactoryID.Value = encoding.GetString(bufferRec, softwareFactoryIDPos - 1, softwareFactoryIDLength);
			
			CorrectiveComunication.Value = encoding.GetString(bufferRec, correctiveComunicationPos - 1, correctiveComunicationLength);
			// Here the index is the preceding one-character field's Pos. That equals this field's
			// Pos - 1: correctiveComunicationPos 90 is integrativeComunicationPos 91 minus 1. The
			// same pattern is used for several later slices.
			IntegrativeComunication.Value = encoding.GetString(bufferRec, correctiveComunicationPos, integrativeComunicationLength);
			CancellationComunication.Value = encoding.GetString(bufferRec, integrativeComunicationPos, cancellationComunicationLength);

			AggregatesData.Value = encoding.GetString(bufferRec, aggregatesDataPos - 1, aggregatesDataLength);
			AnalyticalData.Value = encoding.GetString(bufferRec, aggregatesDataPos, analyticalDataLength);

			ProtocolNumber.Value = encoding.GetString(bufferRec, cancellationComunicationPos, protocolNumberLength);

			int intValue;
			// int.TryParse rejects an all-blank slice such as six spaces, so ProtocolDocNumber
			// keeps its old value. For digits the same slice text, not the parsed integer, is
			// stored.
			if(int.TryParse(encoding.GetString(bufferRec, ProtocolDocNumberPos-1, ProtocolDocNumberLength), out intValue))
				ProtocolDocNumber.Value = encoding.GetString(bufferRec, ProtocolDocNumberPos-1, ProtocolDocNumberLength);            

			// taRowsPos 129 equals vatRegNumberPos 130 minus 1, so the 11-character slice starts
			// at zero-based index 129.
			VatRegNumber.Value = encoding.GetString(bufferRec, taRowsPos, vatRegNumberLength);
			AtecoCode.Value = encoding.GetString(bufferRec, atecoCodePos-1, atecoCodeLength);
	
			EMail.Value = encoding.GetString(bufferRec, eMailPos-1, eMailLength);
			Surname.Value = encoding.GetString(bufferRec, surnamePos-1, surnameLength);
			Name.Value = encoding.GetString(bufferRec, namePos-1, nameLength);
			BirthSex.Value = encoding.GetString(bufferRec, birthSexPos-1, birthSexLength);

			// birthSexPos 265 is birthDatePos 266 minus 1, giving index 265 for the
			// eight-character date.
			string birthDateString = encoding.GetString(bufferRec, birthSexPos, birthDateLength);
			DateTime birthDateValue;
			// The exact ddMMyyyy format with no styles means any space or separator in the eight
			// characters makes the parse fail, and BirthDate is then left unchanged. On success
			// the parsed DateTime is wrapped in an AlrilixDate.
			if (DateTime.TryParseExact(birthDateString, dateFormat, DateTimeFormatInfo.CurrentInfo,
				DateTimeStyles.None, out birthDateValue))
				BirthDate.Value = new AlrilixDate(birthDateValue);

			BirthCityOrForeignCountry.Value = encoding.GetString(bufferRec, birthCityOrForeignCountryPos-1, birthCityOrForeignCountryLength);
			BirthProvice.Value = encoding.GetString(bufferRec, birthProvicePos-1, birthProviceLength);

			PhoneNumber.Value = encoding.GetString(bufferRec, phoneNumberPos-1, phoneNumberLength);
			FaxNumber.Value = encoding.GetString(bufferRec, faxNumberPos-1, faxNumberLength);	
			      	
			SubscriberFiscalCode.Value = encoding.GetString(bufferRec, subscriberFiscalCodePos-1, subscriberFiscalCodeLength);
			SubscriberFamilyName.Value = encoding.GetString(bufferRec, subscriberFamilyNamePos-1, subscriberFamilyNameLength);
			SubscriberFirstName.Value = encoding.GetString(bufferRec, subscriberFirstNamePos-1, subscriberFirstNameLength);
			SubscriberBirthSex.Value = encoding.GetString(bufferRec, subscriberBirthSexPos-1, subscriberBirthSexLength);
			SubscriberBirthCity.Value = encoding.GetString(bufferRec, subscriberBirthCityPos-1, subscriberBirthCityLength);
			SubscriberBirthProvince.Value = encoding.GetString(bufferRec, subscriberBirthProvincePos-1, subscriberBirthProvinceLength);
			FamilyName.Value = encoding.GetString(bufferRec, familyNamePos-1, familyNameLength);
			SubscriberCompanyName.Value = encoding.GetString(bufferRec, subscriberCompanyNamePos-1, subscriberCompanyNameLength);

			// Year is set from the four-character slice only when it parses as an integer. Month
			// is taken as raw text without any check.
			if(int.TryParse(encoding.GetString(bufferRec, yearPos-1, yearLength), out intValue))
				Year.Value = encoding.GetString(bufferRec, yearPos-1, yearLength);
			Month.Value = encoding.GetString(bufferRec, monthPos-1, monthLength);

			// The thirteen one-character flags are each read at the previous flag's Pos, which is
			// their own Pos minus 1, e.g. analyticalDataPos 117 for faRows at column 118.
			FARows.Value = encoding.GetString(bufferRec, analyticalDataPos, analyticalDataLength);
			SARows.Value = encoding.GetString(bufferRec, faRowsPos, faRowsLength);
			BLRows.Value = encoding.GetString(bufferRec, saRowsPos, saRowsLength);
			FERows.Value = encoding.GetString(bufferRec, blRowsPos, blRowsLength);
			FRRows.Value = encoding.GetString(bufferRec, feRowsPos, feRowsLength);			
			// The assignments are not in column order, but each offset still belongs to its own
			// field: nrRowsPos 124 is dfRowsPos 125 minus 1.
			DFRows.Value = encoding.GetString(bufferRec, nrRowsPos, nrRowsLength);
			NERows.Value = encoding.GetString(bufferRec, frRowsPos, frRowsLength);
			NRRows.Value = encoding.GetString(bufferRec, neRowsPos, neRowsLength);
			FNRows.Value = encoding.GetString(bufferRec, dfRowsPos, dfRowsLength);
			SERows.Value = encoding.GetString(bufferRec, fnRowsPos, fnRowsLength);
			TURows.Value = encoding.GetString(bufferRec, seRowsPos, seRowsLength);
			TARows.Value = encoding.GetString(bufferRec, tuRowsPos, tuRowsLength);

			// The CAF number and commitment type follow the same rule as the other numeric fields:
			// they are stored only when their slice parses as an integer.
			IntermediaryFiscalCode.Value = encoding.GetString(bufferRec, intermediaryFiscalCodePos-1, intermediaryFiscalCodeLength);
			if (int.TryParse(encoding.GetString(bufferRec, cafNumberPos-1, cafNumberLength), out intValue))
				CAFNumber.Value = encoding.GetString(bufferRec, cafNumberPos-1, cafNumberLength);

			if (int.TryParse(encoding.GetString(bufferRec, commitmentTypePos-1, commitmentTypeLength), out intValue))
				CommitmentType.Value = encoding.GetString(bufferRec, commitmentTypePos-1, commitmentTypeLength);
			
			// filler2Pos 557 equals commitmentDatePos 558 minus 1, so the date is read from index
			// 557. It is parsed with the same exact format as the birth date and left unchanged on
			// failure.
			string commitmentDateString = encoding.GetString(bufferRec, filler2Pos, commitmentDateLength);
			DateTime commitmentDateValue;
			if (DateTime.TryParseExact(commitmentDateString, dateFormat, DateTimeFormatInfo.CurrentInfo,
				DateTimeStyles.None, out commitmentDateValue))
				CommitmentDate.Value = new AlrilixDate(commitmentDateValue);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// The properties expose the field objects themselves rather than copies of their values,
		/// so callers read or set Value on the same instances that Fill and ToString use.
		/// </summary>
		public TelematicFileFiscalCode ObligatedSubjectFiscalCode
		{
			get	{ return obligatedSubjectFiscalCode; }	
		}

		public TelematicFileNumericFixedField ProgressiveNumber
		{
			get	{ return progressiveNumber; }	
		}

		public TelematicFileAlfanumericField UserSpace1
		{
			get { return userSpace1; }	
		}

		public TelematicFileFillerField Filler1
		{
			get { return filler1; }	
		}

		public TelematicFileAlfanumericField UserSpace2
		{
			get { return userSpace2; }	
		}

		public TelematicFileAlfanumericField SoftwareFactoryID
		{
			get { return softwareFactoryID; }	
		}

		public TelematicFileAlfanumericField CorrectiveComunication
		{
			get { return correctiveComunication; }	
		}

		public TelematicFileAlfanumericField IntegrativeComunication
		{
			get { return integrativeComunication; }	
		}

		public TelematicFileAlfanumericField CancellationComunication
		{
			get { return cancellationComunication; }	
		}

		public TelematicFileAlfanumericField ProtocolNumber
		{
			get { return protocolNumber; }	
		}

		public TelematicFileNumericFixedField ProtocolDocNumber
		{
			get { return protocolDocNumber; }	
		}

		public TelematicFileAlfanumericField AggregatesData
		{
			get { return aggregatesData; }	
		}

		public TelematicFileAlfanumericField AnalyticalData
		{
			get { return analyticalData; }	
		}

		public TelematicFileRegNumber VatRegNumber
		{
			get {return vatRegNumber; }
		}

		public TelematicFileAlfanumericField AtecoCode
		{
			get { return atecoCode; }	
		}

		public TelematicFileAlfanumericField PhoneNumber
		{
			get { return phoneNumber; }	
		}

		public TelematicFileAlfanumericField FaxNumber
		{
			get { return faxNumber; }	
		}

		public TelematicFileAlfanumericField EMail
		{
			get { return eMail; }	
		}

		public TelematicFileAlfanumericField Surname
		{
			get { return surname; }	
		}

		public TelematicFileAlfanumericField Name
		{
			get { return name; }	
		}

		public TelematicFileAlfanumericField BirthSex
		{
			get { return birthSex; }	
		}

		public TelematicFileDateField BirthDate
		{
			get { return birthDate; }	
		}

		public TelematicFileAlfanumericField BirthCityOrForeignCountry
		{
			get { return birthCityOrForeignCountry; }	
		}

		public TelematicFileAlfanumericField BirthProvice
		{
			get { return birthProvice; }	
		}

		public TelematicFileAlfanumericField FamilyName
		{
			get { return familyName; }	
		}

		/// <summary>
		/// Assigned by Fill only when its four-character slice parses as an integer.
		/// </summary>
		public TelematicFileNumericField Year
		{
			get { return year; }	
		}

		public TelematicFileAlfanumericField Month
		{
			get { return month; }	
		}

		public TelematicFileAlfanumericField FARows
		{
			get { return faRows; }	
		}

		public TelematicFileAlfanumericField SARows
		{
			get { return saRows; }	
		}

		public TelematicFileAlfanumericField BLRows
		{
			get { return blRows; }	
		}

		public TelematicFileAlfanumericField FERows
		{
			get { return feRows; }	
		}

		public TelematicFileAlfanumericField FRRows
		{
			get { return frRows; }	
		}

		public TelematicFileAlfanumericField DFRows
		{
			get { return dfRows; }	
		}

		public TelematicFileAlfanumericField NERows
		{
			get { return neRows; }	
		}

		public TelematicFileAlfanumericField NRRows
		{
			get { return nrRows; }	
		}

		public TelematicFileAlfanumericField FNRows
		{
			get { return fnRows; }	
		}

		public TelematicFileAlfanumericField SERows
		{
			get { return seRows; }	
		}

		public TelematicFileAlfanumericField TURows
		{
			get { return tuRows; }	
		}

		public TelematicFileAlfanumericField TARows
		{
			get { return taRows; }	
		}

		public TelematicFileFiscalCode SubscriberFiscalCode
		{
			get { return subscriberFiscalCode; }	
		}

		public TelematicFileNumericFixedField PositionCode
		{
			get	{ return positionCode; }	
		}

		public TelematicFileDateField ProcStartDate
		{
			get { return procStartDate; }	
		}

		public TelematicFileDateField ProcEndDate
		{
			get { return procEndDate; }	
		}

		public TelematicFileAlfanumericField SubscriberFamilyName
		{
			get { return subscriberFamilyName; }	
		}

		public TelematicFileAlfanumericField SubscriberFirstName
		{
			get { return subscriberFirstName; }	
		}

		public TelematicFileAlfanumericField SubscriberBirthSex
		{
			get { return subscriberBirthSex; }	
		}

		public TelematicFileDateField SubscriberBirthDate
		{
			get { return subscriberBirthDate; }	
		}

		public TelematicFileAlfanumericField SubscriberBirthCity
		{
			get { return subscriberBirthCity; }	
		}

		public TelematicFileAlfanumericField SubscriberBirthProvince
		{
			get { return subscriberBirthProvince; }	
		}

		public TelematicFileAlfanumericField SubscriberCompanyName
		{
			get { return subscriberCompanyName; }	
		}

		public TelematicFileFiscalCode IntermediaryFiscalCode
		{
			get { return intermediaryFiscalCode; }	
		}

		/// <summary>
		/// Like CommitmentType, assigned by Fill only when its slice is numeric.
		/// </summary>
		public TelematicFileNumericFixedField CAFNumber
		{
			get	{ return cafNumber; }	
		}

		public TelematicFileNumericFixedField CommitmentType
		{
			get { return commitmentType; }	
		}

		public TelematicFileFillerField Filler2
		{
			get	{ return filler2; }	
		}

		public TelematicFileDateField CommitmentDate
		{
			get { return commitmentDate; }	
		}
		
		public TelematicFileFillerField Filler3
		{
			get { return filler3; }	
		}

		/// <summary>
		/// Exposes the final single-character field that the constructor adds after filler4.
		/// </summary>
		public TelematicFileAlfanumericField Crc
		{
			get { return crc; }
		}

		#endregion
	}
}
