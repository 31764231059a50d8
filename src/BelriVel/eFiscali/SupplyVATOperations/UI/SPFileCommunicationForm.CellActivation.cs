using System;
using System.Globalization;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GridControls;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.Business;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Forms di elaborazione
	/// </summary>
	public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
	{
		#region Methods : event handlers

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateFRCellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsFR row = ultraRow.ListObject as SPFileRowsFR;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["VATRegNo"].Activation = GetActivationFromFieldState(row.GetFieldState("VATRegNo"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateDFCellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsDF row = ultraRow.ListObject as SPFileRowsDF;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["FiscalCode"].Activation = GetActivationFromFieldState(row.GetFieldState("FiscalCode"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateNECellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsNE row = ultraRow.ListObject as SPFileRowsNE;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["FiscalCode"].Activation = GetActivationFromFieldState(row.GetFieldState("FiscalCode"));
				ultraRow.Cells["VATRegNo"].Activation = GetActivationFromFieldState(row.GetFieldState("VATRegNo"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateNRCellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsNR row = ultraRow.ListObject as SPFileRowsNR;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["VATRegNo"].Activation = GetActivationFromFieldState(row.GetFieldState("VATRegNo"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateSECellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsSE row = ultraRow.ListObject as SPFileRowsSE;
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateTUCellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsTU row = ultraRow.ListObject as SPFileRowsTU;
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateFACellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsFA row = ultraRow.ListObject as SPFileRowsFA;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["VATRegNo"].Activation = GetActivationFromFieldState(row.GetFieldState("VATRegNo"));
				ultraRow.Cells["FiscalCode"].Activation = GetActivationFromFieldState(row.GetFieldState("FiscalCode"));
			}
		}

		/// <summary>
		/// Aggiorna la presenza della cella per la riga di riepilogo indicata
		/// </summary>
		private void UpdateSACellActivation(UltraGridRow ultraRow)
		{
			SPFileRowsSA row = ultraRow.ListObject as SPFileRowsSA;

			if (row != null)
			{
				// Verifico se gestire la presenza delle celle con etichetta ed editor
				ultraRow.Cells["CompanyName"].Activation = GetActivationFromFieldState(row.GetFieldState("CompanyName"));
				ultraRow.Cells["FiscalCode"].Activation = GetActivationFromFieldState(row.GetFieldState("FiscalCode"));
			}
		}

		private Activation GetActivationFromFieldState(FieldStates state)
		{
			return (state == FieldStates.Enabled) ? Activation.AllowEdit : Activation.NoEdit;
		}

		private void alrilixUGFE_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGFE.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateFECellActivation(this.alrilixUGFE.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGFE.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGFE.ActiveRow != null && this.alrilixUGFE.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGFE.ActiveCell.Value))
				{
					if (((SPFileRowsFE)this.alrilixUGFE.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.VATNumberHolder)
					{
						if (((SPFileRowsFE)this.alrilixUGFE.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.NotVATNumberHolder)
						{
							this.ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA' e da 'Soggetto non titolare di partita IVA'");
						}
					}
				}

				// Verifico se la data documento è valorizzata ed in caso la verifico
				if (this.alrilixUGFE.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data documento non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione è valorizzata ed in caso la verifico
				if (this.alrilixUGFE.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione non appartiene all'anno di riferimento");
					}
				}
			}
		}

		private void alrilixUGFR_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGFR.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateFRCellActivation(this.alrilixUGFR.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGFR.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGFR.ActiveRow != null && this.alrilixUGFR.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGFR.ActiveCell.Value))
				{
					if (((SPFileRowsFR)this.alrilixUGFR.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.VATNumberHolder)
					{
						this.ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA'");
					}
				}

				// Verifico se la data documento è valorizzata ed in caso la verifico
				if (this.alrilixUGFR.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFR.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data documento non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione è valorizzata ed in caso la verifico
				if (this.alrilixUGFR.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFR.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione non appartiene all'anno di riferimento");
					}
				}
			}
		}

		private void alrilixUGDF_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGDF.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateDFCellActivation(this.alrilixUGDF.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGDF.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGDF.ActiveRow != null && this.alrilixUGDF.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGDF.ActiveCell.Value))
				{
					if (((SPFileRowsDF)this.alrilixUGDF.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.NotVATNumberHolder)
					{
						this.ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non titolare di partita IVA'");
					}
				}

				// Verifico se la data operazione è valorizzata ed in caso la verifico
				if (this.alrilixUGDF.ActiveCell.Column.Key.Equals("OperationDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGDF.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data operazione non appartiene all'anno di riferimento");
					}
				}

				// Verifico se l’ammontare complessivo è maggiore/uguale della soglia contanti dell'anno
				if (this.alrilixUGDF.ActiveCell.Column.Key.Equals("TotalAmount"))
				{
					C3ThresholdAmount dataLimitis3k = new C3ThresholdAmount();
					dataLimitis3k.Read(this.ConnectionInstance, null);
					ThresholdAmount taLimitis3k = dataLimitis3k.GetThreshold((int)this.BusinessStateFullInstanceTyped.VATYear);

					if (this.alrilixUGDF.ActiveRow != null && this.alrilixUGDF.ActiveRow.ListObject != null && (AlrilixDecimal)this.alrilixUGDF.ActiveCell.Value < taLimitis3k.CashThreshold)
					{
						this.ShowWarning("Attenzione: sono consentiti solo importi >= " + taLimitis3k.CashThreshold.ToString("C", CultureInfo.CurrentCulture));
					}
				}
			}
		}

		private void alrilixUGNE_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGNE.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateNECellActivation(this.alrilixUGNE.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGNE.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGNE.ActiveRow != null && this.alrilixUGNE.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGNE.ActiveCell.Value))
				{
					if (((SPFileRowsNE)this.alrilixUGNE.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.VATNumberHolder)
					{
						if (((SPFileRowsNE)this.alrilixUGNE.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.NotVATNumberHolder)
						{
							this.ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA' e da 'Soggetto non titolare di partita IVA'");
						}
					}
				}

				// Verifico se la data emissione nota è valorizzata ed in caso la verifico
				if (this.alrilixUGNE.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGNE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data emissione nota non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione è valorizzata ed in caso la verifico
				if (this.alrilixUGNE.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGNE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione nota non appartiene all'anno di riferimento");
					}
				}
			}
		}

		private void alrilixUGNR_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGNR.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateNRCellActivation(this.alrilixUGNR.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGNR.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGNR.ActiveRow != null && this.alrilixUGNR.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGNR.ActiveCell.Value))
				{
					if (((SPFileRowsNR)this.alrilixUGNR.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.VATNumberHolder)
					{
						this.ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA'");
					}
				}

				// Verifico se la data documento è valorizzata ed in caso la verifico
				if (this.alrilixUGNR.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGNR.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data documento non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione è valorizzata ed in caso la verifico
				if (this.alrilixUGNR.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGNR.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione non appartiene all'anno di riferimento");
					}
				}
			}
		}

		private void alrilixUGFN_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGFN.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateFNCellActivation(this.alrilixUGFN.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGFN.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGFN.ActiveRow != null && this.alrilixUGFN.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGFN.ActiveCell.Value))
				{
					if (((SPFileRowsFN)this.alrilixUGFN.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.NotResident)
					{
						if (((SPFileRowsFN)this.alrilixUGFN.ActiveRow.ListObject).CustSupplType == CustSupplType.Customer)
						{
							this.ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
						}
						if (((SPFileRowsFN)this.alrilixUGFN.ActiveRow.ListObject).CustSupplType == CustSupplType.Supplier)
						{
							this.ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
						}
					}
				}

				// Verifico se la data documento/fattura è valorizzata ed in caso la verifico
				if (this.alrilixUGFN.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFN.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data documento/fattura non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione fattura è valorizzata ed in caso la verifico
				if (this.alrilixUGFN.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGFN.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione fattura non appartiene all'anno di riferimento");
					}
				}
			}
		}

		private void alrilixUGSE_AfterExitEditMode(object sender, System.EventArgs e)
		{
			if (this.alrilixUGSE.ActiveCell != null)
			{
				// Aggiorno la presenza della cella
				UpdateSECellActivation(this.alrilixUGSE.ActiveCell.Row);

				// Verifico se il Codice Cliente/Fornitore è valorizzato ed in caso lo verifico
				if (this.alrilixUGSE.ActiveCell.Column.Key.Equals("CustSupplCode") && this.alrilixUGSE.ActiveRow != null && this.alrilixUGSE.ActiveRow.ListObject != null && !string.IsNullOrEmpty((String)this.alrilixUGSE.ActiveCell.Value))
				{
					if (((SPFileRowsSE)this.alrilixUGSE.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != C3SubjectType.NotResident)
					{
						this.ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
					}
				}

				// Verifico se la data documento/fattura è valorizzata ed in caso la verifico
				if (this.alrilixUGSE.ActiveCell.Column.Key.Equals("DocumentDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGSE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data documento/fattura non appartiene all'anno di riferimento");
					}
				}

				// Verifico se la data registrazione fattura è valorizzata ed in caso la verifico
				if (this.alrilixUGSE.ActiveCell.Column.Key.Equals("RecordingDate"))
				{
					AlrilixDate date = (AlrilixDate)this.alrilixUGSE.ActiveCell.Value;
					if (!date.IsNull && (AlrilixInt)date.Year != this.BusinessStateFullInstanceTyped.VATYear)
					{
						this.ShowWarning("La data registrazione fattura non appartiene all'anno di riferimento");
					}
				}
			}
		}
		#endregion
	}
}
