/*
 * Builds fixed-width records for a telematic VAT supply: SPE_Fields holds one VATFileAmountElement
 * per item code, and the SPFileRecD classes lay out a type D record of header fields followed by
 * blank padding and a trailing crc character. Each record constructor registers its fields with
 * the TelematicFileSubjectsRec base in call order and keeps a reference to each field for a
 * read-only property. The crc field is created outside that list. ToString takes the base
 * rendering of the registered fields, prefixes the record type, pads to the record length less the
 * line break, ends with the crc value and upper-cases the whole line. The _FE, _FR, _DF and _NE
 * variants share one layout that uses a single filler where SPFileRecD has two user spaces around
 * a filler.
 */
using System;
using System.Xml.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
	{
	/// <summary>
	/// Groups fifteen TA amount elements; each one is created once and passed to Add, so the
	/// private field and the collection entry are the same object, and each property hands out that
	/// shared instance.
	/// </summary>
	public class SPE_Fields : TelematicFileFields
		{
		#region CONTENT
			/// <summary>
			/// Item codes handed to each VATFileAmountElement constructor; being const, they are
			/// compiled into any code that references them, so changing a value requires rebuilding
			/// those callers too.
			/// </summary>
			public const string itemCode_TA001001 = "TA001001";
			public const string itemCode_TA002001 = "TA002001";
			public const string itemCode_TA003001 = "TA003001";
			public const string itemCode_TA003002 = "TA003002";
			public const string itemCode_TA003003 = "TA003003";
			public const string itemCode_TA004001 = "TA004001";
			public const string itemCode_TA004002 = "TA004002";
			public const string itemCode_TA005001 = "TA005001";
			public const string itemCode_TA005002 = "TA005002";
			public const string itemCode_TA006001 = "TA006001";
			public const string itemCode_TA007001 = "TA007001";
			public const string itemCode_TA008001 = "TA008001";
			public const string itemCode_TA009001 = "TA009001";
			public const string itemCode_TA010001 = "TA010001";
			public const string itemCode_TA011001 = "TA011001";
		#endregion
			
		#region FIELDS

			/// <summary>
			/// Assigned only in the constructor and never replaced, so a reference taken from a
			/// property stays valid for the life of the instance.
			/// </summary>
			VATFileAmountElement ta001001;
			VATFileAmountElement ta002001;
			VATFileAmountElement ta003001;
			VATFileAmountElement ta003002;
			VATFileAmountElement ta003003;
			VATFileAmountElement ta004001;
			VATFileAmountElement ta004002;
			VATFileAmountElement ta005001;
			VATFileAmountElement ta005002;
			VATFileAmountElement ta006001;
			VATFileAmountElement ta007001;
			VATFileAmountElement ta008001;
			VATFileAmountElement ta009001;
			VATFileAmountElement ta010001;
			VATFileAmountElement ta011001;
			#endregion      // FIELDS
			
		#region PUBLIC INTERFACE

			/// <summary>
			/// Creates the elements in ascending code order and adds each right after creating it;
			/// a new code needs a constant, a field, a create-and-Add pair here and a property, and
			/// its place among these Add calls sets its place in the base collection.
			/// </summary>
			public SPE_Fields ()
				{
				// Each element gets its code at construction, before it is added, so no element is
				// ever in the collection without its code.
				ta001001 = new VATFileAmountElement(itemCode_TA001001);
				Add (ta001001);

				ta002001 = new VATFileAmountElement (itemCode_TA002001);
				Add (ta002001);

				ta003001= new VATFileAmountElement (itemCode_TA003001);
				Add (ta003001);

				ta003002 = new VATFileAmountElement (itemCode_TA003002);
				Add (ta003002);

				ta003003 = new VATFileAmountElement (itemCode_TA003003);
				Add (ta003003);

				ta004001 = new VATFileAmountElement (itemCode_TA004001);
				Add (ta004001);

				ta004002 = new VATFileAmountElement (itemCode_TA004002);
				Add (ta004002);

				ta005001 = new VATFileAmountElement (itemCode_TA005001);
				Add (ta005001);

				ta005002 = new VATFileAmountElement (itemCode_TA005002);
				Add (ta005002);

				ta006001 = new VATFileAmountElement (itemCode_TA006001);
				Add (ta006001);

				ta007001 = new VATFileAmountElement (itemCode_TA007001);
				Add (ta007001);

				ta008001 = new VATFileAmountElement (itemCode_TA008001);
				Add (ta008001);

				ta009001 = new VATFileAmountElement (itemCode_TA009001);
				Add (ta009001);

				ta010001 = new VATFileAmountElement (itemCode_TA010001);
				Add (ta010001);

				ta011001 = new VATFileAmountElement (itemCode_TA011001);
				Add (ta011001);
				}	// SPE_Fields

			/// <summary>
			/// XmlIgnore keeps XmlSerializer from emitting these read-only accessors; they only
			/// expose the instances built in the constructor.
			/// </summary>
			[XmlIgnore]
			public VATFileAmountElement TA001001
				{
				get { return ta001001; }
				}	// TA001001

			[XmlIgnore]
			public VATFileAmountElement TA002001
				{
				get { return ta002001; }
				}	// TA002001

			[XmlIgnore]
			public VATFileAmountElement TA003001
				{
				get { return ta003001; }
				}	// TA003001

			[XmlIgnore]
			public VATFileAmountElement TA003002
				{
				get { return ta003002; }
				}	// TA003002

			[XmlIgnore]
			public VATFileAmountElement TA003003
				{
				get { return ta003003; }
				}	// TA003003

			[XmlIgnore]
			public VATFileAmountElement TA004001
				{
				get { return ta004001; }
				}	// TA004001

			[XmlIgnore]
			public VATFileAmountElement TA004002
				{
				get { return ta004002; }
				}	// TA004002

			[XmlIgnore]
			public VATFileAmountElement TA005001
				{
				get { return ta005001; }
				}	// TA005001

			[XmlIgnore]
			public VATFileAmountElement TA005002
				{
				get { return ta005002; }
				}	// TA005002

			[XmlIgnore]
			public VATFileAmountElement TA006001
				{
				get { return ta006001; }
				}	// TA006001

			[XmlIgnore]
			public VATFileAmountElement TA007001
				{
				get { return ta007001; }
				}	// TA007001

			[XmlIgnore]
			public VATFileAmountElement TA008001
				{
				get { return ta008001; }
				}	// TA008001

			[XmlIgnore]
			public VATFileAmountElement TA009001
				{
				get { return ta009001; }
				}	// TA009001

			[XmlIgnore]
			public VATFileAmountElement TA010001
				{
				get { return ta010001; }
				}	// TA010001

			[XmlIgnore]
			public VATFileAmountElement TA011001
				{
				get { return ta011001; }
				}	// TA011001
				#endregion  // PUBLIC INTERFACE
		}

	#region ============================== SPFileRecD FAMILY ==============================
	#region SPFileRecD
	/// <summary>
	/// Type D record of fixed length 1900: the fiscal code, progressive module, two user spaces
	/// around a filler and the software identifier, then spaces up to the crc character.
	/// </summary>
	public class SPFileRecD : TelematicFileSubjectsRec
		{
			#region FIELDS
			/// <summary>
			/// Total record size including the line break; it is passed to the base constructor and
			/// sizes the padding in ToString.
			/// </summary>
			public const int RecordLength = 1900;
			/// <summary>
			/// Characters reserved for the line break that ends each record; ToString leaves room
			/// for them but does not append them itself.
			/// </summary>
			public const int CRLFSize = 2;

			TelematicFileFiscalCode obligatedSubjectFiscalCode;
			TelematicFileNumericFixedField progressiveModule;
			TelematicFileAlfanumericField userSpace1;
			TelematicFileFillerField filler1;
			TelematicFileAlfanumericField userSpace2;
			TelematicFileAlfanumericField softwareFactoryID;
			/// <summary>
			/// Single-character field that is never passed to Add, so base.ToString does not render
			/// it and ToString appends its value by hand after the padding.
			/// </summary>
			TelematicFileAlfanumericField crc;

		#endregion  // FIELDS
		#region PUBLIC INTERFACE

				public SPFileRecD ()
				: base (RecordLength)
				{
				// RecordType is not a registered field; ToString writes it as the first character
				// of the record.
				RecordType = "D";
				// The fiscal code is constructed here and registered with Add, while the following
				// fields come from the base helpers, whose returned fields are kept for the
				// properties; fields are registered in the order of these calls.
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode ();
				Add (obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric (8, 1);
				// The arguments 3, 25 and 20 sum to 48, the value the other D variants and
				// SPFileRecE pass to their single AddFiller call.
				userSpace1 = AddAlfanumeric (3);
				filler1 = AddFiller (25);
				userSpace2 = AddAlfanumeric (20);
				softwareFactoryID = AddAlfanumeric (16);
				// Built without Add so it stays out of base.ToString; MaxLength 1 matches the
				// single character the padding sum in ToString reserves for it.
				crc = new TelematicFileAlfanumericField ();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecD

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
			public TelematicFileAlfanumericField UserSpace1
				{
				get { return userSpace1; }
				} // UserSpace1

			[XmlIgnore]
			public TelematicFileFillerField Filler1
				{
				get { return filler1; }
				} // Filler1

			[XmlIgnore]
			public TelematicFileAlfanumericField UserSpace2
				{
				get { return userSpace2; }
				} // UserSpace2

			[XmlIgnore]
			public TelematicFileAlfanumericField SoftwareFactoryID
				{
				get { return softwareFactoryID; }
				} // SoftwareFactoryID

			/// <summary>
			/// Renders the record as one line without the line break: RecordType, the base
			/// rendering of the fields, spaces, then the crc value, all upper-cased.
			/// </summary>
			public override string ToString ()
				{
				String record = base.ToString ();

				record = RecordType + record;

				// Padding happens only when the content plus line break is under 1900, that is for
				// content under 1898 characters; longer content is returned with no padding and no
				// crc character.
				if ((record.Length + CRLFSize) < RecordLength)
					{
					int spaces;
					String spacesStr;

					// Leaves room for the line break and the crc value: with 90 characters of
					// content, spaces = 1900 - (90 + 2 + 1) = 1807, so the line is 90 + 1807 + 1 =
					// 1898 characters, or 1900 once the line break is added.
					spaces = RecordLength - (record.Length + CRLFSize + crc.Value.Length);
					spacesStr = String.Empty.PadRight (spaces, ' ') + crc.Value;
					// Inserting at record.Length appends the spaces and crc to the end of the
					// content.
					record = record.Insert (record.Length, spacesStr);
					}
				// Upper-casing covers every field value as well as the crc, so lower-case input
				// appears in upper case in the output.
				record = record.ToUpper ();
				return record;
				} // ToString
			#endregion  // PUBLIC INTERFACE
		} // SPFileRecD
	#endregion  // SPFileRecD

	#region ============================== SPFileRecD_FE ==============================
	/// <summary>
	/// Same 1900-character D layout as SPFileRecD, except that the space after the progressive
	/// module is one filler of 48 instead of user spaces and a filler; SPFileRecD_FR, SPFileRecD_DF
	/// and SPFileRecD_NE repeat this class member for member.
	/// </summary>
	public class SPFileRecD_FE : TelematicFileSubjectsRec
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

			public SPFileRecD_FE ()
				: base (RecordLength)
				{
				RecordType = "D";
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode ();
				Add (obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric (8, 1);
				filler1 = AddFiller (48);
				softwareFactoryID = AddAlfanumeric (16);
				crc = new TelematicFileAlfanumericField ();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecD_FE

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
			/// Pads and terminates exactly as SPFileRecD.ToString does; any change to the padding
			/// rule has to be repeated in each copy, including SPFileRecE.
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
		} // SPFileRecD_FE

	#endregion  // SPFileRecD_FE
	#region ============================== SPFileRecD_FR ==============================
	/// <summary>
	/// Same members and layout as SPFileRecD_FE under its own type name; the record type is still
	/// D.
	/// </summary>
	public class SPFileRecD_FR : TelematicFileSubjectsRec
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

			public SPFileRecD_FR ()
				: base (RecordLength)
				{
				RecordType = "D";
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode ();
				Add (obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric (8, 1);
				filler1 = AddFiller (48);
				softwareFactoryID = AddAlfanumeric (16);
				crc = new TelematicFileAlfanumericField ();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecD_FR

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
		} // SPFileRecD_FR

	#endregion  // SPFileRecD_FR
	#region ============================== SPFileRecD_DF ==============================
	/// <summary>
	/// Same members and layout as SPFileRecD_FE under its own type name; the record type is still
	/// D.
	/// </summary>
	public class SPFileRecD_DF : TelematicFileSubjectsRec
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

			public SPFileRecD_DF ()
				: base (RecordLength)
				{
				RecordType = "D";
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode ();
				Add (obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric (8, 1);
				filler1 = AddFiller (48);
				softwareFactoryID = AddAlfanumeric (16);
				crc = new TelematicFileAlfanumericField ();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecD_DF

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

			public override string ToString ()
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
		} // SPFileRecD_DF

	#endregion  // SPFileRecD_DF
	#region ============================== SPFileRecD_NE ==============================
	/// <summary>
	/// Same members and layout as SPFileRecD_FE under its own type name; the record type is still
	/// D.
	/// </summary>
	public class SPFileRecD_NE : TelematicFileSubjectsRec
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

			public SPFileRecD_NE()
				: base(RecordLength)
				{
				RecordType = "D";
				obligatedSubjectFiscalCode = new TelematicFileFiscalCode();
				Add(obligatedSubjectFiscalCode);
				progressiveModule = AddFixedNumeric(8, 1);
				filler1 = AddFiller(48);
				softwareFactoryID = AddAlfanumeric(16);
				crc = new TelematicFileAlfanumericField();
				crc.MaxLength = 1;
				crc.Value = "A";
				} // SPFileRecD_NE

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

			public override string ToString()
				{
				String record = base.ToString();

				record = RecordType + record;

				if((record.Length + CRLFSize) < RecordLength)
					{
					int spaces;
					String spacesStr;

					spaces = RecordLength - (record.Length + CRLFSize + crc.Value.Length);
					spacesStr = String.Empty.PadRight(spaces, ' ') + crc.Value;
					record = record.Insert(record.Length, spacesStr);
					}
				record = record.ToUpper();
				return record;
				} // ToString
		#endregion  // PUBLIC INTERFACE
		} // SPFileRecD_NE
	#endregion  // SPFileRecD_NE
	#endregion  // SPFileRecD FAMILY
	} // Namespace BelriVel.eFiscali.SupplyVATOperations.BS
