using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Descrive un campo Divisa
    /// </summary>
    [Serializable]
    public class CurrencyFieldDescriptor : NumericFieldDescriptor, ICloneable
    {
        private DecimalDepending currencyDepending;
        private DecimalKind currencyType;

        /// <summary>
        /// Inizializza una nuova istanza del tipo
        /// </summary>
        public CurrencyFieldDescriptor()
        {
            Type = AlrilixDbTypes.AlrilixMoney;
        }

        /// <summary>
        /// Restituisce o imposta il tipo di regola di Arrotondamento
        /// </summary>
        public DecimalDepending CurrencyDepending
        {
            get { return currencyDepending; }
            set { 
                currencyDepending = value;
            }
        }

        /// <summary>
        /// Restituisce o imposta il tipo di virgola di arrotondamento
        /// </summary>
        public DecimalKind CurrencyType
        {
            get { return currencyType; }
            set
            {
                currencyType = value;
            }
        }
        public new CurrencyFieldDescriptor Clone()
        {
            CurrencyFieldDescriptor clone = (CurrencyFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        /// <summary>
        /// Aggiorna la copia con il contenuto dell'attuale oggetto
        /// </summary>
        /// <param name="clone">Oggetto da aggiornare</param>
        protected override void InternalClone(GenericFieldDescriptor clone)
        {
            base.InternalClone(clone);
            ((CurrencyFieldDescriptor)clone).currencyDepending = currencyDepending;
            ((CurrencyFieldDescriptor)clone).currencyType = currencyType;
        }

        /// <summary>
        /// Crea un nuovo tipo CurrencyFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new CurrencyFieldDescriptor();
        }
        object ICloneable.Clone()
        {
            return Clone();
        }


        /// <summary>
        /// Effettua una validazione del campo
        /// </summary>
        ///  <param name="arg">Lista di parametri</param>
        /// <exception cref="ValidateFieldBaseException">Errori di validazione</exception>
        public override void Validate(ValidateFieldBaseArgs arg)
        {
            ValidateFieldWithDivisaArgs validateArgs = (ValidateFieldWithDivisaArgs) arg;
            decimal value = (decimal)(AlrilixMoney)arg.ValueToValidate;
            short scale = validateArgs.InfoDivisa.GetScale(this.CurrencyType, this.CurrencyDepending);
            
            
                if (
              !AlrilixDecimal.
               ValidateScale(value,scale))
                {
                    string[] args = new string[]{this.LabelDescription,scale.ToString()};
                    arg.AddValidateFieldException(this.Alias, ((IBaseElementDescriptor)this.ParentTable).Alias, SystemErrors.IDAlrilixErrorMinor11, args);
                }
            
            base.Validate(new ValidateNumericFieldArgs((AlrilixDecimal)value, validateArgs.ExceptionWarningList,validateArgs.ValidateScale));
      
        }
    }
}
