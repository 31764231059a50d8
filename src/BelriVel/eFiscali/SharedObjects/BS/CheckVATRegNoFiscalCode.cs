/*
 * Validates Italian fiscal codes and VAT registration numbers of customers and suppliers for one
 * company and VAT year. The public entry point runs the same pipeline once per requested subject
 * type. GetStatement builds a filtered select, GetSelectedCustomersSuppliers loads it into a
 * table, and CheckWrongVATRegNoFiscalCode sets 0/1 flag columns row by row. That last step can
 * also write a ControlError marker back to CustomerSupplier, and it returns a sorted view that can
 * be limited to rows with errors. CheckVATRegNoFiscalCodeParameters carries the selection filters
 * and the switch for each check, with defaults set on its fields.
 */
using System;
using System.Data;
using System.Data.Common;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SharedObjects.BS
{
	public class CheckVATRegNoFiscalCode
	{
		/// <summary>
		/// Fills each output only for the subject types SubjectType asks for: with Customer,
		/// supplierRows stays null, and with All, two separate queries are loaded, checked and
		/// written independently. CheckParameters runs first, so a missing company code fails
		/// before any query is built.
		/// </summary>
		public void GetWrongVATRegNoFiscalCode(CheckVATRegNoFiscalCodeParameters parameters, Connection connection, out DataView customerRows, out DataView supplierRows)
		{
			customerRows = null;
			supplierRows = null;

			this.CheckParameters(parameters);

			if (parameters.SubjectType == CustSupplTypeAll.All || parameters.SubjectType == CustSupplTypeAll.Customer)
				customerRows = this.GetWrongVATRegNoFiscalCode(parameters, connection, CustSupplTypeAll.Customer);

			if (parameters.SubjectType == CustSupplTypeAll.All || parameters.SubjectType == CustSupplTypeAll.Supplier)
				supplierRows = this.GetWrongVATRegNoFiscalCode(parameters, connection, CustSupplTypeAll.Supplier);
		}

		/// <summary>
		/// Chains query, load and check for one subject type; the returned view sits over the
		/// loaded table, so its rows carry the flags set during the check.
		/// </summary>
		private DataView GetWrongVATRegNoFiscalCode(CheckVATRegNoFiscalCodeParameters parameters, Connection connection, CustSupplTypeAll subjectType)
		{
			SelectStatement statement = this.GetStatement(parameters, subjectType);
			AlrilixDataTable selectedCustomers = this.GetSelectedCustomersSuppliers(statement, connection);

			DataView selectedCustomersView = this.CheckWrongVATRegNoFiscalCode(selectedCustomers, parameters, connection);

			return selectedCustomersView;
		}

		/// <summary>
		/// Loads every selected row into a new table through the generic adapter; the command is
		/// disposed once the fill is done and only the table is returned.
		/// </summary>
		private AlrilixDataTable GetSelectedCustomersSuppliers(SelectStatement statement, Connection connection)
		{
			AlrilixCommand command = new AlrilixCommand();
			command.SetStatement(statement, connection);

			GenericDataAdapter adapter = new GenericDataAdapter(command);
			AlrilixDataTable dt = new AlrilixDataTable();

			adapter.Fill(dt);

			command.Dispose();

			return dt;
		}

		/// <summary>
		/// Reads each row's values with null defaults, then sets the flag columns that the select
		/// created as constant zeros, so a flag stays 0 unless its check is enabled and fails. The
		/// duplicate checks compare only with earlier rows, so the row order from the query decides
		/// which row meets which first.
		/// </summary>
		private DataView CheckWrongVATRegNoFiscalCode(AlrilixDataTable datatable, CheckVATRegNoFiscalCodeParameters parameters, Connection connection)
		{
			for (int i = 0; i < datatable.Rows.Count; i++)
			{
				string fiscalCode;
				if (datatable[i].IsNull("FiscalCode"))
					fiscalCode = null;
				else
					fiscalCode = (string)datatable[i]["FiscalCode"];

				string vatRegNo;
				if (datatable[i].IsNull("VATRegNo"))
					vatRegNo = null;
				else
					vatRegNo = (string)datatable[i]["VATRegNo"];

				IntrastatNationArea intrastatNationArea;
				// A null area counts as CEE, so such rows never take the Italian-only branches
				// below.
				if (datatable[i].IsNull("IntrastatNationArea"))
					intrastatNationArea = IntrastatNationArea.CEE;
				else
					intrastatNationArea = (IntrastatNationArea)(int)(AlrilixInt)datatable[i]["IntrastatNationArea"];

				bool physicalPerson;
				if (datatable[i].IsNull("PhysicalPerson"))
					physicalPerson = false;
				else
					physicalPerson = (AlrilixBool)datatable[i]["PhysicalPerson"];


				// Check fiscalCode
				if (parameters.CheckMissingFiscalCodes)
				{
					if (fiscalCode == null)
						datatable[i]["MissingFiscalCode"] = 1;
				}

				if (parameters.CheckWrongFiscalCodes)
				{
					if (fiscalCode != null)
					{
						// When the fiscal code checksum fails, a subject in Italy not marked as
						// physical person with an 11-character code is judged by the VAT number
						// rule instead and flagged only if that also fails; every other failing
						// code is flagged directly.
						if (!Revenue.CheckFiscalCodeCheckSum(fiscalCode))
						{
							if (intrastatNationArea == IntrastatNationArea.Italia && (!physicalPerson && fiscalCode.Length == 11))
							{
								if (!Revenue.CheckVATRegNo(fiscalCode))
									datatable[i]["WrongFiscalCode"] = 1;
							}
							else
							{
								datatable[i]["WrongFiscalCode"] = 1;
							}
						}
					}
				}

				//check fiscalCode consistency
				if (parameters.CheckFiscalCodesConsistency)
				{
					if (fiscalCode != null)
					{
						// Consistency can only be checked for physical persons whose first name,
						// family name, birth city code and birth date are all present; otherwise
						// NotConsistencyFiscalCode stays 0. A null BirthSex is passed on as
						// UnKnown.
						if (physicalPerson && !datatable[i].IsNull("FirstName") && !datatable[i].IsNull("FamilyName") &&
							!datatable[i].IsNull("BirthCityCode") && !datatable[i].IsNull("BirthDate"))
						{
							PhysicalPerson checkFiscalCodeConsistency = new PhysicalPerson();
							checkFiscalCodeConsistency.FirstName = (string)datatable[i]["FirstName"];
							checkFiscalCodeConsistency.FamilyName = (string)datatable[i]["FamilyName"];
							checkFiscalCodeConsistency.BirthCityCode = (string)datatable[i]["BirthCityCode"];
							checkFiscalCodeConsistency.BirthDate = ((AlrilixDateTime)datatable[i]["BirthDate"]).Date;

							if (datatable[i].IsNull("BirthSex"))
								checkFiscalCodeConsistency.Sex = PhysicalPersonSex.UnKnown;
							else
								checkFiscalCodeConsistency.Sex = (PhysicalPersonSex)(int)(AlrilixInt)datatable[i]["BirthSex"];
							
							if (!Revenue.CheckFiscalCodeConsistency(checkFiscalCodeConsistency, fiscalCode))
								datatable[i]["NotConsistencyFiscalCode"] = 1;
						}
					}
				}

				if (parameters.CheckDuplicatedFiscalCodes)
				{
					if (fiscalCode != null)
					{
						// Scans earlier rows for the same code. On the first match not yet
						// flagged, both rows are flagged and the scan stops; a match already
						// flagged still marks the current row, but the scan goes on. Example with
						// codes A, B, A, A: at row 2, row 0 is unflagged, so rows 0 and 2 are
						// flagged and it breaks; at row 3, rows 0 and 2 are already flagged, so
						// row 3 is flagged after a full scan.
						for (int cnt = 0; cnt < i; cnt++)
						{
							if (!datatable[cnt].IsNull("FiscalCode") && (string)datatable[cnt]["FiscalCode"] == fiscalCode)
							{
								bool setNullFirstRow = false;
								if ((AlrilixInt)datatable[cnt]["DuplicatedFiscalCode"] == 0)
									setNullFirstRow = true;

								datatable[cnt]["DuplicatedFiscalCode"] = 1;
								datatable[i]["DuplicatedFiscalCode"] = 1;

								if (setNullFirstRow)
									break;
							}
						}
					}
				}

				// CheckedVATRegNo, read as false when null, marks a number already confirmed; it
				// lets the Italian checksum be skipped unless CheckChekedVATRegNo asks for a
				// recheck.
				bool checkedVATRegNo;
				if (datatable[i].IsNull("CheckedVATRegNo"))
					checkedVATRegNo = false;
				else
					checkedVATRegNo = (AlrilixBool)datatable[i]["CheckedVATRegNo"];

				if (parameters.CheckMissingVATRegNo)
				{
					if (vatRegNo == null)
						datatable[i]["MissingVATRegNo"] = 1;
				}

				if (parameters.CheckWrongVATRegNo)
				{
					if (vatRegNo != null)
					{
						if (intrastatNationArea == IntrastatNationArea.Italia)
						{
							if (parameters.CheckChekedVATRegNo)
							{
								if (!Revenue.CheckVATRegNo(vatRegNo))
									datatable[i]["WrongVATRegNo"] = 1;
							}
							else
							{
								if (!checkedVATRegNo && !Revenue.CheckVATRegNo(vatRegNo))
									datatable[i]["WrongVATRegNo"] = 1;
							}
						}
						else
						{
							// Non-Italian numbers get no checksum here: only the checked flag
							// decides, so any unconfirmed foreign number is flagged as wrong.
							if (checkedVATRegNo)
								datatable[i]["WrongVATRegNo"] = 0;
							else
								datatable[i]["WrongVATRegNo"] = 1;
						}
					}
				}

				if (parameters.CheckDuplicatedVATRegNo)
				{
					if (vatRegNo != null)
					{
						// Same earlier-row scan as for fiscal codes, applied to VATRegNo and
						// DuplicatedVATRegNo.
						for (int cnt = 0; cnt < i; cnt++)
						{
							if (!datatable[cnt].IsNull("VATRegNo") && (string)datatable[cnt]["VATRegNo"] == vatRegNo)
							{
								bool setNullFirstRow = false;
								if ((AlrilixInt)datatable[cnt]["DuplicatedVATRegNo"] == 0)
									setNullFirstRow = true;

								datatable[cnt]["DuplicatedVATRegNo"] = 1;
								datatable[i]["DuplicatedVATRegNo"] = 1;

								if (setNullFirstRow)
									break;
							}
						}
					}
				}

				if (parameters.CheckNotCommercialSubjectVATRegNo && !String.IsNullOrEmpty(vatRegNo) && (AlrilixInt)datatable[i]["WrongVATRegNo"] == 0)
				{
					if (vatRegNo[0] == '8' || vatRegNo[0] == '9')
						datatable[i]["NotCommercialSubjectVATRegNo"] = 1;
				}

				// For a non-null number this block resets NotCommercialSubjectVATRegNo to 0 and
				// recomputes it. Only Italian numbers are flagged, and only when ApparentVatRegNo
				// sees a leading 8 or 9. Confirmed numbers are skipped unless a recheck is
				// requested.
				if (parameters.CheckNotCommercialSubjectVATRegNo)
				{
					if (vatRegNo != null)
					{
						datatable[i]["NotCommercialSubjectVATRegNo"] = 0;
						if (intrastatNationArea == IntrastatNationArea.Italia)
						{
							if (!checkedVATRegNo || parameters.CheckChekedVATRegNo)
							{
								if (this.ApparentVatRegNo(vatRegNo))
								{
									datatable[i]["NotCommercialSubjectVATRegNo"] = 1;
								}
							}
						}
					}
				}
			}


			// Database marking runs in two passes. First ControlError is set to 0 on every loaded
			// row, then to 1 on rows with at least one flag, so a row that no longer fails loses
			// its earlier mark.
			if (parameters.WriteResultOnDatabase)
			{
				UpdateStatement updStatement = this.GetUpdateStatement(parameters.CompanyCode, parameters.VATYear, 0);

				AlrilixCommand command = new AlrilixCommand();

				for (int i = 0; i < datatable.Rows.Count; i++)
				{
					// Each update targets one row by SourceApplType, CustSupplType and
					// CustSupplCode, with company and year fixed in the statement; the same
					// statement object is reused with new parameter values.
					int sourceApplType = (int)(AlrilixInt)datatable[i]["SourceApplType"];
					int custSupplType = (int)(AlrilixInt)datatable[i]["CustSupplType"];
					string custSupplCode = (string)datatable[i]["CustSupplCode"];

					updStatement.SetParameterValue("SourceApplType", sourceApplType);
					updStatement.SetParameterValue("CustSupplType", custSupplType);
					updStatement.SetParameterValue("CustSupplCode", custSupplCode);

					command.SetStatement(updStatement, connection);
					command.ExecuteScalar();
				}

				command.Dispose();
			}

			string filter;
			// DataView filter expression: each flag is 0 or 1, so the sum is above 0 when any
			// check failed. Any other ResultsToPrint value shows every row.
			if (parameters.ResultsToPrint == ResultsToPrint.OnlyWithError)
				filter =
					"WrongVATRegNo + MissingVATRegNo + DuplicatedVATRegNo + WrongFiscalCode + MissingFiscalCode + DuplicatedFiscalCode + " +
					"NotConsistencyFiscalCode + NotCommercialSubjectVATRegNo > 0";
			else
				filter = String.Empty;

			// Sorted by subject type, then VAT number, fiscal code and company name, which puts
			// rows sharing a VAT number next to each other.
			DataView datevw = new DataView(datatable, filter, "CustSupplType ASC, VATRegNo ASC, FiscalCode ASC, CompanyName ASC", DataViewRowState.CurrentRows);

			if (parameters.WriteResultOnDatabase)
			{
				UpdateStatement updStatement = this.GetUpdateStatement(parameters.CompanyCode, parameters.VATYear, 1);

				AlrilixCommand command = new AlrilixCommand();

				for (int i = 0; i < datevw.Count; i++)
				{
					// With the error-only filter every row in the view already has a flag, so the
					// sum is evaluated only when all rows are shown.
					if (parameters.ResultsToPrint == ResultsToPrint.OnlyWithError ||
						(int)datevw[i]["WrongVATRegNo"] + (int)datevw[i]["MissingVATRegNo"] + (int)datevw[i]["DuplicatedVATRegNo"] + 
						(int)datevw[i]["WrongFiscalCode"] + (int)datevw[i]["MissingFiscalCode"] + (int)datevw[i]["DuplicatedFiscalCode"] +
						(int)datevw[i]["NotConsistencyFiscalCode"] + (int)datevw[i]["NotCommercialSubjectVATRegNo"] > 0)
					{
						int sourceApplType = (int)datevw[i]["SourceApplType"];
						int custSupplType = (int)datevw[i]["CustSupplType"];
						string custSupplCode = (string)datevw[i]["CustSupplCode"];

						updStatement.SetParameterValue("SourceApplType", sourceApplType);
						updStatement.SetParameterValue("CustSupplType", custSupplType);
						updStatement.SetParameterValue("CustSupplCode", custSupplCode);

						command.SetStatement(updStatement, connection);
						command.ExecuteScalar();
					}
				}

				command.Dispose();
			}


			return datevw;
		}

		/// <summary>
		/// True when the first character is 8 or 9.
		/// </summary>
		private bool ApparentVatRegNo(string vatRegNo)
		{
			bool apparentvatRegNo = false;
			if (vatRegNo[0] == '8' || vatRegNo[0] == '9')
				apparentvatRegNo = true;
			return apparentvatRegNo;
		}

		/// <summary>
		/// Builds an update that sets ControlError to valueToSet on one CustomerSupplier row.
		/// Company and year are bound as values here; SourceApplType, CustSupplType and
		/// CustSupplCode are named parameters the caller sets before each execution.
		/// </summary>
		private UpdateStatement GetUpdateStatement(string companyCode, int vATYear, int valueToSet)
		{
			UpdateStatement statement = new UpdateStatement("CustomerSupplier");
			statement.UpdatesList.SetValueToField("ControlError", valueToSet);

			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal,
													companyCode);
			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vATYear);
			statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal,
														"SourceApplType");
			statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, "CustSupplType", CompareOperators.Equal,
														"CustSupplType");
			statement.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, "CustSupplCode", CompareOperators.Equal,
														"CustSupplCode");

			return statement;
		}

		/// <summary>
		/// Selects identity, VAT, fiscal code, personal and fiscal address fields of
		/// CustomerSupplier. It adds eight constant 0 columns named after the flags, which become
		/// the writable flag columns of the loaded table.
		/// </summary>
		private SelectStatement GetStatement(CheckVATRegNoFiscalCodeParameters parameters, CustSupplTypeAll subjectType)
		{
			SelectStatement statement = new SelectStatement();

			statement.SelectsList.AddField("CustomerSupplier", "CustSupplCode");
			statement.SelectsList.AddField("CustomerSupplier", "CustSupplType");
			statement.SelectsList.AddField("CustomerSupplier", "CompanyName");
			statement.SelectsList.AddField("CustomerSupplier", "SourceApplType");
			statement.SelectsList.AddField("CustomerSupplier", "ISOCode");

			statement.SelectsList.AddField("CustomerSupplier", "VATRegNo");
			statement.SelectsList.AddField("CustomerSupplier", "CheckedVATRegNo");
			statement.SelectsList.AddField("CustomerSupplier", "FiscalCode");
			statement.SelectsList.AddField("CustomerSupplier", "PhysicalPerson");
			statement.SelectsList.AddField("CustomerSupplier", "IntrastatNationArea");

			statement.SelectsList.AddField("CustomerSupplier", "FamilyName");
			statement.SelectsList.AddField("CustomerSupplier", "FirstName");
			statement.SelectsList.AddField("CustomerSupplier", "BirthDate");
			statement.SelectsList.AddField("CustomerSupplier", "BirthSex");
			statement.SelectsList.AddField("CustomerSupplier", "BirthCity");
			statement.SelectsList.AddField("CustomerSupplier", "BirthCityCode");
			statement.SelectsList.AddField("CustomerSupplier", "FiscalAddress");
			statement.SelectsList.AddField("CustomerSupplier", "FiscalAddressCity");
			statement.SelectsList.AddField("CustomerSupplier", "FiscalAddressZIPCode");
			statement.SelectsList.AddField("CustomerSupplier", "FiscalAddressProvince");


			statement.SelectsList.AddValue(0, "WrongVATRegNo");
			statement.SelectsList.AddValue(0, "MissingVATRegNo");
			statement.SelectsList.AddValue(0, "DuplicatedVATRegNo");
			statement.SelectsList.AddValue(0, "NotCommercialSubjectVATRegNo");

			statement.SelectsList.AddValue(0, "WrongFiscalCode");
			statement.SelectsList.AddValue(0, "MissingFiscalCode");
			statement.SelectsList.AddValue(0, "DuplicatedFiscalCode");
			statement.SelectsList.AddValue(0, "NotConsistencyFiscalCode");

			statement.FromsList.AddElement("CustomerSupplier");

			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CustomerSupplier", "CompanyCode", CompareOperators.Equal, parameters.CompanyCode);
			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "VATYear", CompareOperators.Equal, parameters.VATYear);
			// One subject type per query; the enum's integer value is compared with the stored
			// CustSupplType.
			statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "CustSupplType", CompareOperators.Equal, Convert.ToInt32(subjectType));

			// OnlySubjectInVATFile and OnlySubjectNotInVATFile filter on InVATAttachment; any
			// other value adds no clause.
			switch (parameters.InVATFileSubjectSelection)
			{
				case InVATFileSubjectSelection.OnlySubjectInVATFile:
					statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "InVATAttachment", CompareOperators.Equal, 1);
					break;
				case InVATFileSubjectSelection.OnlySubjectNotInVATFile:
					statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "InVATAttachment", CompareOperators.Equal, 0);
					break;
			}

			if (parameters.NationArea != IntrastatNationAreaAll.All)
				statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CustomerSupplier", "IntrastatNationArea", CompareOperators.Equal, Convert.ToInt32(parameters.NationArea));

			// Builds a subquery on VATAttachmentRow correlated on company, year, SourceApplType,
			// CustSupplType and CustSupplCode. MovementedInYear keeps subjects that have such
			// rows; any other value except All keeps those without.
			if (parameters.MovementedSubjectType != MovementedSubjectType.All)
			{
				SelectStatement subStatement = new SelectStatement();
				subStatement.SelectsList.AddField("VATAttachmentRow", "CompanyCode");
				subStatement.FromsList.AddElement("VATAttachmentRow");

				subStatement.ClausesList.AddCompareToField(
					BinaryLogicalOperators.None, "VATAttachmentRow", "CompanyCode",
					CompareOperators.Equal,
					"CustomerSupplier", "CompanyCode");

				subStatement.ClausesList.AddCompareToField(
					BinaryLogicalOperators.And, "VATAttachmentRow", "VATYear",
					CompareOperators.Equal,
					"CustomerSupplier", "VATYear");

				subStatement.ClausesList.AddCompareToField(
					BinaryLogicalOperators.And, "VATAttachmentRow", "SourceApplType",
					CompareOperators.Equal,
					"CustomerSupplier", "SourceApplType");

				subStatement.ClausesList.AddCompareToField(
					BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplType",
					CompareOperators.Equal,
					"CustomerSupplier", "CustSupplType");

				subStatement.ClausesList.AddCompareToField(
					BinaryLogicalOperators.And, "VATAttachmentRow", "CustSupplCode",
					CompareOperators.Equal,
					"CustomerSupplier", "CustSupplCode");

				// Location narrows only the subquery, so it has effect only when movement
				// filtering is on; null or empty means any location.
				if (parameters.Location != null && parameters.Location != String.Empty)
					subStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentRow", "LocationCode", CompareOperators.Equal, parameters.Location);
				
				if (parameters.MovementedSubjectType == MovementedSubjectType.MovementedInYear)
					statement.ClausesList.AddExists(BinaryLogicalOperators.And, subStatement);
				else
					statement.ClausesList.AddExists(BinaryLogicalOperators.AndNot, subStatement);
			}

			return statement;
		}

		/// <summary>
		/// Only a null company code is rejected, with an ApplicationException; an empty string
		/// passes.
		/// </summary>
		private void CheckParameters(CheckVATRegNoFiscalCodeParameters parameters)
		{
			if (parameters.CompanyCode == null)
				throw new ApplicationException("Il campo 'Azienda' è obbligatorio.");
		}
	}

	/// <summary>
	/// Options for the check: selection filters, one switch per check, and whether ControlError is
	/// written back.
	/// </summary>
	public class CheckVATRegNoFiscalCodeParameters
	{
		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		public string CompanyCode
		{
			get { return companyCode; }
			set { companyCode = value; }
		}

		public string Location
		{
			get { return location; }
			set { location = value; }
		}

		public CustSupplTypeAll SubjectType
		{
			get { return subjectType; }
			set { subjectType = value; }
		}

		public InVATFileSubjectSelection InVATFileSubjectSelection
		{
			get { return inVATFileSubjectSelection; }
			set { inVATFileSubjectSelection = value; }
		}

		public IntrastatNationAreaAll NationArea
		{
			get { return nationArea; }
			set { nationArea = value; }
		}

		public MovementedSubjectType MovementedSubjectType
		{
			get { return movementedSubjectType; }
			set { movementedSubjectType = value; }
		}

		public ResultsToPrint ResultsToPrint
		{
			get { return resultsToPrint; }
			set { resultsToPrint = value; }
		}

		public bool CheckDuplicatedFiscalCodes
		{
			get { return checkDuplicatedFiscalCodes; }
			set { checkDuplicatedFiscalCodes = value; }
		}

		public bool CheckWrongFiscalCodes
		{
			get { return checkWrongFiscalCodes; }
			set { checkWrongFiscalCodes = value; }
		}

		public bool CheckMissingFiscalCodes
		{
			get { return checkMissingFiscalCodes; }
			set { checkMissingFiscalCodes = value; }
		}

		public bool CheckFiscalCodesConsistency
		{
			get { return checkFiscalCodesConsistency; }
			set { checkFiscalCodesConsistency = value; }
		}

		public bool CheckDuplicatedVATRegNo
		{
			get { return checkDuplicatedVATRegNo; }
			set { checkDuplicatedVATRegNo = value; }
		}

		public bool CheckWrongVATRegNo
		{
			get { return checkWrongVATRegNo; }
			set { checkWrongVATRegNo = value; }
		}

		public bool CheckMissingVATRegNo
		{
			get { return checkMissingVATRegNo; }
			set { checkMissingVATRegNo = value; }
		}

		public bool CheckNotCommercialSubjectVATRegNo
		{
			get { return checkNotCommercialSubjectVATRegNo; }
			set { checkNotCommercialSubjectVATRegNo = value; }
		}

		public bool CheckChekedVATRegNo
		{
			get { return checkChekedVATRegNo; }
			set { checkChekedVATRegNo = value; }
		}

		public bool GetPhysicalPersonIdentifyingData
		{
			get { return getPhysicalPersonIdentifyingData; }
			set { getPhysicalPersonIdentifyingData = value; }
		}

		public bool GetFiscalAddress
		{
			get { return getFiscalAddress; }
			set { getFiscalAddress = value; }
		}

		public bool WriteResultOnDatabase
		{
			get { return writeResultOnDatabase; }
			set { writeResultOnDatabase = value; }
		}

		private int vatYear;
		private string companyCode;
		private string location;

		/// <summary>
		/// Defaults select all subject types, only subjects in the VAT file, the Italian area and
		/// no movement filter, and return only rows with errors.
		/// </summary>
		private CustSupplTypeAll subjectType = CustSupplTypeAll.All;

		private InVATFileSubjectSelection inVATFileSubjectSelection = InVATFileSubjectSelection.OnlySubjectInVATFile;
		private IntrastatNationAreaAll nationArea = IntrastatNationAreaAll.Italia;
		private MovementedSubjectType movementedSubjectType = MovementedSubjectType.All;
		private ResultsToPrint resultsToPrint = ResultsToPrint.OnlyWithError;

		/// <summary>
		/// Every fiscal code check is on by default except consistency.
		/// </summary>
		private bool checkDuplicatedFiscalCodes = true;
		private bool checkWrongFiscalCodes = true;
		private bool checkMissingFiscalCodes = true;
		private bool checkFiscalCodesConsistency;

		private bool checkDuplicatedVATRegNo = true;
		private bool checkWrongVATRegNo = true;
		private bool checkMissingVATRegNo = true;
		private bool checkNotCommercialSubjectVATRegNo = true;
		/// <summary>
		/// Off by default, so Italian VAT numbers already marked checked are not revalidated.
		/// </summary>
		private bool checkChekedVATRegNo;

		private bool getPhysicalPersonIdentifyingData;
		private bool getFiscalAddress;

		/// <summary>
		/// Off by default, so the check leaves the database unchanged.
		/// </summary>
		private bool writeResultOnDatabase;
	}
}
