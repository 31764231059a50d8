/*
 * Sets up the query result grid of the VAT rows form when its layout is initialized. Columns that
 * match a VAT row entity field take their formatting from that definition, and all other columns
 * are hidden. Then a fixed list of columns is given captions and a left-to-right order, each
 * original VAT attachment field followed by its "_NEW" replacement column. Replacement columns get
 * drop-down editors filled from enumerations or Si/No items, and a shared key handler stops typing
 * in most of them. The global Spesometro flag then chooses which group of columns is visible. Only
 * band 0 is changed, and every column named below is expected to exist in it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.QueryBuilder;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class ManageVATRowsForm : ElaborationQueryForm
	{
		#region IMPLEMENTAZIONE EVENTI FORM

		/// <summary>
		/// Handles the grid's InitializeLayout event. When Data is null the layout is left as the
		/// grid built it, with no captions, ordering or editors applied.
		/// </summary>
		private void queryData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if (Data != null)
			{
				#region PERSONALIZZA COLONNE GRIGLIA
				// A field gets its entity formatting only if its table alias is one of VATRowED's
				// tables, its field alias is in that table's field list, and it is not
				// SourceApplType, CompanyGroupCode or ModelCode. Such a column also becomes
				// read-only and keeps the hidden flag the query gives it.
				foreach (QueryResultInfoField field in Data.InfoFields.Values())
				{
					if (VATRowED.Tables.Contains(field.TableAlias) &&
						VATRowED.Tables[field.TableAlias].AllFieldsList.Contains(field.FieldAlias) &&
                        (field.FieldAlias != "SourceApplType") &&
                        (field.FieldAlias != "CompanyGroupCode") && (field.FieldAlias != "ModelCode"))
					{
                        // Columns are looked up by the field's Key, while the entity definition is
                        // looked up by TableAlias and FieldAlias.
                        UltraGridColumn column = e.Layout.Bands[0].Columns[field.Key];
                        AlrilixUltraGrid.SetColumnProperty(column, VATRowED.Tables[field.TableAlias].AllFieldsList[field.FieldAlias]);
                        column.CellActivation = Activation.NoEdit;
                        column.Hidden = field.IsHidden;
					}
					else
					{
						// Any field that fails the test above, including the three excluded
						// aliases, is hidden and read-only. Later statements in this method can
						// still override this, as they do for the company name and in the
						// Spesometro branches.
						UltraGridColumn column = e.Layout.Bands[0].Columns[field.Key];
						column.CellActivation = Activation.NoEdit;
						column.Hidden = true;
					}
				}

				// i is the next free visible position. Each block below takes one slot, so the
				// order of the blocks is the order of the columns on screen. For example, the
				// selection column gets 0, Tipo c/f 1, Codice 2 and Ragione sociale 3.
				int i = 0;

				//Column selected
				UltraGridColumn col = e.Layout.Bands[0].Columns[COLUMN_SELECTED];
				// The selection column is shown as a check box with an empty header.
				queryData.SetEditorControl(COLUMN_SELECTED, new UltraCheckEditor());
				col.Header.Caption = "";
				col.Header.VisiblePosition = i++;

				//Tipo c/f
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_CustSupplType"];
				col.Header.Caption = "Tipo c/f";
				col.Header.VisiblePosition = i++;

				//Codice
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_CustSupplCode"];
				col.Header.Caption = "Codice";
				col.Header.VisiblePosition = i++;

				//Denominazione
				col = e.Layout.Bands[0].Columns["CustomerSupplier_1_CompanyName"];
				col.Header.Caption = "Ragione sociale";
				col.Header.VisiblePosition = i++;
				// The company name is shown explicitly here, whatever Hidden value the loop above
				// gave it.
				col.Hidden = false;

                //Data registrazione
                col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_RecordingDate"];
                col.Header.Caption = "Data reg.";
                col.Header.VisiblePosition = i++;

				//Data documento
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_DocumentDate"];
				col.Header.Caption = "Data doc.";
				col.Header.VisiblePosition = i++;

				//Numero documento
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_DocumentNumber"];
				col.Header.Caption = "N. doc.";
				col.Header.VisiblePosition = i++;

				//Numero protocollo
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_ProtocolNumber"];
				col.Header.Caption = "N. prot.";
				col.Header.VisiblePosition = i++;

                //Data competenza IVA
                col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VATDate"];
                col.Header.Caption = "Data comp.IVA";
                col.Header.VisiblePosition = i++;

				//Data documento variato
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VariationNoteRefDate"];
				col.Header.Caption = "Data rif. note var.";
				col.Header.VisiblePosition = i++;

				// Each "_NEW" column takes the slot right after its original column and is
				// captioned "Sostituisci con", so the current value and its replacement are shown
				// side by side.
				col = e.Layout.Bands[0].Columns["VariationNoteRefDate_NEW"];
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

				//Causale
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReasonCode"];
				col.Header.Caption = "Caus.";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["ReasonCode_NEW"];
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;
				// The reason code replacement keeps its default editor, and its key presses go to
				// reasonCode_KeyDown rather than Editor_KeyDown.
				col.Editor.KeyDown += reasonCode_KeyDown;

				//Registro IVA
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VATRegisterId"];
				col.Header.Caption = "R.I.";
				col.Header.VisiblePosition = i++;

				//Codice IVA
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VATCode"];
				col.Header.Caption = "C.I.";
				col.Header.VisiblePosition = i++;

				//Oggettivamente operazioni
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_OperationType"];
				col.Header.Caption = "Ogg. Oper.";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["OperationType_NEW"];
				// A new combo is built for each column, so item lists are never shared between
				// columns. PopulateComboBox fills it from the given enumeration type, and
				// DropDownList limits the value to one of those items.
				UltraComboEditor cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(OperationType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				// Editor_KeyDown blocks typing, so the value can only be picked from the list.
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
                col.Header.VisiblePosition = i++;

				//Imponibile
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VATTaxable"];
				col.Header.Caption = "Imponibile";
				col.Header.VisiblePosition = i++;

                //Iva
                col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_VATAmount"];
                col.Header.Caption = "IVA";
                col.Header.VisiblePosition = i++;

				//Oggettivamente operazioni
				col = e.Layout.Bands[0].Columns["OperationType_NEWROW"];
				// The "_NEWROW" columns take their formatting from single VATRowED field
				// definitions. They are hidden, and nothing in this method shows them again, yet
				// they still use up position slots.
				AlrilixUltraGrid.SetColumnProperty(col, VATRowED.VATAttachmentRow_OperationType);
				col.Header.Caption = "[Nuova riga] Ogg. Oper.";
				// Of the three "_NEWROW" columns, only this one is made read-only here.
				col.CellActivation = Activation.NoEdit;
				col.Hidden = true;
				col.Header.VisiblePosition = i++;

				//Imponibile
				col = e.Layout.Bands[0].Columns["VATTaxable_NEWROW"];
				AlrilixUltraGrid.SetColumnProperty(col, VATRowED.VATAttachmentRow_VATTaxable);
				col.Header.Caption = "[Nuova riga] Imponibile";
				col.Hidden = true;
				col.Header.VisiblePosition = i++;

                //Iva
                col = e.Layout.Bands[0].Columns["VATAmount_NEWROW"];
                AlrilixUltraGrid.SetColumnProperty(col, VATRowED.VATAttachmentRow_VATAmount);
                col.Header.Caption = "[Nuova riga] IVA";
                col.Hidden = true;
                col.Header.VisiblePosition = i++;

				//Comunicazione 3000 euro
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_C3UsageType"];
				// The original C3 usage column stays visible in both branches of the Spesometro
				// check below.
				col.Header.Caption = "Comunicazione 3000 euro";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["C3UsageType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(C3UsageType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
                col.Header.VisiblePosition = i++;

				//Tipo di incasso
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReceiptPaymentType"];
				col.Header.Caption = "Tipo incasso";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["ReceiptPaymentType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(ReceiptPaymentType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";                
                col.Header.VisiblePosition = i++;

				#region PUNTO VENDITA

				//Codice raggruppamento
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_GroupingCode"];
				// The grouping code pair is visible only when Spesometro is off.
				col.Header.Caption = "Codice raggruppamento";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["GroupingCode_NEW"];
				// Unlike the other replacement columns, GroupingCode_NEW gets no combo editor and
				// no key handler here.
				col.Header.Caption = "Sostituisci con";				
                col.Header.VisiblePosition = i++;

				#endregion

				//Modalità di pagamento
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_PaymentType"];
				col.Header.Caption = "Modalità di pagamento";
				col.Header.VisiblePosition = i++;
				// The payment type pair is widened to 150 for both the original and the
				// replacement column.
				col.Width = 150;

				col = e.Layout.Bands[0].Columns["PaymentType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(PaymentType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
                col.Header.VisiblePosition = i++;
				col.Width = 150;

				#region SPESOMETRO

				//Documento riepilogativo
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_SummaryDoc"];
				// The original boolean columns also get a Si/No combo so their values read as
				// text. They get no KeyDown handler, but the query loop set them read-only if they
				// matched the entity.
				cmb = new UltraComboEditor();
				cmb.Items.Add(true, "Si");
				cmb.Items.Add(false, "No");
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Header.Caption = "Documento riepilogativo";
				col.Header.VisiblePosition = i++;

				// Items map true to "Si" and false to "No". A cell whose value is neither has no
				// matching item.
				col = e.Layout.Bands[0].Columns["SummaryDoc_NEW"];
				cmb = new UltraComboEditor();
				cmb.Items.Add(true, "Si");
				cmb.Items.Add(false, "No");
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

				//Turismo
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_TourismDoc"];
				cmb = new UltraComboEditor();
				cmb.Items.Add(true, "Si");
				cmb.Items.Add(false, "No");
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Header.Caption = "Operazione legata al turismo";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["TourismDoc_NEW"];
				cmb = new UltraComboEditor();
				cmb.Items.Add(true, "Si");
				cmb.Items.Add(false, "No");
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

				//Autofattura
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_SelfInvoiceType"];
				// The original self-invoice column uses the same enumeration as its replacement,
				// so both show the same item text.
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(SelfInvoiceType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Header.Caption = "Autofattura";
                col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["SelfInvoiceType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(SelfInvoiceType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

				//Noleggio
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_RentType"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(RentType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Header.Caption = "Noleggio";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["RentType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(RentType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

				//Reverse Charge
				col = e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReverseChargeType"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(ReverseChargeType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Header.Caption = "Reverse charge";
				col.Header.VisiblePosition = i++;

				col = e.Layout.Bands[0].Columns["ReverseChargeType_NEW"];
				cmb = new UltraComboEditor();
				PopulateComboBox(cmb, typeof(ReverseChargeType));
				cmb.DropDownStyle = DropDownStyle.DropDownList;
				col.EditorControl = cmb;
				col.Editor.KeyDown += Editor_KeyDown;
				col.Header.Caption = "Sostituisci con";
				col.Header.VisiblePosition = i++;

                // When Spesometro is off, the six Spesometro-only pairs (summary doc, tourism,
                // self invoice, rent, reason code, reverse charge) are hidden and the payment,
                // grouping and C3 pairs are shown. When it is on, the payment and grouping pairs
                // are hidden and the Spesometro pairs are shown. These settings override the
                // Hidden values set by the loop above.
                if (!BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                {
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_SummaryDoc"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_TourismDoc"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_SelfInvoiceType"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_RentType"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReasonCode"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReverseChargeType"].Hidden = true;

                    e.Layout.Bands[0].Columns["SummaryDoc_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["TourismDoc_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["SelfInvoiceType_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["RentType_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["ReasonCode_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["ReverseChargeType_NEW"].Hidden = true;

                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_PaymentType"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_GroupingCode"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_C3UsageType"].Hidden = false;

                    e.Layout.Bands[0].Columns["PaymentType_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["GroupingCode_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["C3UsageType_NEW"].Hidden = false;
                }
                else
                {
                    // With Spesometro on, the payment type and grouping code pairs are hidden,
                    // while the C3 pair stays visible.
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_PaymentType"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_GroupingCode"].Hidden = true;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_C3UsageType"].Hidden = false;

                    e.Layout.Bands[0].Columns["PaymentType_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["GroupingCode_NEW"].Hidden = true;
                    e.Layout.Bands[0].Columns["C3UsageType_NEW"].Hidden = false;

                    // With Spesometro on, both columns of each of the six Spesometro pairs are
                    // made visible.
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_SummaryDoc"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_TourismDoc"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_SelfInvoiceType"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_RentType"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReasonCode"].Hidden = false;
                    e.Layout.Bands[0].Columns["VATAttachmentRow_0_ReverseChargeType"].Hidden = false;

                    e.Layout.Bands[0].Columns["SummaryDoc_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["TourismDoc_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["SelfInvoiceType_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["RentType_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["ReasonCode_NEW"].Hidden = false;
                    e.Layout.Bands[0].Columns["ReverseChargeType_NEW"].Hidden = false;
                }


				#endregion

				#endregion
			}
            }
		/// <summary>
		/// Used by the replacement combo editors. Any key other than Tab, Up or Down is suppressed,
		/// which in WinForms also marks the event handled, so no character reaches the editor. Tab
		/// still leaves the cell and the arrow keys still move through the list, and a value can
		/// still be picked with the mouse.
		/// </summary>
		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Tab &&
				e.KeyCode != Keys.Up &&
				e.KeyCode != Keys.Down)
				e.SuppressKeyPress = true;
		}

		#endregion
	}
}
