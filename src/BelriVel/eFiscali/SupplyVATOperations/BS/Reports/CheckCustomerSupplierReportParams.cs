/*
 * Holds the options for a customer and supplier check report, along with a cancel-event type that
 * follows the same pattern as the telematic-file report. A handler of the cancel event sets
 * CancelOperation on the args it receives. The parameter class is a plain settings holder: each
 * property reads and writes its own field with no validation or dependency between properties.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.PdfReport;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Elaboration;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Factory;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	#region CheckCustomerSupplierReportCancelEventArgs

	/// <summary>
	/// The handler gets an args object and sets CancelOperation to true to request that the running
	/// operation stop.
	/// </summary>
	public delegate void CheckCustomerSupplierReportCancelEventHandler(CheckCustomerSupplierReportCancelEventArgs args);

	/// <summary>
	/// Contiene i parametri per la gestione dell'annullamento dell'operazione
	/// </summary>
	public class CheckCustomerSupplierReportCancelEventArgs : EventArgs
	{
		/// <summary>
		/// Defaults to false, so the operation continues unless a handler changes it.
		/// </summary>
		private bool cancelOperation = false;

		#region CheckCustomerSupplierReportCancelEventArgs

		public CheckCustomerSupplierReportCancelEventArgs()
		{
		}

		#endregion

		#region CancelOperation

		/// <summary>
		/// Plain flag with no side effects. Whatever code raised the event reads it after the
		/// handler returns.
		/// </summary>
		public bool CancelOperation
		{
			get { return cancelOperation; }
			set { cancelOperation = value; }
		}

		#endregion
	}

	#endregion

	#region CheckCustomerSupplierReportParams

	/// <summary>
	/// Parametri di emissione della stampa
	/// </summary>
	public class CheckCustomerSupplierReportParams
	{
		/// <summary>
		/// VATYear starts at 0 and OutputFile at null until the caller sets them. Neither setter
		/// rejects these values.
		/// </summary>
		private int vatYear = 0;
		private string outputFile = null;
		/// <summary>
		/// The six enum selections start at their enum's zero value, because no initializer is
		/// given.
		/// </summary>
		private CustSupplTypePrint custSupplTypePrint;
		private C3SubjectTypePrint c3SubjectTypePrint;
		private IntrastatNationAreaPrint intrastatNationAreaPrint;
		private UsedSubjectTypePrint usedSubjectTypePrint;
		private PersonTypePrint personTypePrint;
		private CheckCustSupplPrintOrderType checkCustSupplPrintOrderType;
		/// <summary>
		/// Every check and print flag starts as false, so a freshly constructed parameter object
		/// enables none of them.
		/// </summary>
		private bool wrongVATRegNo = false;
		private bool wrongFiscalCode = false;
		private bool missedVatRegNo = false;
		private bool missedFiscalCode = false;
		private bool apparentVATRegNo = false;
		private bool isoPresence = false;
		private bool includePICertified = false;
		private bool sex = false;
		private bool printOnlyWrongPersons = false;
		private bool saveResult = false;
		private bool printCustSupplGroup = false;

		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}

		public bool PrintCustSupplGroup
		{
			get { return printCustSupplGroup; }
			set { printCustSupplGroup = value; }
		}

		public bool SaveResult
		{
			get { return saveResult; }
			set { saveResult = value; }
		}

		public bool PrintOnlyWrongPersons
		{
			get { return printOnlyWrongPersons; }
			set { printOnlyWrongPersons = value; }
		}

		public bool Sex
		{
			get { return sex; }
			set { sex = value; }
		}

		public bool IncludePICertified
		{
			get { return includePICertified; }
			set { includePICertified = value; }
		}

		public bool ISOPresence
		{
			get { return isoPresence; }
			set { isoPresence = value; }
		}

		public bool ApparentVATRegNo
		{
			get { return apparentVATRegNo; }
			set { apparentVATRegNo = value; }
		}

		public bool MissedFiscalCode
		{
			get { return missedFiscalCode; }
			set { missedFiscalCode = value; }
		}

		public bool MissedVatRegNo
		{
			get { return missedVatRegNo; }
			set { missedVatRegNo = value; }
		}

		public bool WrongFiscalCode
		{
			get { return wrongFiscalCode; }
			set { wrongFiscalCode = value; }
		}

		public bool WrongVATRegNo
		{
			get { return wrongVATRegNo; }
			set { wrongVATRegNo = value; }
		}

		public CustSupplTypePrint CustSupplTypePrint
		{
			get { return custSupplTypePrint; }
			set { custSupplTypePrint = value; }
		}

		public C3SubjectTypePrint C3SubjectTypePrint
		{
			get { return c3SubjectTypePrint; }
			set { c3SubjectTypePrint = value; }
		}

		public IntrastatNationAreaPrint IntrastatNationAreaPrint
		{
			get { return intrastatNationAreaPrint; }
			set { intrastatNationAreaPrint = value; }
		}

		public UsedSubjectTypePrint UsedSubjectTypePrint
		{
			get { return usedSubjectTypePrint; }
			set { usedSubjectTypePrint = value; }
		}

		public PersonTypePrint PersonTypePrint
		{
			get { return personTypePrint; }
			set { personTypePrint = value; }
		}

		public CheckCustSupplPrintOrderType CheckCustSupplPrintOrderType
		{
			get { return checkCustSupplPrintOrderType; }
			set { checkCustSupplPrintOrderType = value; }
		}

	}

	#endregion

}
