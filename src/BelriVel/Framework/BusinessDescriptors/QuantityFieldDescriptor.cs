/*
 * Numeric field descriptor for quantities. It sets the quantity database type, reports a constant
 * decimal kind and dependence, and runs a scale check before the base validation. The allowed
 * scale comes from the company quantity scale carried by the validation arguments.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Configuration;
    using SqlDom;
    using Framework.Messages;

    [System.Serializable]
    public class QuantityFieldDescriptor : NumericFieldDescriptor,ICloneable
    {
        /// <summary>
        /// Constants returned unchanged by Depending and Kind.
        /// </summary>
        private const DecimalDepending depending=DecimalDepending.Company;
        private const DecimalKind kind=DecimalKind.Quantity;

        public QuantityFieldDescriptor():base()
        {
            Type = AlrilixDbTypes.AlrilixQuantityType;
        }


        /// <summary>
        /// The argument must be a ValidateFieldWithDivisaArgs, or the cast throws. Without
        /// InfoDivisa the scale check is skipped. When ValidateScale rejects the value, an error
        /// carrying the label and the scale count (for example "3") is added. base.Validate runs in
        /// every case.
        /// </summary>
        public override void Validate(ValidateFieldBaseArgs arg)
        {
            var arg2 = (ValidateFieldWithDivisaArgs)arg;
            if (arg2.InfoDivisa != null)
            {
                short decimalCount = arg2.InfoDivisa.CompanyQuantityScale;
                // ValueToValidate is cast to AlrilixDecimal and then to decimal; a value of any
                // other type makes the cast throw.
                if (!AlrilixDecimal.ValidateScale((decimal)(AlrilixDecimal)arg.ValueToValidate, (int)decimalCount)) 
                {
                    var args = new string[] {
                            LabelDescription,
                            decimalCount.ToString()};
                    arg.AddValidateFieldException(Alias, ParentTable.Alias, SystemErrors.AlrilixValidateScaleException, args);
                }
            }
            base.Validate(arg);
        }

        #region ICloneable Members

        public new QuantityFieldDescriptor Clone()
        {
            QuantityFieldDescriptor clone = (QuantityFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new QuantityFieldDescriptor();
        }


        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region INumericDescriptorView Members

        public DecimalKind Kind
        {
            get { return kind; }
        }

        public DecimalDepending Depending
        {
            get { return depending; }
        }

        #endregion
    }
}
