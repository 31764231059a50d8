/*
 * Warning type for item balance sheet processing that accepts either a Messages.ApplicationErrors
 * or a Messages.ApplicationLogs value. Both are converted to int before reaching the base, so the
 * base sees only the number and not which enumeration it came from. The protected parameterless
 * constructor is for derived types.
 */
using System;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ItemBalanceSheetWarning : Exceptions.ApplicationWarning
    {
        protected ItemBalanceSheetWarning()
            : base()
        {
        }

        public ItemBalanceSheetWarning(Messages.ApplicationErrors applicationError)
            : base(System.Convert.ToInt32(applicationError))
        {
        }

        public ItemBalanceSheetWarning(Messages.ApplicationErrors applicationError, params string[] args)
            : base(System.Convert.ToInt32(applicationError), args)
        {
        }

        public ItemBalanceSheetWarning(Messages.ApplicationLogs applicationLog)
            : base(System.Convert.ToInt32(applicationLog))
        {
        }

        public ItemBalanceSheetWarning(Messages.ApplicationLogs applicationLog,
                params string[] args)
            : base(System.Convert.ToInt32(applicationLog), args)
        {
        }
    }
}
