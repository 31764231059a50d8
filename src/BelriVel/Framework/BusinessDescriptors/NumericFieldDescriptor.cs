/*
 * Describes a numeric field (decimal, money, quantity, int or short, chosen by the inherited Type)
 * and validates values against its settings. Validate runs its checks in a fixed order: precision
 * and optional scale for the decimal types only, then sign, minimum and maximum. Each failure is
 * recorded through AddValidateFieldException, so one call can report several problems and no
 * failure stops the remaining checks. Binary-typed descriptors skip validation entirely. Cloning
 * overrides both base template hooks, so a clone keeps the base metadata and the numeric limits.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.BusinessDescriptors {
    [Serializable]
    public class NumericFieldDescriptor : GenericFieldDescriptor, ICloneable {

        #region Constructor
        /// <summary>
        /// Defaults: 7 decimal digits out of 21 total, which leaves 14 integer digits; Half_Up
        /// rounding; no minimum or maximum; any sign allowed.
        /// </summary>
        public NumericFieldDescriptor()  {
            this.decimalDigits = 7;
            this.precisionDigits = 21;
            this.rounding = Roundings.Half_Up;
            this.minValue = null;
            this.maxValue = null;
            this.allowedSigns = BusinessDescriptors.AllowedSigns.All;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Digits after the decimal point, passed to AlrilixDecimal.ValidatePrecision and
        /// ValidateScale.
        /// </summary>
        private int decimalDigits;

        /// <summary>
        /// Total digit count; PrecisionDigits minus DecimalDigits gives the integer-digit figure
        /// shown in the precision error message.
        /// </summary>
        private int precisionDigits;

        /// <summary>
        /// Stored and cloned, but Validate does not read it.
        /// </summary>
        private Roundings rounding;
        
        /// <summary>
        /// A boxed limit whose runtime type must match Type: decimal for decimal, money and
        /// quantity, int for int, and short for every other type. Validate unboxes it with exactly
        /// that type, and a mismatch throws InvalidCastException.
        /// </summary>
        private object minValue;
        
        /// <summary>
        /// Follows the same typing rule as minValue; null turns the upper-bound check off.
        /// </summary>
        private object maxValue;

        /// <summary>
        /// Selects the sign rule in Validate; All accepts every value.
        /// </summary>
        private AllowedSigns allowedSigns;

        /// <summary>
        /// Numero cifre decimali
        /// </summary>
        public int DecimalDigits {
            get { return this.decimalDigits; }
            set { this.decimalDigits = value; }
        }

        /// <summary>
        /// Precisione, cioè numero totale di cifre
        /// </summary>
        public int PrecisionDigits {
            get { return this.precisionDigits; }
            set { this.precisionDigits = value; }
        }

        /// <summary>
        /// Tipo di arrotondamento, nell'ultima posizione decimale
        /// </summary>
        public Roundings Rounding {
            get { return this.rounding; }
            set { this.rounding = value; }
        }

        /// <summary>
        /// Valore minimo permesso. Oggetto di tipo
        /// </summary>
        public object MinValue {
            get { return this.minValue; }
            set { this.minValue = value; }
        }

        /// <summary>
        /// Valore massimo ammesso
        /// </summary>
        public object MaxValue {
            get { return this.maxValue; }
            set { this.maxValue = value; }
        }

        /// <summary>
        /// Definisce i segni ammessi
        /// </summary> 
        public AllowedSigns AllowedSigns {
            get { return this.allowedSigns; }
            set { this.allowedSigns = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The cast requires clone to be a NumericFieldDescriptor, which InternalCloneCreateObject
        /// guarantees when Clone drives the process; the min and max limits are copied as
        /// references to the same boxed values.
        /// </summary>
        protected override void InternalClone(GenericFieldDescriptor clone) {
            base.InternalClone(clone);

            ((NumericFieldDescriptor) clone).decimalDigits = this.decimalDigits;
            ((NumericFieldDescriptor) clone).precisionDigits = this.precisionDigits;
            ((NumericFieldDescriptor) clone).rounding = this.rounding;
            ((NumericFieldDescriptor)clone).minValue = this.minValue;
            ((NumericFieldDescriptor)clone).maxValue = this.maxValue;
            ((NumericFieldDescriptor)clone).allowedSigns = this.allowedSigns;
        }

        /// <summary>
        /// Hides the base Clone only to return the typed result; both versions run the same
        /// overrides and produce the same copy.
        /// </summary>
        public new NumericFieldDescriptor Clone() {
            NumericFieldDescriptor clone = ((NumericFieldDescriptor)this.InternalCloneCreateObject());
            this.InternalClone(clone);
            return clone;
        }

        protected override GenericFieldDescriptor InternalCloneCreateObject() {
            return new NumericFieldDescriptor();
        }
        object ICloneable.Clone() {
            return this.Clone();
        }
        #endregion

        #region Validation
        /// <summary>
        /// validateFieldBaseArgs must be a ValidateNumericFieldArgs, or the cast below throws
        /// InvalidCastException.
        /// </summary>
        public override void Validate(ValidateFieldBaseArgs validateFieldBaseArgs) {
            // Binary-typed descriptors return before the cast, so for them any argument object is
            // accepted.
            if (!this.SupportValidate) {
                return;
            }
            // Casting to validate Args
            ValidateNumericFieldArgs validateNumericArgs=(ValidateNumericFieldArgs)validateFieldBaseArgs;
            // Every value is brought to decimal so the sign and range checks can compare one type:
            // decimal types go through AlrilixDecimal, int through AlrilixInt, short through
            // AlrilixShort, and any other Type is cast directly to decimal.
            decimal valueToValidate;

            // If Valore da validare è di tipo Decimal, Money, Quantity  
            if (Type == AlrilixDbTypes.AlrilixDecimal 
                || Type == AlrilixDbTypes.AlrilixMoney 
                || Type == AlrilixDbTypes.AlrilixQuantity) {

                //Validate value  
                valueToValidate =(decimal)(AlrilixDecimal)validateNumericArgs.ValueToValidate;

                //Validate Presition
                if (!AlrilixDecimal.ValidatePrecision(valueToValidate, this.PrecisionDigits, this.DecimalDigits)) {
                    // Example with the defaults: precision 21 and 7 decimal digits give the
                    // message arguments label, "14" and "7".
                    int dif= this.PrecisionDigits - this.DecimalDigits;
                    int j = this.DecimalDigits;
                    string[] messageArg={this.LabelDescription,dif.ToString(),j.ToString() };
                    // Errors are keyed by the field alias and ParentTable.Alias, which for an
                    // external field is the primary local table's alias; the label passed is the
                    // untranslated LabelDescription.
                    validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_DECIMAL_VALUE_ERROR_PRECISION,messageArg);
                }

                //Validate Scale
                if(validateNumericArgs.ValidateScale){
                    // Checked only when the caller sets ValidateScale; the message carries the
                    // allowed number of decimal digits.
                    if (!AlrilixDecimal.ValidateScale(valueToValidate, this.DecimalDigits))  {
                        string[] messageArg={this.LabelDescription,this.DecimalDigits.ToString() };
                        validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_DECIMAL_VALUE_ERROR_SCALE,messageArg);
                    }
                }

            } else if (Type== AlrilixDbTypes.AlrilixInt) {

                //Validate value  
                valueToValidate = (int)(AlrilixInt)validateNumericArgs.ValueToValidate;

            } else if( Type ==AlrilixDbTypes.AlrilixShort) {
                 //Validate value  
                valueToValidate =(short) (AlrilixShort)validateNumericArgs.ValueToValidate;

            } else {
                //Validate value  
                valueToValidate =(decimal) validateNumericArgs.ValueToValidate;
            }
            //Validate sign
            switch (this.AllowedSigns){
                // Example: 0 fails Positive but passes PositiveAndZero, and -3 fails both.
                case AllowedSigns.Positive:
                    if (valueToValidate<=0) {
                        string[] messageArg={this.LabelDescription};
                        validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_MUST_CONTAIN_POSITIVE_VALUE,messageArg);
                    }
                    break;
                case AllowedSigns.PositiveAndZero:
                    if (valueToValidate<0) {
                        string[] messageArg={this.LabelDescription};
                        validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_MUST_CONTAIN_POSITIVE_OR_ZERO_VALUE,messageArg);
                    }
                    break;
                // Example: 0 fails Negative but passes NegativeAndZero, and 5 fails both.
                case AllowedSigns.Negative:
                    if (valueToValidate>=0) {
                        string[] messageArg={this.LabelDescription};
                        validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_MUST_CONTAIN_NEGATIVE_VALUE,messageArg);
                    }
                    break;
                case AllowedSigns.NegativeAndZero:
                    if (valueToValidate>0) {
                        string[] messageArg={this.LabelDescription};
                        validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_MUST_CONTAIN_NEGATIVE_OR_ZERO_VALUE,messageArg);
                    }
                    break;
                // Only exactly zero fails this rule.
                case AllowedSigns.DifferentByZero:
                    if (valueToValidate==0) {
                        string[] messageArg={this.LabelDescription};
                        validateNumericArgs.AddValidateFieldException (this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_MUST_CONTAIN_DIFF_ZERO_VALUE,messageArg);
                    }
                    break;
                case AllowedSigns.All:
                    break;
            }
            //Validate Min/Max Value
            if (this.MinValue!=null) {
                // The limit is unboxed according to Type: the decimal types need a boxed decimal,
                // int needs a boxed int, and every other type, short included, needs a boxed
                // short.
                decimal minValue;
                if (Type == AlrilixDbTypes.AlrilixDecimal || Type == AlrilixDbTypes.AlrilixMoney || Type == AlrilixDbTypes.AlrilixQuantity) {
                    //Validate value  
                    minValue = (decimal)this.MinValue;
                } else if (Type == AlrilixDbTypes.AlrilixInt) {
                    //Validate value  
                    minValue = (decimal)(int)this.MinValue;
                } else {
                    //Validate value  
                    minValue = (decimal)(short)this.MinValue;
                }

                // The comparison is strict, so a value equal to MinValue passes; the message shows
                // MinValue in its own ToString form.
                if (valueToValidate<minValue) {
                    string[] messageArg={this.LabelDescription, this.MinValue.ToString()};
                    validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_VALUE_MINOR_MIN_VALUE,messageArg);
                }
            }
            
            if (this.MaxValue != null) {
                decimal maxValue;
                if (Type == AlrilixDbTypes.AlrilixDecimal || Type == AlrilixDbTypes.AlrilixMoney || Type == AlrilixDbTypes.AlrilixQuantity) {
                    // Validate value  
                    maxValue = (decimal)this.MaxValue;
                } else if (Type == AlrilixDbTypes.AlrilixInt) {
                    // Validate value  
                    maxValue = (decimal)(int)this.MaxValue;
                } else {
                    //Validate value  
                    maxValue = (decimal)(short)this.MaxValue;
                }
                // Also strict: a value equal to MaxValue passes.
                if (valueToValidate>maxValue) {
                    string[] messageArg={this.LabelDescription, this.MaxValue.ToString()};
                    validateNumericArgs.AddValidateFieldException(this.Alias, this.ParentTable.Alias, SystemErrors.SE_NUMERICAL_FIELD_VALUE_MAJOR_MAX_VALUE ,messageArg);

                }
            }

        }

        /// <summary>
        /// False only for AlrilixBinary; every other Type is validated, including types without a
        /// branch of their own above.
        /// </summary>
        private bool SupportValidate {
            get {
                return Type != AlrilixDbTypes.AlrilixBinary;
            }
        }
        #endregion
    }
}
