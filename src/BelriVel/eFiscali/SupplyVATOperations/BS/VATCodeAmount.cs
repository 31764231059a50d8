/*
 * Holds the key of a VAT code link — VAT code, company group and source application type — plus
 * taxable and VAT amounts. Equals and GetHashCode use only the three key fields and ignore the
 * amounts, so List.IndexOf in VATCodeItem can find a link from a freshly built instance that
 * carries only the key. CompareTo orders by the joined code and group strings, then by source
 * application type.
 */
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class VATCodeAmount : IComparable<VATCodeAmount>
    {
        string companyGroup;
        public string CompanyGroup
        {
            get
            {
                return companyGroup;
            }
            set
            {
                companyGroup = value;
            }
        }

        SharedObjects.Enumerations.SourceApplType sourceApplType;
        public SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get { return sourceApplType; }
            set { sourceApplType = value; }
        }

        string vatCode;
        public string VATCode
        {
            get
            {
                return vatCode;
            }
            set
            {
                vatCode = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatTaxable;
        public Framework.BaseTypes.AlrilixDecimal VATTaxable
        {
            get
            {
                return vatTaxable;
            }
            set
            {
                vatTaxable = value;
            }
        }

        Framework.BaseTypes.AlrilixDecimal vatAmount;
        public Framework.BaseTypes.AlrilixDecimal VATAmount
        {
            get
            {
                return vatAmount;
            }
            set
            {
                vatAmount = value;
            }
        }


        /// <summary>
        /// Joins code and group before comparing, so code "A1" with group "G" and code "A" with
        /// group "1G" both give "A1G" and tie here, falling through to SourceApplType.
        /// </summary>
        public int CompareTo(VATCodeAmount other)
        {
            int result;
            string l = VATCode + CompanyGroup;
            string r = other.VATCode + other.CompanyGroup;

            result = String.Compare(l, r);

            if (result == 0) {
                result = SourceApplType.CompareTo(other.SourceApplType);
            }

            return result;
        }

        /// <summary>
        /// Equal only for the same runtime type and the same VAT code, company group and source
        /// application type; amounts are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            bool result = false;

            VATCodeAmount other = (VATCodeAmount)obj;

            result = String.Compare(other.VATCode, VATCode) == 0 && String.Compare(other.CompanyGroup, CompanyGroup) == 0 && other.SourceApplType.CompareTo(SourceApplType) == 0;

            return result;
        }


        /// <summary>
        /// Needs both VATCode and CompanyGroup non-null, since GetHashCode is called on each; the
        /// three hashes are summed.
        /// </summary>
        public override int GetHashCode()
        {
            return VATCode.GetHashCode() + CompanyGroup.GetHashCode() + SourceApplType.GetHashCode();
        }
    }
}
