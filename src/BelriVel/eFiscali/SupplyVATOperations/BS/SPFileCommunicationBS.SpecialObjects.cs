using System;
using System.ComponentModel;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;


using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

using BelriVel.eFiscali.SupplyVATOperations.ED;


using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.PKC;
using System.IO.Compression;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{ 
	/// <summary>
	/// This is the  SPFileCommunicationBS object class.
	/// </summary>
	public partial class SPFileCommunicationBS : BelriVel.Framework.BusinessObjects.BusinessObject<BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDL, BelriVel.eFiscali.SupplyVATOperations.DL.SPFileCommunicationDataSet, BelriVel.eFiscali.SupplyVATOperations.ED.SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent 
	{
		#region ProgressElaboration

		[field: NonSerialized()]
		public event ProgressElaborationEventHandler ProgressChanged;
		
		/// <summary>
		/// This method fires the Progress Bar event
		/// </summary>
		/// <param name="maximum">Indicates the Limit value of the ProcessBar</param>
		/// <param name="value">Indicates the actual value of the ProcessBar</param>
		protected void DoProgressChanged(int maximum, int value)
		{
			if (ProgressChanged == null)
				return;
		
			ProgressChanged(new ProgressElaborationArgs(maximum, value));
		}
		#endregion ProgressElaboration

		#region Special Public Methods

		#region Update Detail collections

		private void UpdateBL2SupplierData(SPCodeItemsSubject vatCodeItemsCustomer, SPFileRowsBL2 bl2Row, CreateTelematicFileParams createTelematicFileParams)
		{			
			bool isForeign = false;
			NationKey nationKey = null;


			#region PhysicalPerson

			if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
			{
				bl2Row.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FamilyName, Definition.SPFileRowsBL2_FamilyName.Length);
				bl2Row.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FirstName, Definition.SPFileRowsBL2_FirstName.Length);
				bl2Row.BirthDate = vatCodeItemsCustomer.CustSuppl.BirthDate;
				bl2Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthCity, Definition.SPFileRowsBL2_BirthCity.Length);
				bl2Row.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthProvince, Definition.SPFileRowsBL2_BirthProvince.Length);

				if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode)) 
				{
					// È possibile che l'indicazione dal BirthISOCode sia in alcuni casi sbagliata, indicando un paese di nascita, dove alcuni
					// campi, come la provincia di nascita, non viene compilata: in questo caso consideriano come estero il dato del campi
					// BirthCity e il valore in BirthProvince
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.BirthISOCode);
					if (nationKey != null)
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.SPFileRowsBL2_BirthCity.Length);
							bl2Row.BirthProvince = "EE"; // se lo stato e' Estero la provincia e' ignota
						}
					}
				}

				// Residenza fiscale, se è estero indica lo stato estero di residenza
				nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
				if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null)) 
				{
					NationBS.Read(nationKey);
					if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
					{
						bl2Row.ForeignStateCode = NationBS.NationCode;
					}

					if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
					{
						// Punto 4.1.9
						// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
						// sostituito rispettivamente dai codici 'VA' e 'SM'.				
						isForeign = true;
					}
				}

				// Residenza ordinaria, se è estero indica lo stato estero di residenza
				if (string.IsNullOrEmpty(bl2Row.ForeignStateCode))
				{
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
					if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null)) 
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.ForeignStateCode = NationBS.NationCode;
						}

						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
						{
							// Punto 4.1.9
							// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
							// sostituito rispettivamente dai codici 'VA' e 'SM'.				
							isForeign = true;
						}
					}
				}

				// Domicilio fiscale, se è estero indica lo stato estero di residenza
				if (string.IsNullOrEmpty(bl2Row.ForeignStateCode))
				{
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
					if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null)) 
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.ForeignStateCode = NationBS.NationCode;
						}

						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
						{
							// Punto 4.1.9
							// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
							// sostituito rispettivamente dai codici 'VA' e 'SM'.				
							isForeign = true;
						}
					}
				}
			}
			#endregion

			#region Not PhysicalPerson

			else
			{
				// Punto 4.4.3 - Variazioni del soggetto 
				// Gli elementi distintivi del soggetto stesso (in particolare codice fiscale, denominazione o ragione sociale), devono restare invariati 
				// per tutto il periodo d'imposta.
				// Quindi vengono presi i dati del Deputy
				
				bl2Row.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFamilyName, Definition.SPFileRowsBL2_FamilyName.Length);
				bl2Row.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyFirstName, Definition.SPFileRowsBL2_FirstName.Length);
				bl2Row.BirthDate = vatCodeItemsCustomer.CustSuppl.DeputyBirthDate;
				bl2Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthCity, Definition.SPFileRowsBL2_BirthCity.Length);
				bl2Row.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.DeputyBirthProvince, Definition.SPFileRowsBL2_BirthProvince.Length);

				if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.DeputyISOCode)) 
				{
					// È possibile che l'indicazione dal BirthISOCode sia in alcuni casi sbagliata, indicando un paese di nascita, dove alcuni
					// campi, come la provincia di nascita, non viene compilata: in questo caso consideriano come estero il dato del campi
					// BirthCity e il valore in BirthProvince
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.DeputyISOCode);
					if (nationKey != null)
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.SPFileRowsBL2_BirthCity.Length);
							bl2Row.BirthProvince = "EE"; // se lo stato e' Estero la provincia e' ignota
							bl2Row.ForeignStateCode = NationBS.NationCode;
						}
					}
				}


				bl2Row.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.CompanyName, Definition.SPFileRowsBL2_CompanyName.Length);
				bl2Row.LegalCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.City, Definition.SPFileRowsBL2_LegalCity.Length);
				// Residenza del Legale Rappresentante
				nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
				if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null)) 
				{
					NationBS.Read(nationKey);
					if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
					{
						bl2Row.LegalStateCode = NationBS.NationCode;
					}
					if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
					{
						// Punto 4.1.9
						// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
						// sostituito rispettivamente dai codici 'VA' e 'SM'.				
						isForeign = true;
					}
				}

				// Se Residenza del Legale Rappresentante non e' stata determinata provo con la nazione del cliente/fornitore
				if (string.IsNullOrEmpty(bl2Row.LegalStateCode))
				{
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ISOCode);
					if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ISOCode != null)) 
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.LegalStateCode = NationBS.NationCode;
						}
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
						{
							// Punto 4.1.9
							// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
							// sostituito rispettivamente dai codici 'VA' e 'SM'.				
							isForeign = true;
						}
					}
				}

				// Residenza Fiscale Legale Rappresentante
				if (string.IsNullOrEmpty(bl2Row.LegalStateCode))
				{
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode);
					if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.FiscalAddressISOCode != null)) 
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							bl2Row.LegalStateCode = NationBS.NationCode;
						}

						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea == CountryArea.San_Marino))
						{
							// Punto 4.1.9
							// Nell?indicazione degli Stati esteri, il codice dello Stato della Citta' del Vaticano e della Republica di San Marino e'
							// sostituito rispettivamente dai codici 'VA' e 'SM'.				
							isForeign = true;
						}
					}
				}

				
				bl2Row.LegalAddress = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.Address, Definition.SPFileRowsBL2_LegalAddress.Length);
			}
			#endregion NotPhysicalPerson

			if (isForeign || (createTelematicFileParams.FormatType == FormatType.Dati_aggregati))
			{
				// Solo in questi casi viene indicata la partita iva
				// Altrimenti non c'è partita iva, e di solito viene indicato il semplice codice fiscale, ma non
				// è obbligatorio nel caso di soggetti italiani
				if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.VATRegNo))
				{
					bl2Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.VATRegNo, Definition.SPFileRowsBL2_VATCode.Length);
				}
				else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode))
				{
					bl2Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.ForeignFiscalCode, Definition.SPFileRowsBL2_VATCode.Length);
				}
				else if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.FiscalCode))
				{
					bl2Row.VATCode = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FiscalCode, Definition.SPFileRowsBL2_VATCode.Length);
				}
			}
		}

		private void UpdateTUCustomerData(SPCodeItemsSubject vatCodeItemsCustomer, SPFileRowsTU tuRow)
		{
			NationKey nationKey = null;

			#region PhysicalPerson
			if (vatCodeItemsCustomer.CustSuppl.PhysicalPerson.IsTrue)
			{
				tuRow.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FamilyName, Definition.SPFileRowsTU_FamilyName.Length);
				tuRow.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.FirstName, Definition.SPFileRowsTU_FirstName.Length);
				tuRow.BirthDate = vatCodeItemsCustomer.CustSuppl.BirthDate;
				tuRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthCity, Definition.SPFileRowsTU_BirthCity.Length);
				tuRow.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.BirthProvince, Definition.SPFileRowsTU_BirthProvince.Length);

				if (!string.IsNullOrEmpty(vatCodeItemsCustomer.CustSuppl.BirthISOCode)) 
				{
					// È possibile che l'indicazione dal BirthISOCode sia in alcuni casi sbagliata, indicando un paese di nascita, dove alcuni
					// campi, come la provincia di nascita, non viene compilata: in questo caso consideriano come estero il dato del campi
					// BirthCity e il valore in BirthProvince
					nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.BirthISOCode);
					if (nationKey != null)
					{
						NationBS.Read(nationKey);
						if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
						{
							tuRow.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.SPFileRowsTU_BirthCity.Length);
							tuRow.BirthProvince = "EE"; // se lo stato e' Estero la provincia e' ignota
						}
					}
				}

				tuRow.ResidenceCity = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.City, Definition.SPFileRowsTU_ResidenceCity.Length);

				// Stato di residenza
				nationKey = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.CustSuppl.ResidenceISOCode);
				if ((nationKey != null) && (vatCodeItemsCustomer.CustSuppl.ResidenceISOCode != null)) 
				{
					NationBS.Read(nationKey);
					if ((NationBS.CurrentKey != null) && (NationBS.CountryArea != CountryArea.Italy))
					{
						tuRow.ResidentStateCode = NationBS.NationCode;
					}
				}
			}
			#endregion

			tuRow.ResidenceAddress = TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.CustSuppl.Address, Definition.SPFileRowsTU_ResidenceAddress.Length);
		}
		#endregion Update Detail collections

		#region ValidateBalance
		private bool ValidateBalance(VATCodeBalance item)
		{
			if (item.ReceiptPaymentType == ReceiptPaymentType.Payment)
				return (false);
			if (item.OperationDate.Year > item.VATYear)
				return (false);
			if ((item.OperationType != OperationType.Beni) && (item.OperationType != OperationType.Servizi))
				return (false);

			ISPFileValidator validator = GetValidator(item.VATYear, item.CompanyCode);

			return (validator.Validate(item));
		}
		#endregion ValidateBalance
		#endregion Special Public Methods
		#region SPFileHeads Property

		/// <summary>
		/// Set or get  <see cref="SPFileHeads">SPFileHeads</see> object.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingElementAttribute("SPFileHead", true)]
		[Browsable(false),Bindable(false)]
		public BelriVel.eFiscali.SupplyVATOperations.Objects.SPFileHeads SPFileHeads 
		{
			get{ return _SPFileHeads;}
            
			set
			{ 
				_SPFileHeads = value;
			}
		}
		#endregion SPFileHeads Property

		#region SPFileHead_MasterRow Property

		/// <summary>
		/// Get the <see cref="SPFileHead"/> current row in detail in the <see cref="SPFileHeads">SPFileHeads</see> collection.
		/// </summary>
		protected virtual SPFileHead SPFileHead_MasterRow
		{
			get
			{
				 return (BelriVel.eFiscali.SupplyVATOperations.Objects.SPFileHead) base.MasterRow;
			}
		}
		#endregion SPFileHead_MasterRow Property

		#region MadeDate Property

		/// <summary>
		/// This property indicate the MadeDate of the current SPFileHead_MasterRow.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("SPFileHead", "MadeDate")]
		public AlrilixDateTime MadeDate 
		{
			get
			{
				if (SPFileHead_MasterRow != null)
				{
					return SPFileHead_MasterRow.MadeDate;
				}
				else
				{
					throw new AlrilixException(SystemErrors.DetailNotFound, new string[] {"SPFileCommunicationBS"});
				}
			}
             
			set
			{
				if (SPFileHead_MasterRow != null)
				{
					SPFileHead_MasterRow.MadeDate = value;
				}
			}
		}
		#endregion MadeDate Property

		#region UpdateDate Property

		/// <summary>
		/// This property indicate the UpdateDate of the current SPFileHead_MasterRow.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("SPFileHead", "UpdateDate")]
		public AlrilixDateTime UpdateDate 
		{
			get
			{
				if (SPFileHead_MasterRow != null)
				{
					return SPFileHead_MasterRow.UpdateDate;
				}
				else
				{
					throw new AlrilixException(SystemErrors.DetailNotFound, new string[] {"SPFileCommunicationBS"});
				}
			}
             
			set
			{
				if (SPFileHead_MasterRow != null)
				{
					SPFileHead_MasterRow.UpdateDate = value;
				}
			}
		}
		#endregion UpdateDate Property

		#region MadeUser Property

		/// <summary>
		/// This property indicate the MadeUser of the current SPFileHead_MasterRow.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("SPFileHead", "MadeUser")]
		public AlrilixInt MadeUser 
		{
			get
			{
				if (SPFileHead_MasterRow != null)
				{
					return SPFileHead_MasterRow.MadeUser;
				}
				else
				{
					throw new AlrilixException(SystemErrors.DetailNotFound, new string[] {"SPFileCommunicationBS"});
				}
			}
             
			set
			{
				if (SPFileHead_MasterRow != null)
				{
					SPFileHead_MasterRow.MadeUser = value;
				}
			}
		}
		#endregion MadeUser Property

    }
}
