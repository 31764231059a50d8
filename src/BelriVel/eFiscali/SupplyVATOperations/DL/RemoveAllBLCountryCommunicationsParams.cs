/*
 * Carries a company code, VAT year and reference month as one parameter set, and derives a
 * calendar quarter from the month on each read.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	public class RemoveAllBLCountryCommunicationParams
	{
		#region attributi di classe
		private AlrilixInt vatYear;

		private string companyCode;

		private int referenceMonth;
		#endregion

		public RemoveAllBLCountryCommunicationParams()
		{                        
            // Zero means no month is set, and ReferenceQuarter then reports quarter 0.
            referenceMonth = 0;
		}

		#region proprietà
		public AlrilixInt VATYear
		{ 
			get 
			{ 
				return vatYear;
			}
			set
			{ 
				vatYear = value;
			}
		}
		public string CompanyCode
		{
			get
			{
				return companyCode;
			}
			set
			{
				companyCode = value;
			}
		}
        public int ReferenceMonth
        {
            get
            {
                return referenceMonth;
            }
            set
            {
                referenceMonth = value;
            }
        }
        public int ReferenceQuarter
        {
            get
            {
                if( referenceMonth == 0 )
                {
                    return 0;
                }

                // Integer division groups months in threes: month 5 gives (4/3)+1 = 2, and month
                // 12 gives (11/3)+1 = 4.
                return ( (referenceMonth - 1) / 3 ) + 1;
            }
        }
		#endregion
	}
}
