/*
 * Part of the supply file communication business object: lifts nonzero amounts under one half in
 * magnitude to one unit, keeping their sign.
 */
using System;

using BelriVel.Framework.BusinessObjects;
using System;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.PKC;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL,SPFileCommunicationDataSet,SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
	{
        /// <summary>
        /// Right Arrondissements
        /// </summary>
        private decimal AmountIncludingZeroAndZeroFive(decimal amount)
        {
            decimal AmountABS = Math.Abs(amount);

            // Zero and magnitudes of 0.5 or more return unchanged, so 0 stays 0 and 0.5 stays 0.5.
            if (AmountABS > 0 && AmountABS < 0.5m)
            {
                // Sign comes from the original amount: -0.3 becomes -1, 0.2 becomes 1.
                AmountABS = (decimal)(amount < 0 ? -1 : 1);
            }
            else AmountABS = amount;

            return AmountABS;
            
        }
	}
}
