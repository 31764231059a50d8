/*
 * Builds the context descriptor from the session farm's company data and leaves the descriptor's
 * first two fields empty.
 */
using System.ComponentModel.Composition;
using BelriVel.Framework.Desktop;

namespace BelriVel.Desktop.eFiscaliPackage
{
    public class eFiscaliExecutionContext : ExecutionContext
    {
        public eFiscaliExecutionContext(SessionFarm sessionFarm) : base(sessionFarm)
        {
        }

        protected override string BuildContextDescriptor()
        {
            // For example, company X with description Y gives "--X-Y".
            return string.Format("{0}-{1}-{2}-{3}", string.Empty, string.Empty, SessionFarm.InfoSystemInstance.CompanyName, SessionFarm.InfoSystemInstance.CompanyDesctiption);                    
        }
    }
}
