/*
 * Error type for item balance sheet failures. It takes a Messages.ApplicationErrors value and
 * passes it to the base exception as an integer via Convert.ToInt32, optionally with format
 * arguments, an inner exception, or both.
 */
using System;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ItemBalanceSheetException : Exceptions.ApplicationException
    {
        public ItemBalanceSheetException(Messages.ApplicationErrors error)
            : base(System.Convert.ToInt32(error))
        {
        }

        public ItemBalanceSheetException(Messages.ApplicationErrors error, params string[] args)
            : base(System.Convert.ToInt32(error), args)
        {
        }

        public ItemBalanceSheetException(Messages.ApplicationErrors error, Exception innerException)
            : base(System.Convert.ToInt32(error), innerException)
        {
        }

        public ItemBalanceSheetException(Messages.ApplicationErrors error, Exception innerException, params string[] args)
            : base(System.Convert.ToInt32(error), innerException, args)
        {
        }

    }
}
