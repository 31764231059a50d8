/*
 * Nests inside C3BalanceCustSuppls a same-named subclass of the namespace-level
 * C3BalanceCustSupplRowss, qualified to avoid naming itself, that adds only a public parameterless
 * constructor.
 */
using System.Xml.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region ROOT
    public partial class C3BalanceCustSuppls
    {
        public class C3BalanceCustSupplRowss : SupplyVATOperations.Objects.C3BalanceCustSupplRowss
        {
            #region Constructors
            public C3BalanceCustSupplRowss()
                : base()
            {
            }
            #endregion
        }
    }
    #endregion
}
