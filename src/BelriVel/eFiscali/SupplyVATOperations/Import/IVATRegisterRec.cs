/*
 * Typed read-only view of one VAT register record from an import source. It gives year, register
 * id and type, sale point and activity code, and AlrilixBool inclusion flags. Record alone has a
 * setter, written here in expanded accessor form.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SupplyVATOperations.BS;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public interface IVATRegisterRec
    {
        IRecord Record
        {
            get;
            set;
        }

        #region Properties
        AlrilixInt VATYear { get; }
        string VATRegisterId { get; } 
        VATRegisterType VATRegisterType { get; } 
        AlrilixBool InVATAttachment { get; }
        AlrilixBool InConsideration { get; } 
        string SalePointCode { get; } 
        string Ateco2007Code { get;  } 
        AlrilixBool InBlackList { get; } 
        AlrilixBool InC3 { get; }
        AlrilixBool InVATData { get; }
        AlrilixBool VATSystem74 { get; }

        #endregion

    }
}
