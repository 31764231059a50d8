using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GridControls;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Comunicazione polivalente (spesometro): layout delle griglie dei record, stato dei campi del contribuente
	/// e del sottoscrittore (come la form della comunicazione 3000 euro)
	/// </summary>
	public partial class SPFileCommunicationForm
	{
		#region Grids layout
		private void alrilixUGFE_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGFE, "SupplyRowProgr", visibleColumnsFE, amountColumnsFE);
		}

		private void alrilixUGFR_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGFR, "SupplyRowProgr", visibleColumnsFR, amountColumnsFR);
		}

		private void alrilixUGDF_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGDF, "SupplyRowProgr", visibleColumnsDF, amountColumnsDF);
		}

		private void alrilixUGNE_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGNE, "SupplyRowProgr", visibleColumnsNE, amountColumnsNE);
		}

		private void alrilixUGNR_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGNR, "SupplyRowProgr", visibleColumnsNR, amountColumnsNR);
		}

		private void alrilixUGFN_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGFN, "SupplyRowProgr", visibleColumnsFN, amountColumnsFN);
		}

		private void alrilixUGSE_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGSE, "SupplyRowProgr", visibleColumnsSE, amountColumnsSE);
		}

		private void alrilixUGTU_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGTU, "SupplyRowProgr", visibleColumnsTU, amountColumnsTU);
		}

		// la griglia aggregata mostra gli stessi record TU (SPFileRowsTUs)
		private void alrilixUGTUAggregate_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGTUAggregate, "SupplyRowProgr", visibleColumnsTU, amountColumnsTU);
		}

		private void alrilixUGFA_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGFA, "SupplyRowProgr", visibleColumnsFA, amountColumnsFA);
		}

		private void alrilixUGSA_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGSA, "SupplyRowProgr", visibleColumnsSA, amountColumnsSA);
		}

		private void alrilixUGBL1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGBL1, "SupplyRowProgr", visibleColumnsBL1, amountColumnsBL1);
		}

		private void alrilixUGBL2_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			InizializeGridLayout(alrilixUGBL2, "SupplyRowProgr", visibleColumnsBL2, amountColumnsBL2);
		}

		private void InizializeGridLayout(AlrilixUltraGrid grid, string keyColumn, string[] visibleColumns, List<string> amountColumns)
		{
			grid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			//di default nascondo le colonne della prima banda
			foreach (UltraGridColumn col in cols)
			{
				col.Hidden = true;
			}
			//per le colonne da visualizzare imposto la posizione presente nel vettore visibleColumns
			int colPos = 0;
			foreach (string colKey in visibleColumns)
			{
				UltraGridColumn col = cols[colKey];
				col.Hidden = false;
				col.Header.VisiblePosition = colPos++;

				//importi senza decimali
				if (amountColumns.Contains(colKey))
				{
					((AlrilixDecimalEdit)col.EditorControl).NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Decimal, 19, 0, Roundings.Math);
				}
			}

			//il campo chiave non e' modificabile
			cols[keyColumn].CellActivation = Activation.NoEdit;
		}

		private void alrilixUG_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// con righe presenti la ditta non si cambia piu'
			this.alrilixTECompanyCode.ReadOnly = true;

			if (sender == this.alrilixUGFE) UpdateFECellActivation(e.Row);
			else if (sender == this.alrilixUGFR) UpdateFRCellActivation(e.Row);
			else if (sender == this.alrilixUGDF) UpdateDFCellActivation(e.Row);
			else if (sender == this.alrilixUGNE) UpdateNECellActivation(e.Row);
			else if (sender == this.alrilixUGNR) UpdateNRCellActivation(e.Row);
			else if (sender == this.alrilixUGFN) UpdateFNCellActivation(e.Row);
			else if (sender == this.alrilixUGSE) UpdateSECellActivation(e.Row);
			else if (sender == this.alrilixUGTU || sender == this.alrilixUGTUAggregate) UpdateTUCellActivation(e.Row);
			else if (sender == this.alrilixUGFA) UpdateFACellActivation(e.Row);
			else if (sender == this.alrilixUGSA) UpdateSACellActivation(e.Row);
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateFECellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsFE row = ultraRow.ListObject as SPFileRowsFE;

			if (row != null)
			{
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["FiscalCode"].Activation = GetActivationFromFieldState(row.GetFieldState("FiscalCode"));
				ultraRow.Cells["VATRegNo"].Activation = GetActivationFromFieldState(row.GetFieldState("VATRegNo"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateFNCellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsFN row = ultraRow.ListObject as SPFileRowsFN;

			if (row != null)
			{
				foreach (string field in new string[] { "CompanyName", "FamilyName", "FirstName", "BirthDate", "BirthCity", "BirthProvince",
					"ForeignStateCode", "LegalAddress", "LegalCity", "LegalStateCode" })
				{
					ultraRow.Cells[field].Activation = GetActivationFromFieldState(row.GetFieldState(field));
				}
			}
		}

		private void alrilixUGTUAggregate_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
		{
			if (arg.Cell.Column.Key == "CustSupplCode")
			{
				string CustSupplCode = (string)arg.Value;
				BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
				CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsTU", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGTUAggregate.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
				arg.Value = PropertiesCache.GetValue("CustSupplCode");
				arg.Treaty = true;
			}
		}
		#endregion

		#region Header fields state
		private void BusinessStateFullInstance_MappingFieldChanged(object sender, MappingFieldChangeEventArgs e)
		{
		}

		private void SPFileCommunicationForm_DocumentChangedEvent(object sender, DocumentChangeEventArgsBase e)
		{
			UpdateFieldState("CompanyCode");
			UpdateFieldState("FamilyName");
			UpdateFieldState("CompanyName");
			UpdateSubscriberFieldState();
		}

		private void alrilixTECompanyCode_Validated(object sender, EventArgs e)
		{
			UpdateFieldState("CompanyCode");
		}

		private void alrilixTEFamilyName_Validated(object sender, EventArgs e)
		{
			UpdateFieldState("FamilyName");
		}

		private void alrilixTECompanyName_Validated(object sender, EventArgs e)
		{
			UpdateFieldState("CompanyName");
		}

		private void alrilixTextEditSubscriberFamilyName_Validated(object sender, EventArgs e)
		{
			UpdateSubscriberFieldState();
		}

		private void alrilixTextEditSubscriberCompanyName_Validated(object sender, EventArgs e)
		{
			UpdateSubscriberFieldState();
		}

		/// <summary>
		/// Contribuente: con la ditta indicata i dati anagrafici vengono dalla ditta; senza ditta si compila
		/// o la persona fisica (cognome, nome, ...) o la denominazione, non entrambe
		/// </summary>
		private void UpdateFieldState(string fieldAlias)
		{
			bool hasCompany = !String.IsNullOrEmpty(this.alrilixTECompanyCode.Value as string);
			if (fieldAlias.Equals("CompanyCode"))
			{
				this.alrilixTEVATRegNo.ReadOnly = hasCompany;
				this.alrilixTEFiscalCode.ReadOnly = hasCompany;
				SetPhysicPersonReadOnly(hasCompany);
				this.alrilixTECompanyName.ReadOnly = hasCompany;
			}
			if (!hasCompany && (fieldAlias.Equals("CompanyName") || fieldAlias.Equals("CompanyCode") || fieldAlias.Equals("FamilyName")))
			{
				bool noFamilyName = String.IsNullOrEmpty(this.alrilixTEFamilyName.Value as string);
				bool noCompanyName = String.IsNullOrEmpty(this.alrilixTECompanyName.Value as string);
				//entrambi vuoti: tutti editabili; altrimenti solo il gruppo compilato
				SetPhysicPersonReadOnly(noFamilyName && !noCompanyName);
				this.alrilixTECompanyName.ReadOnly = !noFamilyName;
			}
		}

		private void SetPhysicPersonReadOnly(bool readOnly)
		{
			this.alrilixTEFamilyName.ReadOnly = readOnly;
			this.alrilixTEFirstName.ReadOnly = readOnly;
			this.alrilixCBGender.ReadOnly = readOnly;
			this.alrilixDTBirthDate.ReadOnly = readOnly;
			this.alrilixTEBirthCity.ReadOnly = readOnly;
			this.alrilixTEBirthProvince.ReadOnly = readOnly;
		}

		/// <summary>
		/// Sottoscrittore: persona fisica o denominazione, non entrambe
		/// </summary>
		private void UpdateSubscriberFieldState()
		{
			bool noFamilyName = String.IsNullOrEmpty(this.alrilixTextEditSubscriberFamilyName.Value as string);
			bool noCompanyName = String.IsNullOrEmpty(this.alrilixTextEditSubscriberCompanyName.Value as string);
			bool personReadOnly = noFamilyName && !noCompanyName;
			this.alrilixTextEditSubscriberFamilyName.ReadOnly = personReadOnly;
			this.alrilixTextEditSubscriberFirstName.ReadOnly = personReadOnly;
			this.alrilixComboBoxSubscriberBirthSex.ReadOnly = personReadOnly;
			this.alrilixDateTimeEditSubscriberBirthDate.ReadOnly = personReadOnly;
			this.alrilixTextEditSubscriberBirthCity.ReadOnly = personReadOnly;
			this.alrilixTextEditSubscriberBirthProvince.ReadOnly = personReadOnly;
			this.alrilixTextEditSubscriberCompanyName.ReadOnly = !noFamilyName;
		}
		#endregion

		protected void ShowWarning(string msg)
		{
			ErrorWarningForm.ShowStandardDialog(System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, msg);
		}
	}
}
