/*
 * Builds the type E record with the single-filler layout of the D variants: the base renders the
 * fiscal code, progressive module, filler and software identifier. ToString then prefixes E, pads
 * with spaces to 1898 characters, ends with the crc value and upper-cases the result.
 */
using System;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
	{

	public class SPFileRecE : TelematicFileSubjectsRec
		{
		#region FIELDS

			public const int RecordLength = 1900;
			public const int CRLFSize = 2;

			TelematicFileFiscalCode obligatedSubjectFiscalCode;
			TelematicFileNumericFixedField progressiveModule;
			TelematicFileFillerField filler1;
			TelematicFileAlfanumericField softwareFactoryID;
			TelematicFileAlfanumericField crc;

		#endregion  // FIELDS

		#region PUBLIC INTERFACE

			public SPFileRecE () : base (RecordLength)
				{
				// Only this value differs from SPFileRecD_FE; it becomes the first character of
				// the rendered record.
				RecordType = "E";
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode ();
				Add (obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric (8, 1);
				filler1 = AddFiller (48);
				softwareFactoryID = AddAlfanumeric  (16);
				crc = new TelematicFileAlfanumericField();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecE

			[XmlIgnore]
			public TelematicFileFiscalCode ObligatedSubjectFiscalCode
				{
				get { return obligatedSubjectFiscalCode; }
				} // ObligatedSubjectFiscalCode

			[XmlIgnore]
			public TelematicFileNumericFixedField ProgressiveModule
				{
				get { return progressiveModule; }
				} // ProgressiveModule

			[XmlIgnore]
			public TelematicFileFillerField Filler1
				{
				get { return filler1; }
				} // Filler1

			[XmlIgnore]
			public TelematicFileAlfanumericField SoftwareFactoryID
				{
				get { return softwareFactoryID; }
				} // SoftwareFactoryID

			/// <summary>
			/// As in the D records, content of 1898 characters or more is returned without padding
			/// or crc character.
			/// </summary>
			public override string ToString()
				{
				String record = base.ToString ();

				record = RecordType + record;

				if ((record.Length + CRLFSize) < RecordLength)
					{
					int spaces;
					String spacesStr;

					spaces = RecordLength - (record.Length + CRLFSize + crc.Value.Length);
					spacesStr = String.Empty.PadRight (spaces, ' ') + crc.Value;
					record = record.Insert (record.Length, spacesStr);
					}
				record = record.ToUpper ();
				return record;
				} // ToString
		#endregion  // PUBLIC INTERFACE
		} // SPFileRecE
	} // Namespace BelriVel.eFiscali.SupplyVATOperations.BS
