using System;
using BelriVel.Framework.Exceptions;
using Ems = BelriVel.Framework.Messages;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    /// <summary>
    /// Base for this application's log entries. It turns an ApplicationLogs member into the
    /// framework's integer code and resolves it through ApplicationMessageManager. [Serializable]
    /// is not inherited, so a derived log that must be serialized needs the attribute itself.
    /// </summary>
    [Serializable]
    public class ApplicationLog : Log
    {
        #region Costruttori

        /// <summary>
        /// Convert.ToInt32 takes the numeric value of the enum member. Renumbering a member of
        /// ApplicationLogs therefore changes the code every matching log carries.
        /// </summary>
        public ApplicationLog(ApplicationLogs error) : base(Convert.ToInt32(error))
        { }

        /// <summary>
        /// The arguments go to the base in the order given. The derived classes below fix that
        /// order, so swapping their parameters changes which value ends up in which place of the
        /// message.
        /// </summary>
        public ApplicationLog(ApplicationLogs error, params string[] args) : base(Convert.ToInt32(error), args)
        { }

        /// <summary>
        /// Lets subclasses pass a raw code that has no ApplicationLogs member.
        /// </summary>
        protected ApplicationLog(int genericMessageLogCode) : base(genericMessageLogCode) 
        {
        }

        /// <summary>
        /// Same as the raw-code overload, with message arguments passed through unchanged.
        /// </summary>
        protected ApplicationLog(int genericMessageLogCode, params string[] args) : base(genericMessageLogCode, args)
        {
        }

        /// <summary>
        /// Sets no code. It exists so derived classes can declare their own protected parameterless
        /// constructors.
        /// </summary>
        protected ApplicationLog(){}

        #endregion

        #region Variabili private

        /// <summary>
        /// Protected, so a subclass may assign its own manager before the first read of
        /// MessageManagerInstance. Otherwise it stays null until that read.
        /// </summary>
        protected ApplicationMessageManager messageManager;

        #endregion

        #region Proprietà

        /// <summary>
        /// Overrides the base property so that every entry derived from this class resolves its
        /// code through ApplicationMessageManager.
        /// </summary>
        public override Ems.MessageManager MessageManagerInstance
        {
            get
            {
                // Created on first read and then reused for the life of this log instance. Reading
                // it on one instance does not affect any other instance.
                if (this.messageManager == null)
                {
                    this.messageManager = new ApplicationMessageManager();
                }

                return this.messageManager;
            }
        }

        #endregion
    }

    #region Log specifici

    /// <summary>
    /// Rappresenta la registrazione della corretta creazione di profilo VAT.
    /// </summary>
    public class CreateVATFileElabSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code; it can only be reached from a further-derived class. The public
        /// constructor passes companyCode first and supplyNumber second.
        /// </summary>
        protected CreateVATFileElabSucceededLog(){ }

        /// <summary>
        /// Costruttore del log di creazione corretta del VAT File.
        /// </summary>
        public CreateVATFileElabSucceededLog(string companyCode, string supplyNumber)
            : base(ApplicationLogs.CreateVATFile_CreationSucceeded, new string[] { companyCode, supplyNumber })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita creazione di profilo VAT.
    /// </summary>
    public class CreateVATFileElabFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The public constructor carries just
        /// companyCode.
        /// </summary>
        protected CreateVATFileElabFailedLog() { }

        /// <summary>
        /// Costruttore del log di fallimento della creazione del VAT File.
        /// </summary>
        public CreateVATFileElabFailedLog(string companyCode)
            : base(ApplicationLogs.CreateVATFile_CreationFailed, new string[] { companyCode })
        { }

        #endregion
    }
    
    /// <summary>
    /// Rappresenta la registrazione della corretta elaborazione di profilo VAT
    /// </summary>
    public class ElaborationVATFileElabSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The public constructor logs
        /// ElaborationVATFile_CreationSucceeded with companyCode as its only argument.
        /// </summary>
        protected ElaborationVATFileElabSucceededLog() { }

        /// <summary>
        /// Costruttore del log di elaborazione corretta del VAT File.
        /// </summary>
        public ElaborationVATFileElabSucceededLog(string companyCode)
            : base(ApplicationLogs.ElaborationVATFile_CreationSucceeded, new string[] { companyCode })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita elaborazione di profilo VAT
    /// </summary>
    public class ElaborationVATFileElabFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The failure entry carries only
        /// companyCode, with no supply number.
        /// </summary>
        protected ElaborationVATFileElabFailedLog() { }

        /// <summary>
        /// Costruttore del log di fallimento dell'elaborazione del VAT File.
        /// </summary>
        public ElaborationVATFileElabFailedLog(string companyCode)
            : base(ApplicationLogs.ElaborationVATFile_CreationFailed, new string[] { companyCode })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della corretta gestione dell'importazione massiva del file telematico di
    /// comunicazione dati iva.
    /// </summary>
    public class TelematicSupplyManageSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The public constructor carries the
        /// imported file name as its only argument.
        /// </summary>
        protected TelematicSupplyManageSucceededLog() { }

        /// <summary>
        /// Costruttore del log di gestione del file telematico di comunicazione dati iva corretta.
        /// </summary>
        public TelematicSupplyManageSucceededLog(string filename)
            : base(ApplicationLogs.GenerateTelematicSupply_ManageSucceeded, new string[] { filename })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita gestione dell'importazione massiva del file telematico di
    /// comunicazione dati iva.
    /// </summary>
    public class TelematicSupplyManageFaileddLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. It pairs with
        /// TelematicSupplyManageSucceededLog, with the same single filename argument.
        /// </summary>
        protected TelematicSupplyManageFaileddLog() { }

        /// <summary>
        /// Costruttore del log di gestione del file telematico di comunicazione dati iva non corretta.
        /// </summary>
        public TelematicSupplyManageFaileddLog(string filename)
            : base(ApplicationLogs.GenerateTelematicSupply_ManageFailed, new string[] { filename })
        { }

        #endregion
    }


    /// <summary>
    /// Rappresenta la registrazione della corretta generazione del file telematico di
    /// comunicazione dati iva.
    /// </summary>
    public class TelematicSupplyGenerationSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The public constructor turns
        /// supplyNumber into text with int.ToString(), so 42 becomes "42" with no padding.
        /// </summary>
        protected TelematicSupplyGenerationSucceededLog() { }

        /// <summary>
        /// Costruttore del log di generazione del file telematico di comunicazione dati iva corretta.
        /// </summary>
        public TelematicSupplyGenerationSucceededLog(int supplyNumber)
            : base(ApplicationLogs.GenerateTelematicSupply_GenerationSucceeded
                , new string[] { supplyNumber.ToString() })
        { }
     	
        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita generazione del file telematico di
    /// comunicazione dati iva.
    /// </summary>
    public class TelematicSupplyGenerationFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. supplyNumber is formatted the same way
        /// as in the success entry, so both entries show the same text for one supply.
        /// </summary>
        protected TelematicSupplyGenerationFailedLog() { }

        /// <summary>
        /// Costruttore del log di generazione del file telematico di comunicazione dati iva non corretta.
        /// </summary>
        public TelematicSupplyGenerationFailedLog(int supplyNumber)
            : base(ApplicationLogs.GenerateTelematicSupply_GenerationFailed
                , new string[] { supplyNumber.ToString() })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della corretta generazione del file sharing iva.
    /// </summary>
    public class GeneratedReportSupply : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The public constructor passes the
        /// formatted supplyNumber first and stringMess second, for example 7 and "ok" become { "7",
        /// "ok" }.
        /// </summary>
        protected GeneratedReportSupply() { }

        /// <summary>
        /// Costruttore del log di generazione del report della fornitura.
        /// </summary>
        public GeneratedReportSupply(int supplyNumber,string stringMess)
            : base(ApplicationLogs.GeneratedReportSupply
                , new string[] { supplyNumber.ToString(), stringMess })
        { }

        #endregion
    }
    
    /// <summary>
    /// Rappresenta la registrazione della corretta generazione del report della fornitura.
    /// </summary>
    public class ReportSupplyGenerationSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. The supply number becomes its only
        /// argument, for example 15 becomes "15".
        /// </summary>
        protected ReportSupplyGenerationSucceededLog() { }

        /// <summary>
        /// Costruttore del log di generazione del report della fornitura corretta.
        /// </summary>
        public ReportSupplyGenerationSucceededLog(int supplyNumber)
            : base(ApplicationLogs.GenerateReportSupply_GenerationSucceeded
                , new string[] { supplyNumber.ToString() })
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita generazione del report della fornitura.
    /// </summary>
    public class ReportSupplyGenerationFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Sets no code, for further-derived classes only. It pairs with
        /// ReportSupplyGenerationSucceededLog, with the same single formatted supplyNumber.
        /// </summary>
        protected ReportSupplyGenerationFailedLog() { }

        /// <summary>
        /// Costruttore del log di generazione del report della fornitura non corretta.
        /// </summary>
        public ReportSupplyGenerationFailedLog(int supplyNumber)
            : base(ApplicationLogs.GenerateReportSupply_GenerationFailed
                , new string[] { supplyNumber.ToString() })
        { }

        #endregion
    }

	/// <summary>
	/// Rappresenta la registrazione di un file telematico con tipo non valido.
	/// </summary>
	public class NotValidTypeTelematicFileLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di file telematico con tipo non valido.
		/// </summary>
		public NotValidTypeTelematicFileLog(string fileName, string fileType)
			: base(ApplicationLogs.TelematicSupply_NotValidTypeTelematicFile, fileName, fileType)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione di un file telematico non valido.
	/// </summary>
	public class NotValidTelematicFileLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di file telematico non valido.
		/// </summary>
		public NotValidTelematicFileLog(string fileName, string description)
			: base(ApplicationLogs.TelematicSupply_NotValidTelematicFile, fileName, description)
		{ }

		#endregion
	}


	/// <summary>
	/// Rappresenta la registrazione di un file telematico con anno non valido.
	/// </summary>
	public class NotValidTelematicFileYearLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di file telematico con anno non valido.
		/// </summary>
		public NotValidTelematicFileYearLog(string fileName, int vatYearOfTheFile, int currentVatYear)
			: base(ApplicationLogs.TelematicSupply_NotValidTelematicFileYear, fileName, vatYearOfTheFile.ToString(), currentVatYear.ToString())
		{ }

		#endregion
	}


	/// <summary>
	/// Rappresenta la registrazione di un file telematico con numero di protocollo non valido.
	/// </summary>
	public class NotValidProtocolNumberLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di numero di protocollo non valido.
		/// </summary>
		public NotValidProtocolNumberLog(string fileName)
			: base(ApplicationLogs.TelematicSupply_NotValidProtocolNumber, fileName)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della corretta creazione dei collegamenti dei codici iva.
	/// </summary>
	public class CreateVatCodesLinksElabSucceededLog : ApplicationLog
	{
		#region Costruttori

        /// <summary>
        /// Costruttore del log di creazione dei collegamenti dei codici iva corretta.
        /// </summary>
        public CreateVatCodesLinksElabSucceededLog()
            : base(ApplicationLogs.CreateVatCodesLinks_CreationSucceded )

        { }
		
		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita creazione dei collegamenti dei codici iva.
	/// </summary>
    public class CreateVatCodesLinksElabFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Costruttore del log di creazione dei collegamenti dei codici iva non corretta.
        /// </summary>
        public CreateVatCodesLinksElabFailedLog()
            : base(ApplicationLogs.CreateVatCodesLinks_CreationFailed)
        { }

        #endregion
    }

	/// <summary>
	/// Rappresenta la registrazione del corretto cambio dell'intermediario.
	/// </summary>
	public class ChangeIntermediaryElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di cambio dell'intermediario corretto.
		/// </summary>
		public ChangeIntermediaryElabSucceededLog(int supplyNumber)
			: base(ApplicationLogs.ChangeIntermediary_CreationSucceded, supplyNumber.ToString())
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione del fallito cambio dell'intermediario.
	/// </summary>
	public class ChangeIntermediaryElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di cambio dell'intermediario non corretto.
		/// </summary>
		public ChangeIntermediaryElabFailedLog(int supplyNumber)
			: base(ApplicationLogs.ChangeIntermediary_CreationFailed, supplyNumber.ToString())
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita rimozione di tutti i dati dell'azienda.
	/// </summary>
	public class RemoveAllCompanyDataElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione dei dati dell'azienda non corretta.
		/// </summary>
		public RemoveAllCompanyDataElabFailedLog(string companyCode)
			: base(ApplicationLogs.RemoveAllCompanyGroupData_ElabFailed, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita rimozione di tutti i dati del gruppo aziendale.
	/// </summary>
	public class RemoveAllCompanyGroupDataElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione dei dati del gruppo aziendale non corretta.
		/// </summary>
		public RemoveAllCompanyGroupDataElabFailedLog(string companyGroupCode)
			: base(ApplicationLogs.RemoveAllCompanyGroupData_ElabFailed, companyGroupCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della corretta rimozione di tutti i dati dell'azienda.
	/// </summary>
	public class RemoveAllCompanyDataElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione dei dati dell'azienda corretta.
		/// </summary>
		public RemoveAllCompanyDataElabSucceededLog(string companyCode)
			: base(ApplicationLogs.RemoveAllCompanyData_ElabSucceeded, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della corretta rimozione di tutti i dati del gruppo aziendale.
	/// </summary>
	public class RemoveAllCompanyGroupDataElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione dei dati del gruppo aziendale corretta.
		/// </summary>
		public RemoveAllCompanyGroupDataElabSucceededLog(string companyGroupCode)
			: base(ApplicationLogs.RemoveAllCompanyGroupData_ElabSucceeded, companyGroupCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della creazione delle comunicazioni elettroniche
	/// </summary>
	public class ElectronicSuppliesCreationSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Sets no code, for further-derived classes only. The public constructor passes four
		/// strings in the order companyCode, vatYear, supplyType, initialPeriod.
		/// </summary>
		protected ElectronicSuppliesCreationSucceededLog() {}

		/// <summary>
		/// Costruttore del log di creazione comunicazione elettronica
		/// </summary>
		/// <param name="companyCode">Codice fiscale</param>
		/// <param name="vatYear">Anno</param>
		/// <param name="supplyType">Tipo comunicazione</param>
		/// <param name="initialPeriod">Periodo iniziale</param>
		public ElectronicSuppliesCreationSucceededLog(string companyCode, string vatYear, string supplyType, string initialPeriod)
			: base(ApplicationLogs.CreateElectronicSupply_SuccessfullyCreated, companyCode, vatYear, supplyType, initialPeriod)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita creazione delle comunicazioni elettroniche
	/// </summary>
	public class ElectronicSuppliesCreationFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Sets no code, for further-derived classes only. Its arguments keep the same order as
		/// ElectronicSuppliesCreationSucceededLog, so both messages line up.
		/// </summary>
		protected ElectronicSuppliesCreationFailedLog() {}

		/// <summary>
		/// Costruttore del log di fallimento della creazione comunicazione elettronica
		/// </summary>
		/// <param name="companyCode">Codice fiscale</param>
		/// <param name="vatYear">Anno</param>
		/// <param name="supplyType">Tipo comunicazione</param>
		/// <param name="initialPeriod">Periodo iniziale</param>
		public ElectronicSuppliesCreationFailedLog(string companyCode, string vatYear, string supplyType, string initialPeriod)
			: base(ApplicationLogs.CreateElectronicSupply_CreationFailed, companyCode, vatYear, supplyType, initialPeriod)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della corretta creazione dei saldi clienti/fornitori
	/// </summary>
	public class CustSupplBalanceCreationSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Sets no code, for further-derived classes only. balancesNumber arrives already as text,
		/// so the caller chooses its format.
		/// </summary>
		protected CustSupplBalanceCreationSucceededLog() {}

		/// <summary>
		/// Costruttore del log di creazione dei saldi clienti/fornitori
		/// </summary>
		/// <param name="companyCode">Codice fiscale</param>
		/// <param name="vatYear">Anno</param>
		/// <param name="balancesNumber">Numero dei saldi</param>
		public CustSupplBalanceCreationSucceededLog(string companyCode, string vatYear, string balancesNumber)
			: base(ApplicationLogs.CreateCustSupplBalance_CreationSucceded, companyCode, vatYear, balancesNumber)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita creazione dei saldi clienti/fornitori
	/// </summary>
	public class CustSupplBalanceCreationFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Sets no code, for further-derived classes only. The arguments follow the success entry:
		/// companyCode, vatYear, balancesNumber.
		/// </summary>
		protected CustSupplBalanceCreationFailedLog() {}

		/// <summary>
		/// Costruttore del log di fallimento della creazione dei saldi clienti/fornitori
		/// </summary>
		/// <param name="companyCode">Codice fiscale</param>
		/// <param name="vatYear">Anno</param>
		/// <param name="balancesNumber">Numero dei saldi</param>
		public CustSupplBalanceCreationFailedLog(string companyCode, string vatYear, string balancesNumber)
			: base(ApplicationLogs.CreateCustSupplBalance_CreationFailed, companyCode, vatYear, balancesNumber)
		{ }

		#endregion
	}


	/// <summary>
	/// Rappresenta la registrazione della corretta rimozione di tutte le righe iva.
	/// </summary>
	public class RemoveAllVatRowsElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione delle righe iva corretta.
		/// </summary>
		public RemoveAllVatRowsElabSucceededLog(string companyCode)
			: base(ApplicationLogs.RemoveAllVatRows_ElabSucceeded, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita rimozione di tutte le righe iva.
	/// </summary>
	public class RemoveAllVatRowsElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione delle righe iva non corretta.
		/// </summary>
		public RemoveAllVatRowsElabFailedLog(string companyCode)
			: base(ApplicationLogs.RemoveAllVatRows_ElabFailed, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della corretta rimozione di tutte le liquidazioni iva.
	/// </summary>
	public class RemoveAllVatSettlementsElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione delle liquidazioni iva corretta.
		/// </summary>
		public RemoveAllVatSettlementsElabSucceededLog(string companyCode)
			: base(ApplicationLogs.RemoveAllVatSettlements_ElabSucceeded, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita rimozione di tutte le liquidazioni iva.
	/// </summary>
	public class RemoveAllVatSettlementsElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di rimozione delle liquidazioni iva non corretta.
		/// </summary>
		public RemoveAllVatSettlementsElabFailedLog(string companyCode)
			: base(ApplicationLogs.RemoveAllVatSettlements_ElabFailed, companyCode)
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della fallita rimozione di tutti i dati iva.
    /// </summary>
    public class RemoveAllVATDataElabFailedLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Costruttore del log di rimozione dei dati iva non corretta.
        /// </summary>
        public RemoveAllVATDataElabFailedLog(string companyCode)
            : base(ApplicationLogs.RemoveAllVATData_ElabFailed, companyCode)
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della corretta rimozione di tutti i dati iva.
    /// </summary>
    public class RemoveAllVATDataElabSucceededLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Costruttore del log di rimozione dei dati iva corretta.
        /// </summary>
        public RemoveAllVATDataElabSucceededLog(string companyCode)
            : base(ApplicationLogs.RemoveAllVATData_ElabSucceeded, companyCode)
        { }

        #endregion
    }

	/// <summary>
	/// Rappresenta la registrazione della corretta copia dei dati dall'anno precedente.
	/// </summary>
	public class CopyDataPreviousYearElabSucceededLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di copia dei dati dall'anno precedente corretta.
		/// </summary>
		public CopyDataPreviousYearElabSucceededLog(string companyCode)
			: base(ApplicationLogs.CopyDataPreviousYear_ElabSucceeded, companyCode)
		{ }

		#endregion
	}

	/// <summary>
	/// Rappresenta la registrazione della fallita copia dei dati dall'anno precedente.
	/// </summary>
	public class CopyDataPreviousYearElabFailedLog : ApplicationLog
	{
		#region Costruttori

		/// <summary>
		/// Costruttore del log di copia dei dati dall'anno precedente non corretta.
		/// </summary>
		public CopyDataPreviousYearElabFailedLog(string companyCode)
			: base(ApplicationLogs.CopyDataPreviousYear_ElabFailed, companyCode)
		{ }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della quadratura PC/PL.
    /// </summary>
    public class Squaring_PC_PLLog : ApplicationLog
    {
        #region Costruttori
        
        /// <summary>
        /// Costruttore del log di quadratura PC/PL
        /// </summary>
        public Squaring_PC_PLLog(String value)
              : base(ApplicationLogs.Squaring_PC_PL,value)
        { }

        #endregion
    }

    /// <summary>
    /// Rappresenta la registrazione della contabilità P/C.
    /// </summary>
    public class AccountingPCLog : ApplicationLog
    {
        #region Costruttori

        /// <summary>
        /// Costruttore del log di contabilità P/C
        /// </summary>
        public AccountingPCLog(String value)
            : base(ApplicationLogs.AccountingPC, value)
        { }

        #endregion
    }

    #endregion
}
