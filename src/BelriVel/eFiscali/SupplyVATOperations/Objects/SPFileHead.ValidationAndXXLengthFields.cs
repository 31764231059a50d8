/*
 * Keeps the header's identity fields consistent and within length limits as values are validated.
 * Methods tagged ValidatedField react to a change of one field by clearing or shortening related
 * ones. GetFieldState methods report which fields are read-only for the current values. Most rules
 * reach the parent's business object (SPFileCommunicationBS) and entity description
 * (SPFileCommunicationED) through Parent, so an SPFileHead must be attached to such a parent
 * first. Shortening caps a string at the Length the entity description reports for the matching
 * SPFileHead field.
 */
#region Using

using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileHead

	public partial class SPFileHead : BaseElementItemRow<SPFileHeadRow>
	{
		#region Helpers

		/// <summary>
		/// Returns null or empty input unchanged, and input no longer than length unchanged;
		/// otherwise it returns the first length characters. For example, "ABCDEFG" with length 5
		/// becomes "ABCDE", and with length 7 it stays whole.
		/// </summary>
		private string Truncate(string value, int length)
		{
			if (string.IsNullOrEmpty(value) || value.Length <= length)
			{
				return value;
			}

			return value.Substring(0, length);
		}

		#endregion

		#region Validations

		/// <summary>
		/// Clears SubscriberCompanyName once a subscriber family name is present. Together with
		/// ValidatedSubscriberCompanyName, this keeps the subscriber described either as a person
		/// or as a company, and the field validated last with a non-empty value wins. Both methods
		/// read the property rather than the value argument.
		/// </summary>
		[ValidatedField("SPFileHead", "SubscriberFamilyName")]
		public virtual void ValidatedSubscriberFamilyName(object value)
		{
            if (!string.IsNullOrEmpty(SubscriberFamilyName))
            {
                SubscriberCompanyName = null;
            }
        }

        /// <summary>
        /// A non-empty subscriber company name clears all six subscriber person fields.
        /// SubscriberFiscalCode is not among them and keeps its value.
        /// </summary>
        [ValidatedField("SPFileHead", "SubscriberCompanyName")]
        public virtual void ValidatedSubscriberCompanyName(object value)
        {
        	if(!string.IsNullOrEmpty(SubscriberCompanyName))
            {
                SubscriberFamilyName = null;
                SubscriberFirstName = null;
                SubscriberBirthSex = null;
                SubscriberBirthDate = null;
                SubscriberBirthCity = null;
                SubscriberBirthProvince = null;
            }
		}

		/// <summary>
		/// Reacts to a CompanyCode change. With AutoDecodField on, the identity fields are first
		/// normalized for the kind of subject in Company_PhysicalPerson. Then, if the code is
		/// empty, the company name and the child rows' customer/supplier data are reset, and
		/// DecodeIntermediary is called last. With AutoDecodField off, only the fields of the other
		/// kind of subject are cleared. Both paths end in NormalizeLengthFields.
		/// </summary>
		[ValidatedField("SPFileHead", "CompanyCode")]
		public virtual void ValidatedCompanyCode(object value)
		{
			// Precondition: Parent is set and its AssociatedBusiness is an SPFileCommunicationBS,
			// otherwise this cast throws. The next line additionally needs Parent to implement
			// IBaseElementRowsToRemove with an SPFileCommunicationED entity.
			if (((SPFileCommunicationBS)this.Parent.AssociatedBusiness).AutoDecodField)
			{
				SPFileCommunicationED associatedED = (SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity;
				
				// When Company_PhysicalPerson is unknown, every identity field, shared codes
				// included, is cleared; neither the person set nor the company set is kept.
				if (Company_PhysicalPerson.IsNull)
				{
					VATRegNo = null;
					
					CompanyName = null;
					
					FiscalCode = null;
					
					FamilyName = null;
					
					FirstName = null;
					
					BirthSex = null;
					
					BirthDate = null;
					
					BirthCity = null;
					
					BirthProvince = null;
				}
				else
				{
					// For a physical person, the person fields and the shared codes are cut to the
					// entity lengths, and CompanyName is dropped. For example, a FiscalCode one
					// character over its limit loses its last character.
					if (Company_PhysicalPerson.IsTrue)
					{
                        #region Normalizzazione campi lunghezza variabili persona fisica

                        this.FiscalCode = this.Truncate(this.FiscalCode, associatedED.SPFileHead_FiscalCode.Length);
                        this.VATRegNo = this.Truncate(this.VATRegNo, associatedED.SPFileHead_VATRegNo.Length);
                        this.FamilyName = this.Truncate(this.FamilyName, associatedED.SPFileHead_FamilyName.Length);
                        this.FirstName = this.Truncate(this.FirstName, associatedED.SPFileHead_FirstName.Length);
                        this.BirthCity = this.Truncate(this.BirthCity, associatedED.SPFileHead_BirthCity.Length);
                        this.BirthProvince = this.Truncate(this.BirthProvince, associatedED.SPFileHead_BirthProvince.Length);

                        #endregion

						CompanyName = null;
					}
					else if (Company_PhysicalPerson.IsFalse)
					{
                        #region Normalizzazione campi lunghezza variabili persona giuridica

                        // For a legal person, only the shared codes and CompanyName are cut, and
                        // the six person fields are cleared.
                        this.FiscalCode = this.Truncate(this.FiscalCode, associatedED.SPFileHead_FiscalCode.Length);
                        this.VATRegNo = this.Truncate(this.VATRegNo, associatedED.SPFileHead_VATRegNo.Length);
                        this.CompanyName = this.Truncate(this.CompanyName, associatedED.SPFileHead_CompanyName.Length);

                        #endregion
						
						FamilyName = null;
						
						FirstName = null;
						
						BirthSex = null;
						
						BirthDate = null;
						
						BirthCity = null;
						
						BirthProvince = null;
					}
				}

                #region Check: Company code

                // Tests the value argument rather than the CompanyCode property. With an empty
                // code, CompanyName is cleared and every row in eight child collections loses its
                // source application type. All rows except SE also lose their customer/supplier
                // code, and the customer/supplier type is reset per collection. DecodeIntermediary
                // runs afterwards on the auto-decode path whether or not the code is empty.
                if (ValueChecker.IsNullOrEmpty(value))
				{
					CompanyName = null;

					// Each foreach requires its collection to be assigned; a null collection
					// throws NullReferenceException here.
					foreach (SPFileRowsFN rowsFN in SPFileRowsFNs)
					{
						rowsFN.SourceApplType = null;
						// FN, FE, DF and NE rows get Solo_soggetto_IVA, while FR, NR and TU rows
						// below get Solo_cliente_non_IVA.
						rowsFN.CustSupplType = CustSupplType.Solo_soggetto_IVA;
						rowsFN.CustSupplCode = null;
					}

					foreach (SPFileRowsFE rowsFE in SPFileRowsFEs)
					{
						rowsFE.SourceApplType = null;
						rowsFE.CustSupplType = CustSupplType.Solo_soggetto_IVA;
						rowsFE.CustSupplCode = null;
					}

					foreach (SPFileRowsFR rowsFR in SPFileRowsFRs)
					{
						rowsFR.SourceApplType = null;
						rowsFR.CustSupplType = CustSupplType.Solo_cliente_non_IVA;
						rowsFR.CustSupplCode = null;
					}

					foreach (SPFileRowsDF rowsDF in SPFileRowsDFs)
					{
						rowsDF.SourceApplType = null;
						rowsDF.CustSupplType = CustSupplType.Solo_soggetto_IVA;
						rowsDF.CustSupplCode = null;
					}

					foreach (SPFileRowsNE rowsNE in SPFileRowsNEs)
					{
						rowsNE.SourceApplType = null;
						rowsNE.CustSupplType = CustSupplType.Solo_soggetto_IVA;
						rowsNE.CustSupplCode = null;
					}

					foreach (SPFileRowsNR rowsNR in SPFileRowsNRs)
					{
						rowsNR.SourceApplType = null;
						rowsNR.CustSupplType = CustSupplType.Solo_cliente_non_IVA;
						rowsNR.CustSupplCode = null;
					}

					// SE rows differ: their customer/supplier type becomes null and CustSupplCode
					// is left unchanged. FA, SA, BL1 and BL2 rows are not touched at all.
					foreach (SPFileRowsSE rowsSE in SPFileRowsSEs)
					{
						rowsSE.SourceApplType = null;
						rowsSE.CustSupplType = null;
					}

					foreach (SPFileRowsTU rowsTU in SPFileRowsTUs)
					{
						rowsTU.SourceApplType = null;
						rowsTU.CustSupplType = CustSupplType.Solo_cliente_non_IVA;
						rowsTU.CustSupplCode = null;
					}
				}

                #endregion

				((SPFileCommunicationBS)this.Parent.AssociatedBusiness).DecodeIntermediary();
			}
			else
			{
				// Without auto-decoding nothing is shortened here, and an unknown
				// Company_PhysicalPerson clears nothing. Only the fields belonging to the other
				// kind of subject are emptied.
				if (Company_PhysicalPerson.IsTrue)
				{
					CompanyName = null;
				}
				else if (Company_PhysicalPerson.IsFalse)
				{
					FamilyName = null;
					
					FirstName = null;
					
					BirthSex = null;
					
					BirthDate = null;
					
					BirthCity = null;
					
					BirthProvince = null;
				}
			}

            // Runs on both paths, after the clears and after DecodeIntermediary. On the
            // auto-decode path it re-checks fields Truncate already shortened, and it also caps
            // EMail, PhoneNumber, FaxNumber, SubscriberCompanyName and IntermediaryFiscalCode.
            NormalizeLengthFields();
        }
        #endregion
        #region Get Field State

        /// <summary>
        /// Returns ReadOnly when CompanyCode is null or empty and None otherwise. It carries no
        /// GetFieldState attribute here.
        /// </summary>
        protected internal virtual FieldStates GetFieldStateByCompanyCode()
        {
            if (ValueChecker.IsNullOrEmpty(this.CompanyCode))
            {
                return FieldStates.ReadOnly;
            }
            else
            {
                return FieldStates.None;
            }
        }

        #endregion
        #region Validation: [SendingType]
        [ValidatedField("SPFileHead", "SendingType")]
        public virtual void ValidatedSendingType(object value)
        {
            // Unboxes the validated value, so it must be a boxed SendingType; null throws
            // NullReferenceException. Protocol numbers are kept only for Annullamento and
            // Invio_sostitutivo and are cleared for every other sending type.
            SendingType toSet = (SendingType) value;

            if (!(toSet == SendingType.Annullamento || toSet == SendingType.Invio_sostitutivo))
            {
                ProtocolNumber = null;
                ProtocolDocNumber = null;
            }
        }
        /// <summary>
        /// Uses the same condition as ValidatedSendingType but reads the SendingType property, so
        /// the field is read-only in the cases where that validation clears it.
        /// </summary>
        [GetFieldState("SPFileHead", "ProtocolNumber")]
        public virtual FieldStates GetFieldStateProtocolNumber()
        {
            if (!(SendingType == SendingType.Annullamento || SendingType == SendingType.Invio_sostitutivo))
            {
                return FieldStates.ReadOnly;
            }
            else
            {
                return FieldStates.None;
            }
        }

        /// <summary>
        /// Same rule as for ProtocolNumber.
        /// </summary>
        [GetFieldState("SPFileHead", "ProtocolDocNumber")]
        public virtual FieldStates GetFieldStateProtocolDocNumber()
        {
            if (!(SendingType == SendingType.Annullamento || SendingType == SendingType.Invio_sostitutivo))
            {
                return FieldStates.ReadOnly;
            }
            else
            {
                return FieldStates.None;
            }
        }
        /// <summary>
        /// With a family name present, CompanyName is cleared when it is already empty or when the
        /// subject is a physical person. A company name on a legal or unknown subject survives.
        /// </summary>
        [ValidatedField("SPFileHead", "FamilyName")]
        public virtual void ValidatedFamilyName(object value)
        {
            if (!string.IsNullOrEmpty(FamilyName))
            {
                if (string.IsNullOrEmpty(CompanyName) || Company_PhysicalPerson.IsTrue)
                {
                    CompanyName = null;
                }
            }
        }

        /// <summary>
        /// Inside the non-empty check, the inner IsNullOrEmpty test cannot hold, so the person
        /// fields are cleared only when Company_PhysicalPerson is false. For a true or unknown
        /// flag, a company name leaves them alone.
        /// </summary>
        [ValidatedField("SPFileHead", "CompanyName")]
        public virtual void ValidatedCompanyName(object value)
        {
        	if(!string.IsNullOrEmpty(CompanyName))
            {
                if (string.IsNullOrEmpty(CompanyName) || Company_PhysicalPerson.IsFalse)
                {
                    FamilyName = null;
                    FirstName = null;
                    BirthSex = null;
                    BirthDate = null;
                    BirthCity = null;
                    BirthProvince = null;
                }
            }
        }

        #endregion
        #region Normalizaing the length fields

        /// <summary>
        /// Caps twelve string fields at the Length the entity description gives for each; null
        /// values and values within the limit are untouched. For example, a BirthProvince of three
        /// characters with a limit of 2 keeps its first two. Every check re-casts
        /// Parent.AssociatedEntity, so the same parent preconditions as in ValidatedCompanyCode
        /// apply.
        /// </summary>
        internal void NormalizeLengthFields()
        {
            #region 1			
            if (this.BirthCity != null && this.BirthCity.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_BirthCity.Length)
            {
                // Prefixing string.Empty leaves a non-null value unchanged. Substring(0, n) keeps
                // the first n characters, and the result goes back through the property setter.
                this.BirthCity = ((string.Empty + this.BirthCity)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_BirthCity.Length);
            }
            #endregion
            #region 2			
            if (this.BirthProvince != null && this.BirthProvince.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_BirthProvince.Length)
            {
                this.BirthProvince = ((string.Empty + this.BirthProvince)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_BirthProvince.Length);
            }
            #endregion
            #region 3			
            if (this.CompanyName != null && this.CompanyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_CompanyName.Length)
            {
                this.CompanyName = ((string.Empty + this.CompanyName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_CompanyName.Length);
            }
            #endregion
            #region 4			
            if (this.EMail != null && this.EMail.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_EMail.Length)
            {
                this.EMail = ((string.Empty + this.EMail)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_EMail.Length);
            }
            #endregion
            #region 5			
            if (this.FamilyName != null && this.FamilyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FamilyName.Length)
            {
                this.FamilyName = ((string.Empty + this.FamilyName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FamilyName.Length);
            }
            #endregion
            #region 6			
            if (this.FirstName != null && this.FirstName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FirstName.Length)
            {
                this.FirstName = ((string.Empty + this.FirstName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FirstName.Length);
            }
            #endregion
            #region 7			
            if (this.PhoneNumber != null && this.PhoneNumber.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_PhoneNumber.Length)
            {
                this.PhoneNumber = ((string.Empty + this.PhoneNumber)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_PhoneNumber.Length);
            }
            #endregion
            #region 8			
            if (this.FaxNumber != null && this.FaxNumber.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FaxNumber.Length)
            {
                this.FaxNumber = ((string.Empty + this.FaxNumber)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FaxNumber.Length);
            }
            #endregion
            #region 9			
            if (this.FiscalCode != null && this.FiscalCode.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FiscalCode.Length)
            {
                this.FiscalCode = ((string.Empty + this.FiscalCode)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_FiscalCode.Length);
            }
            #endregion
            #region 10			
            if (this.SubscriberCompanyName != null && this.SubscriberCompanyName.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_SubscriberCompanyName.Length)
            {
                this.SubscriberCompanyName = ((string.Empty + this.SubscriberCompanyName)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_SubscriberCompanyName.Length);
            }
            #endregion
            #region 11			
            if (this.VATRegNo != null && this.VATRegNo.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_VATRegNo.Length)
            {
                this.VATRegNo = ((string.Empty + this.VATRegNo)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_VATRegNo.Length);
            }
            #endregion
            #region 12			
            // Last cap. IntermediaryFiscalCode is shortened only here, not by the Truncate calls
            // in ValidatedCompanyCode.
            if (this.IntermediaryFiscalCode != null && this.IntermediaryFiscalCode.Length > ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_IntermediaryFiscalCode.Length)
            {
                this.IntermediaryFiscalCode = ((string.Empty + this.IntermediaryFiscalCode)).Substring(0, ((SPFileCommunicationED)((IBaseElementRowsToRemove)this.Parent).AssociatedEntity).SPFileHead_IntermediaryFiscalCode.Length);
            }
            #endregion
        }
        #endregion
    }

	#endregion

}
