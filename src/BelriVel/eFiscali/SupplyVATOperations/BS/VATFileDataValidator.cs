/*
 * Checks the declarant, the intermediary and each customer and supplier row of a VAT supply
 * communication for missing or conflicting fields, and collects warnings instead of throwing.
 * There are two entry styles. ValidateCompanyData and ValidateIntermediaryData read separate
 * CompanyBS, IntermediaryBS and ElectronicSupplyBS objects. ValidateTelematicFileData reads
 * everything from one TelematicVATFileBS and, depending on the validation type requested, runs the
 * helpers in the order company, intermediary, customers, suppliers. Each entry point creates a
 * fresh warning list and every check appends to it, so the caller gets all problems at once, and
 * an empty list means no check fired.
 */
using System;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class VATFileDataValidator
	{
		/// <summary>
		/// Returns one warning per missing or conflicting company field through the out list and
		/// throws nothing for missing data. Which fields are required depends on PhysicalPerson: a
		/// physical person needs family name, first name, birth city, birth province, birth date
		/// and birth sex; otherwise city, province and company name are checked. Fiscal code and
		/// VAT registration number are checked in both cases.
		/// </summary>
		public void ValidateCompanyData(CompanyBS companyBS, out ApplicationWarningMessageLogList warningMessages)
		{
			warningMessages = new ApplicationWarningMessageLogList();

			// The equality test runs only when a fiscal code is present, so an empty code yields
			// just the not-present warning. String.Compare here is case-sensitive and
			// culture-aware, and a result of zero means the company and the obligated subject
			// share the same code.
			if (String.IsNullOrEmpty(companyBS.FiscalCode))
				warningMessages.Add(new CompanyFiscalCodeNotPresentWarning());
            else if (String.Compare(companyBS.FiscalCode, companyBS.ObligatedSubjectFiscalCode) == 0)
                warningMessages.Add(new CompanyFiscalCodeEqualObligatedSubjectFiscalCodeWarning());
			if (String.IsNullOrEmpty(companyBS.VATRegNo))
				warningMessages.Add(new CompanyVATRegNoNotPresentWarning());
			if (companyBS.PhysicalPerson.IsTrue)
			{
				if (String.IsNullOrEmpty(companyBS.FamilyName))
					warningMessages.Add(new CompanyFamilyNameNotPresentWarning());
				if (String.IsNullOrEmpty(companyBS.FirstName))
					warningMessages.Add(new CompanyFirstNameNotPresentWarning());
				if (String.IsNullOrEmpty(companyBS.BirthCity))
					warningMessages.Add(new CompanyBirthCityNotPresentWarning());
				if (String.IsNullOrEmpty(companyBS.BirthProvince))
					warningMessages.Add(new CompanyBirthProvinceNotPresentWarning());
				AlrilixDate birthDate = companyBS.BirthDate;
				// The birth date counts as missing when it compares equal to DBNull.Value.
				if (birthDate.Equals(DBNull.Value))
					warningMessages.Add(new CompanyBirthDateNotPresentWarning());
				// Only the two listed BirthSex values count as given. Any other value, including
				// an unset one, adds the missing-sex warning.
				switch (companyBS.BirthSex)
				{
					case BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Maschile:
					case BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Femminile:
						break;
					default:
						warningMessages.Add(new CompanyBirthSexNotPresentWarning());
						break;
				}
			}
			else
			{
				if (String.IsNullOrEmpty(companyBS.City))
					warningMessages.Add(new CompanyCityNotPresentWarning());
				if (String.IsNullOrEmpty(companyBS.Province))
					warningMessages.Add(new CompanyProvinceNotPresentWarning());
				if (String.IsNullOrEmpty(companyBS.CompanyName))
					warningMessages.Add(new CompanyDenominationNotPresentWarning());
			}
		}

        /// <summary>
        /// Follows the same warning-collecting pattern for the intermediary. The fiscal code must
        /// be present and differ from the company's, the commitment type must be one of the two
        /// listed values, and the commitment date must not compare equal to DBNull.Value. Unlike
        /// the file-based ValidateIntermediary, an empty intermediary fiscal code is reported here,
        /// and the remaining checks still run.
        /// </summary>
        public void ValidateIntermediaryData(IntermediaryBS intermediaryBSF, ElectronicSupplyBS electronicSupplyBS, CompanyBS companyBS,
            out ApplicationWarningMessageLogList warningMessages)
        {
            ApplicationWarning warning = null;
            warningMessages = new ApplicationWarningMessageLogList();

            if (String.IsNullOrEmpty(intermediaryBSF.FiscalCode))
            {
                warning = new IntermediaryFiscalCodeNotPresentWarning();
                warningMessages.Add(warning);
            }
            else if (String.Compare(intermediaryBSF.FiscalCode, companyBS.FiscalCode) == 0)
            {
                warning = new IntermediaryFiscalCodeEqualCompanyFiscalCodeWarning();
                warningMessages.Add(warning);
            }
            switch (electronicSupplyBS.CommitmentType)
            {
                case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                    //Valorizzato correttamente. Non esegue nulla.
                    break;
                default:
                    warning = new ElectronicSupplyCommitmentTypeNotPresentWarning();
                    warningMessages.Add(warning);
                    break;
            }
            if (electronicSupplyBS.CommitmentDate.Equals(DBNull.Value))
            {
                warning = new ElectronicSupplyCommitmentDateNotPresentWarning();
                warningMessages.Add(warning);
            }
        }

        /// <summary>
        /// Dispatches on validationType. Each of the four checks runs when its own type or All is
        /// requested, so All yields company, intermediary, customer and supplier warnings, in that
        /// order, in one list. A value that matches none of the compared ones returns an empty
        /// list.
        /// </summary>
        public void ValidateTelematicFileData(TelematicVATFileBS telematicVATFile, TelematicFileValidationType validationType, out ApplicationWarningMessageLogList warningMessages)
        {
            warningMessages = new ApplicationWarningMessageLogList();
            if (validationType == TelematicFileValidationType.Company || validationType == TelematicFileValidationType.All)
            {
                this.ValidateCompany(telematicVATFile, ref warningMessages);
            }
            if (validationType == TelematicFileValidationType.Intermediary || validationType == TelematicFileValidationType.All)
            {
                this.ValidateIntermediary(telematicVATFile, ref warningMessages);
            }
            if (validationType == TelematicFileValidationType.Customers || validationType == TelematicFileValidationType.All)
            {
                this.ValidateCustomers(telematicVATFile, ref warningMessages);
            }
            if (validationType == TelematicFileValidationType.Suppliers || validationType == TelematicFileValidationType.All)
            {
                this.ValidateSuppliers(telematicVATFile, ref warningMessages);
            }
        }
        #region Funzioni di validazione del file telematico.

        /// <summary>
        /// Applies the same rules as ValidateCompanyData, but reads the fields from the telematic
        /// file and uses Denomination in place of CompanyName. Warnings are appended to the
        /// caller's list.
        /// </summary>
        private void ValidateCompany(TelematicVATFileBS telematicVATFile, ref ApplicationWarningMessageLogList warningMessages)
        {
            if (String.IsNullOrEmpty(telematicVATFile.FiscalCode))
                warningMessages.Add(new CompanyFiscalCodeNotPresentWarning());
            else if (String.Compare(telematicVATFile.FiscalCode, telematicVATFile.ObligatedSubjectFiscalCode) == 0)
                warningMessages.Add(new CompanyFiscalCodeEqualObligatedSubjectFiscalCodeWarning());
            if (String.IsNullOrEmpty(telematicVATFile.VATRegNo))
                warningMessages.Add(new CompanyVATRegNoNotPresentWarning());
            if (telematicVATFile.PhysicalPerson.IsTrue)
            {
                // SOGGETTO E' UNA PERSONA FISICA
                if (String.IsNullOrEmpty(telematicVATFile.FamilyName))
                    warningMessages.Add(new CompanyFamilyNameNotPresentWarning());
                if (String.IsNullOrEmpty(telematicVATFile.FirstName))
                    warningMessages.Add(new CompanyFirstNameNotPresentWarning());
                if (String.IsNullOrEmpty(telematicVATFile.BirthCity))
                    warningMessages.Add(new CompanyBirthCityNotPresentWarning());
                if (String.IsNullOrEmpty(telematicVATFile.BirthProvince))
                    warningMessages.Add(new CompanyBirthProvinceNotPresentWarning());
                AlrilixDate birthDate = telematicVATFile.BirthDate;
                if (birthDate.Equals(DBNull.Value))
                    warningMessages.Add(new CompanyBirthDateNotPresentWarning());
                switch (telematicVATFile.BirthSex)
                {
                    case BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Maschile:
                    case BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex.Femminile:
                        // E' un valore valido
                        break;
                    default:
                        warningMessages.Add(new CompanyBirthSexNotPresentWarning());
                        break;
                }
            }
            else
            {
                // SOGGETTO E' UNA SOCIETA'.
                if (String.IsNullOrEmpty(telematicVATFile.City))
                    warningMessages.Add(new CompanyCityNotPresentWarning());
                if (String.IsNullOrEmpty(telematicVATFile.Province))
                    warningMessages.Add(new CompanyProvinceNotPresentWarning());
                if (String.IsNullOrEmpty(telematicVATFile.Denomination))
                    warningMessages.Add(new CompanyDenominationNotPresentWarning());
            }
        }

        /// <summary>
        /// Checks nothing when the file's intermediary fiscal code is null or empty, and in that
        /// case adds no warning at all, not even one for the missing code. Otherwise it warns when
        /// that code equals the company's fiscal code, when the commitment type is not one of the
        /// two listed values, and when the commitment date compares equal to DBNull.Value.
        /// </summary>
        public void ValidateIntermediary(TelematicVATFileBS telematicVATFile, ref ApplicationWarningMessageLogList warningMessages)
        {
            ApplicationWarning warning = null;
            
            if(telematicVATFile.IntermediaryFiscalCode != null && telematicVATFile.IntermediaryFiscalCode != "")
            {
                if (String.Compare(telematicVATFile.IntermediaryFiscalCode, telematicVATFile.FiscalCode) == 0)
                {
                    warning = new IntermediaryFiscalCodeEqualCompanyFiscalCodeWarning();
                    warningMessages.Add(warning);
                }
                switch (telematicVATFile.CommitmentType)
                {
                    case CommitmentType.Comunicazione_predisposta_dal_contribuente:
                    case CommitmentType.Comunicazione_predisposta_da_chi_effettua_invio:
                        //Valorizzato correttamente. Non esegue nulla.
                        break;
                    default:
                        warning = new ElectronicSupplyCommitmentTypeNotPresentWarning();
                        warningMessages.Add(warning);
                        break;
                }
                if (telematicVATFile.CommitmentDate.Equals(DBNull.Value))
                {
                    warning = new ElectronicSupplyCommitmentDateNotPresentWarning();
                    warningMessages.Add(warning);
                }
            }
        }

        /// <summary>
        /// Walks every supplier row through the file's supplier iterator, which is opened before
        /// MoveOnNextSupplier and CurrentSupplier are used and closed after the loop. A missing VAT
        /// registration number is reported for every supply year, and a missing fiscal code only
        /// from 2008 on. For example, a 2008 supplier lacking both values yields two warnings,
        /// while a 2007 supplier yields only the VAT warning.
        /// </summary>
        private void ValidateSuppliers(TelematicVATFileBS telematicVATFile,
            ref ApplicationWarningMessageLogList warningMessages)
        {
            telematicVATFile.OpenSuppliersIterator();
            while (telematicVATFile.MoveOnNextSupplier())
            {	
                VATFileDataSupplier supplier = telematicVATFile.CurrentSupplier;
                if (String.IsNullOrEmpty(supplier.VATRegNo))
                {
                    // The supplier's progressive number is passed as text so the warning
                    // identifies which row lacks the value.
                    VATFileSubjectVATRegNumberNotPresentWarning warning =
                            new VATFileSubjectVATRegNumberNotPresentWarning(
                                    supplier.SupplierProgr.ToString());
                    warningMessages.Add(warning);
                }
                if (telematicVATFile.SupplyYear >= new AlrilixInt(2008) && 
                    String.IsNullOrEmpty(supplier.FiscalCode))
                {
                    VATFileSubjectFiscalCodeNotPresentWarning warning =
                            new VATFileSubjectFiscalCodeNotPresentWarning(
                                    supplier.SupplierProgr.ToString());
                    warningMessages.Add(warning);
                }
            }
            telematicVATFile.CloseSuppliersIterator();
        }

        /// <summary>
        /// Walks every customer row through the customer iterator, which is opened before the loop
        /// and closed after it. The required field depends on SupplyYear: for 2006 and 2007 only
        /// the VAT registration number is required, from 2008 only the fiscal code, and earlier
        /// years are not checked.
        /// </summary>
        private void ValidateCustomers(TelematicVATFileBS telematicVATFile,
            ref ApplicationWarningMessageLogList warningMessages)
        {
            telematicVATFile.OpenCustomersIterator();
            while (telematicVATFile.MoveOnNextCustomer())
            {
                VATFileDataCustomer customer = telematicVATFile.CurrentCustomer;
                // The branches are exclusive. A 2007 customer missing both values yields one VAT
                // warning, a 2008 customer missing both yields one fiscal code warning, and a 2005
                // customer yields none.
                if (telematicVATFile.SupplyYear == new AlrilixInt(2006) || 
                    telematicVATFile.SupplyYear == new AlrilixInt(2007))
                {
                    if (String.IsNullOrEmpty(customer.VATRegNo))
                    {
                        VATFileSubjectVATRegNumberNotPresentWarning warning =
                                new VATFileSubjectVATRegNumberNotPresentWarning(
                                        customer.CustomerProgr.ToString());
                        warningMessages.Add(warning);
                    }
                }
                else if (telematicVATFile.SupplyYear >= new AlrilixInt(2008) && 
                    String.IsNullOrEmpty(customer.FiscalCode))
                {
                    VATFileSubjectFiscalCodeNotPresentWarning warning =
                            new VATFileSubjectFiscalCodeNotPresentWarning(
                                    customer.CustomerProgr.ToString());
                    warningMessages.Add(warning);
                }
            }
            telematicVATFile.CloseCustomersIterator();
        }

        #endregion
    }

}
