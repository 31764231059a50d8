/*
 * Builds the record layout of an operations file for TelematicSPFileGenerator. It fills black-list
 * detail fields and zeros running totals. It also hooks the base class's end-of-supply,
 * end-of-file and file-split steps to add E, Z, A and B records, and it raises progress events.
 * Each override calls its base method first and then adds its own records. On a split, only
 * per-file counters are reset; the supplyRecCount counters it reads are not reset here.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using System.Threading ;
using BelriVel.Framework;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Elaboration;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Generate operations file;
	/// </summary>
	public partial class TelematicSPFileGenerator : TelematicFileManager, IProgressElaborationEvent
	{
		#region Disk file field creation
		/// <summary>
		/// Copies one black-list row into spBLFields and returns that same instance. Identity data
		/// goes to index numRec. The VAT code, a constant "1" flag and the two amounts always go to
		/// indexes 2 and 6, whatever numRec is, so a later call overwrites them with the newer
		/// row's values.
		/// </summary>
		private static SPC_BLFields CreateSPC_BL2Fields ( SPFileRowsBL2 spFileRowsBL, SPC_BLFields spBLFields, int numRec )
		{
			spBLFields [ numRec, "familyName_BL001001"] = spFileRowsBL.FamilyName ;
			spBLFields [ numRec, "firstName_BL001002"] = spFileRowsBL.FirstName ;
			spBLFields [ numRec, "birthDate_BL001003"] = spFileRowsBL.BirthDate ;
			spBLFields [ numRec, "birthCity_BL001004"] = spFileRowsBL.BirthCity ;
			spBLFields [ numRec, "birthProvince_BL001005"] = spFileRowsBL.BirthProvince ;
			spBLFields [ numRec, "foreignStateCode_BL001006"] = spFileRowsBL.ForeignStateCode ;
			spBLFields [ numRec, "companyName_BL001007"] = spFileRowsBL.CompanyName ;
			spBLFields [ numRec, "legalCity_BL001008"] = spFileRowsBL.LegalCity ;
			spBLFields [ numRec, "legalStateCode_BL001009"] = spFileRowsBL.LegalStateCode ;
			spBLFields [ numRec, "legalAddress_BL001010"] = spFileRowsBL.LegalAddress ;

			spBLFields [ 2, "vatCode_BL002001"] = spFileRowsBL.VATCode ;
			spBLFields [ 2, "noResidentServicesFlag_BL002004"] = "1" ;

			spBLFields [ 6, "amountBL006001"] = spFileRowsBL.TaxableAmount ;
			spBLFields [ 6, "amountBL006002"] = spFileRowsBL.VATAmount ;

			return spBLFields ;
		}
		#endregion


		#region OnEndSupply
		/// <summary>
		/// After the base handling, adds an E record unless the active head's sending type is
		/// Annullamento, so a cancellation supply ends with no E record. The black-list flag
		/// chooses whether blFileHead or spFileHead is checked.
		/// </summary>
		protected override void OnEndSupply ( )
		{
			base.OnEndSupply ();

			if ( isBlackListCommunication )
			{
				if ( blFileHead.SendingType != SendingType.Annullamento )
				{
					AddNewRecE () ;
				}
			}
			else
			{
				if ( spFileHead.SendingType != SendingType.Annullamento )
				{
					AddNewRecE () ;
				}
			}
		}
		#endregion


		#region OnEndFile
		/// <summary>
		/// Closes the file with a Z record once the base end-of-file work is done.
		/// </summary>
		protected override void OnEndFile ( )
		{
			base.OnEndFile ();

			AddRecZ () ;	
		}
		#endregion


		#region OnSplittedFile
		/// <summary>
		/// Starts a new split file. The current A record is kept only when the format has data. For
		/// Dati_analitici the eight D counters must sum above zero; for Dati_aggregati the FA, SA
		/// and BL counters plus D_TU must. Example: analytic with supplyRecCountD_FE = 3 and the
		/// rest 0 gives 3 &gt; 0, so A is kept.
		/// </summary>
		protected override void OnSplittedFile ()
		{
			base.OnSplittedFile ();

			if ( ( exportTelematicFileParams.FormatType == FormatType.Dati_analitici ) && (supplyRecCountD_FE + supplyRecCountD_FR + supplyRecCountD_DF + supplyRecCountD_NE + supplyRecCountD_NR + supplyRecCountD_FN + supplyRecCountD_SE + supplyRecCountD_TU) > 0 || 
				( exportTelematicFileParams.FormatType == FormatType.Dati_aggregati && (supplyRecCountC_FA + supplyRecCountC_SA + supplyRecCountC_BL + supplyRecCountD_TU) > 0))
			{
				// Runs before AddNewRecA so the A record held in spFileRecA is captured before the
				// new A is added.
				this.splittedSupplies.Add ( spFileRecA ) ;
			}

			// Only per-file counters are zeroed; the supply counters tested above keep their
			// values across splits.
			this.fileRecCountB = 0 ;
			this.fileRecCountD_FE = 0 ;
			this.fileRecCountD_FR = 0 ;
			this.fileRecCountD_DF = 0 ;
			this.fileRecCountD_NE = 0 ;
			this.fileRecCountD_NR = 0 ;
			this.fileRecCountD_FN = 0 ;
			this.fileRecCountD_SE = 0 ;
			this.fileRecCountD_TU = 0 ;
			this.fileRecCountC_TU = 0 ;
			this.fileRecCountC_FA = 0 ;
			this.fileRecCountC_SA = 0 ;
			this.fileRecCountC_BL = 0 ;

			this.fileRecCountM = 0 ;

			this.fileRecCountE = 0 ;

			AddNewRecA () ;

			// Same test as above, so a B record follows the new A only when the format has data.
			if ( ( exportTelematicFileParams.FormatType == FormatType.Dati_analitici ) && (supplyRecCountD_FE + supplyRecCountD_FR + supplyRecCountD_DF + supplyRecCountD_NE + supplyRecCountD_NR + supplyRecCountD_FN + supplyRecCountD_SE + supplyRecCountD_TU) > 0 || 
				( exportTelematicFileParams.FormatType == FormatType.Dati_aggregati && (supplyRecCountC_FA + supplyRecCountC_SA + supplyRecCountC_BL + supplyRecCountD_TU) > 0))
			{
				AddNewRecB () ;
			}
		}
		#endregion

		#region ResetTotalE
		/// <summary>
		/// Zeros all fifteen TA amount fields of the given E fields; other fields keep their
		/// values.
		/// </summary>
		private void ResetTotalE ( SPE_Fields spEFields )
		{
			spEFields.TA001001.Value = new decimal ( 0 );
			spEFields.TA002001.Value = new decimal ( 0 );
			spEFields.TA003001.Value = new decimal ( 0 );
			spEFields.TA003002.Value = new decimal ( 0 );
			spEFields.TA003003.Value = new decimal ( 0 );
			spEFields.TA004001.Value = new decimal ( 0 );
			spEFields.TA004002.Value = new decimal ( 0 );
			spEFields.TA005001.Value = new decimal ( 0 );
			spEFields.TA005002.Value = new decimal ( 0 );
			spEFields.TA006001.Value = new decimal ( 0 );
			spEFields.TA007001.Value = new decimal ( 0 );
			spEFields.TA008001.Value = new decimal ( 0 );
			spEFields.TA009001.Value = new decimal ( 0 );
			spEFields.TA010001.Value = new decimal ( 0 );
			spEFields.TA011001.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetTotal
		/// <summary>
		/// Clears the spFileRecM totals of eight sections, one reset each; other spFileRecM fields
		/// are untouched.
		/// </summary>
		private void ResetTotal ( )
		{
			ResetFETotal () ;
			ResetFRTotal () ;
			ResetDFTotal () ;
			ResetNETotal () ;
			ResetNRTotal () ;
			ResetFNTotal () ;
			ResetSETotal () ;
			ResetTUTotal () ;
		}
		#endregion

		#region ResetFETotal
		/// <summary>
		/// Three groups (invoices, summary documents, self-invoices), each with a count, a taxable
		/// total and a VAT total.
		/// </summary>
		private void ResetFETotal ( )
		{
			spFileRecM.TotalFEInvoices.Value = new decimal ( 0 );
			spFileRecM.TotalFETaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalFEVATAmount.Value = new decimal ( 0 );

			spFileRecM.TotalFESummaryDoc.Value = new decimal ( 0 );
			spFileRecM.TotalFETaxableSummaryDoc.Value = new decimal ( 0 );
			spFileRecM.TotalFEVATSummaryDoc.Value = new decimal ( 0 );

			spFileRecM.TotalFESelfInvoice.Value = new decimal ( 0 );
			spFileRecM.TotalFETaxableSelfInvoice.Value = new decimal ( 0 );
			spFileRecM.TotalFEVATSelfInvoice.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetFRTotal
		/// <summary>
		/// The FE groups plus a reverse-charge group, twelve fields in all.
		/// </summary>
		private void ResetFRTotal ( )
		{
			spFileRecM.TotalFRInvoices.Value = new decimal ( 0 );
			spFileRecM.TotalFRTaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalFRVATAmount.Value = new decimal ( 0 );

			spFileRecM.TotalFRSummaryDoc.Value = new decimal ( 0 );
			spFileRecM.TotalFRTaxableSummaryDoc.Value = new decimal ( 0 );
			spFileRecM.TotalFRVATSummaryDoc.Value = new decimal ( 0 );

			spFileRecM.TotalFRSelfInvoice.Value = new decimal ( 0 );
			spFileRecM.TotalFRTaxableSelfInvoice.Value = new decimal ( 0 );
			spFileRecM.TotalFRVATSelfInvoice.Value = new decimal ( 0 );

			spFileRecM.TotalFRReverseCharge.Value = new decimal ( 0 );
			spFileRecM.TotalFRTaxableReverseCharge.Value = new decimal ( 0 );
			spFileRecM.TotalFRVATReverseCharge.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetDFTotal
		private void ResetDFTotal ( )
		{
			spFileRecM.TotalDFOperations.Value = new decimal ( 0 );
			spFileRecM.TotalDFAmount.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetNETotal
		/// <summary>
		/// No count field here; besides taxable and VAT there is a variation-note total.
		/// </summary>
		private void ResetNETotal ( )
		{
			spFileRecM.TotalNETaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalNEVATAmount.Value = new decimal ( 0 );
			spFileRecM.TotalNEVariationNote.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetNRTotal
		private void ResetNRTotal ( )
		{
			spFileRecM.TotalNRTaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalNRVATAmount.Value = new decimal ( 0 );
			spFileRecM.TotalNRVariationNote.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetFNTotal
		/// <summary>
		/// FN, SE and TU each hold five totals: amount, invoices, operations, taxable and VAT.
		/// </summary>
		private void ResetFNTotal ( )
		{
			spFileRecM.TotalFNAmount.Value = new decimal ( 0 );
			spFileRecM.TotalFNInvoices.Value = new decimal ( 0 );
			spFileRecM.TotalFNOperations.Value = new decimal ( 0 );
			spFileRecM.TotalFNTaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalFNVATAmount.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetSETotal
		private void ResetSETotal ( )
		{
			spFileRecM.TotalSEAmount.Value = new decimal ( 0 );
			spFileRecM.TotalSEInvoices.Value = new decimal ( 0 );
			spFileRecM.TotalSEOperations.Value = new decimal ( 0 );
			spFileRecM.TotalSETaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalSEVATAmount.Value = new decimal ( 0 );
		}
		#endregion

		#region ResetTUTotal
		private void ResetTUTotal ( )
		{
			spFileRecM.TotalTUAmount.Value = new decimal ( 0 );
			spFileRecM.TotalTUInvoices.Value = new decimal ( 0 );
			spFileRecM.TotalTUOperations.Value = new decimal ( 0 );
			spFileRecM.TotalTUTaxableAmount.Value = new decimal ( 0 );
			spFileRecM.TotalTUVATAmount.Value = new decimal ( 0 );
		}
		#endregion

		#region Events
		/// <summary>
		/// Lock-free subscription: mk is read and a combined delegate is built. CompareExchange
		/// stores it only if mk still holds what was read; otherwise the loop retries, so no
		/// concurrent add or remove is lost.
		/// </summary>
		public event ProgressElaborationEventHandler ProgressChanged 
		{
			add 
			{
				ProgressElaborationEventHandler current, combined;
				do 
				{
					current = this.mk;
					combined = (ProgressElaborationEventHandler) System.Delegate.Combine(current, value);
				}
				while ((object) System.Threading.Interlocked.CompareExchange (ref this.mk, combined, current) != (object) current);
			}
			// Delegate.Remove drops the last matching occurrence of value and yields null once the
			// list is empty, which the null check in DoProgressChanged relies on.
			remove
			{
				ProgressElaborationEventHandler current, combined;
				do 
				{
					current = this.mk;
					combined = (ProgressElaborationEventHandler) System.Delegate.Remove(current, value);
				}
				while ((object) System.Threading.Interlocked.CompareExchange (ref this.mk, combined, current) != (object) current);
			}
		}

		/// <summary>
		/// Passes maximum and value to subscribers; does nothing when none are attached.
		/// </summary>
		protected void DoProgressChanged(int maximum, int value)
		{
			if (this.mk != null) this.mk(new ProgressElaborationArgs (maximum, value));
		}
		#endregion
	}
}
