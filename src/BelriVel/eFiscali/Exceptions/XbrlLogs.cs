/*
 * Defines log entries for variable calculation and XBRL generation. Each subclass of
 * ApplicationLog casts one ApplicationLogs value to int and, in most cases, passes one text value
 * with it. ApplicationGenericLog lets the caller supply free text under the Generic code.
 */
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    public class HypotheticalAccountingPeriodIncomeLog : ApplicationLog 
    {
        public HypotheticalAccountingPeriodIncomeLog(string value)
            : base((int)ApplicationLogs.CalcVariables_HypotheticalAccountingPeriodIncome, value) { }
    }
    public class AccountingPLLog : ApplicationLog 
    {
        public AccountingPLLog(string value)
            : base((int)ApplicationLogs.CalcVariables_AccountingPL, value) { }
    }
    public class CreatedXbrlInstanceLog : ApplicationLog 
    {
        public CreatedXbrlInstanceLog(string value)
            : base((int)ApplicationLogs.XbrlGenerator_CreatedXbrlInstance, value) { }
    }
    public class NoUrlXbrlLog : ApplicationLog
    {
        /// <summary>
        /// The only log here without an argument, so its text is fixed by the code alone.
        /// </summary>
        public NoUrlXbrlLog()
            : base((int)ApplicationLogs.XbrlGenerator_NoUrlXbrl) { }
    }
    public class ApplicationGenericLog : ApplicationLog 
    {
        public ApplicationGenericLog(string mess) : base((int)ApplicationLogs.Generic, mess) { }
    }
}
