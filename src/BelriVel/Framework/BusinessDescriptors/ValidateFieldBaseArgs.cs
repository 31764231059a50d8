using System;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Parametri da utilizzare per la validazione
    /// </summary>
    public class ValidateFieldBaseArgs
    {
        /// <summary>
        /// Not null-checked, so both Add methods throw NullReferenceException if this was passed as
        /// null.
        /// </summary>
        private readonly ExceptionWarningList exceptionWarningList;
        private readonly Object valueToValidate;
        /// <summary>
        /// Stays null until code in this assembly sets it, because the setter is internal.
        /// </summary>
        private Object valueCorrected;

        /// <summary>
        /// Inizializza una nuova istanza del tipo
        /// </summary>
        /// <param name="valueToValidate">Valore dal quale e' necessario estrapolare il valore iniziale</param>
        /// <param name="exceptionWarningList">Lista delle eccezioni</param>
        public ValidateFieldBaseArgs(Object valueToValidate, ExceptionWarningList exceptionWarningList)
        {
            this.valueToValidate = valueToValidate;
            this.exceptionWarningList = exceptionWarningList;
        }
    
        /// <summary>
        /// Restituisce la lista delle eccezioni
        /// </summary>
        public ExceptionWarningList ExceptionWarningList
        {
            get { return exceptionWarningList; }
        }

        /// <summary>
        /// Restituisce l'oggetto da validare
        /// </summary>
        public Object ValueToValidate
        {
            get { return valueToValidate; }
        }

        /// <summary>
        /// Imposta l'oggetto correggo
        /// </summary>
        public Object ValueCorrected
        {
            get { return valueCorrected; }
            internal set { valueCorrected = value; }
        }

        /// <summary>
        /// Aggiunge un errore fatale alla lista di validazione
        /// </summary>
        /// <param name="fieldAlias">alias del campo su cui e' avvenuto l'errore</param>
        /// <param name="elementAlias">alias del campo su cui e' avvenuto l'errore</param>
        /// <param name="systemError">errore di sistema</param>
        /// <param name="args">argomenti dell'errore</param>
        public void AddValidateFieldException(string fieldAlias, string elementAlias, SystemErrors systemError, string[] args)
        {
            // The error is only recorded in the list, not thrown. The element alias goes into
            // TableName and the field alias into FieldName.
            AlrilixException validateEx = new AlrilixException(systemError, args);
            validateEx.TableName = elementAlias;
            validateEx.FieldName = fieldAlias;
            exceptionWarningList.Add(validateEx);
        }

        /// <summary>
        /// Aggiunge un errore warning alla lista di validazione
        /// </summary>
        /// <param name="fieldAlias">alias del campo su cui e' avvenuto l'errore</param>
        ///  <param name="elementAlias">alias del campo su cui e' avvenuto l'errore</param>
        /// <param name="warningMessage">errore di validazione</param>
        /// <param name="args">argomenti dell'errore</param>
        public void AddValidateFieldWarning(string fieldAlias, string elementAlias, Warnings warningMessage, string[] args)
        {
            // Uses the same alias mapping as errors. Warnings and exceptions share one list, so
            // readers of the list must tell them apart.
            Warning validateWarning = new Warning(warningMessage, args);
            validateWarning.TableName = elementAlias;
            validateWarning.FieldName = fieldAlias;
            exceptionWarningList.Add(validateWarning);
        }
    }

    /// <summary>
    /// Argomenti di validazione di un campo <see cref="NumericFieldDescriptor"/>
    /// </summary> 
    internal class ValidateNumericFieldArgs : ValidateFieldBaseArgs
    {
        private bool validateScale;
        

        /// <summary>
        /// Inizializza una nuova istanza del tipo
        /// </summary>
        /// <param name="valueToValidate">Valore dal quale e' necessario estrapolare il valore iniziale</param>
        /// <param name="exceptionWarningList">Lista delle eccezioni</param>
        /// <param name="validateScale">Esegui controlli scala</param>
        public ValidateNumericFieldArgs(Object valueToValidate, ExceptionWarningList exceptionWarningList,bool validateScale)
            : base(valueToValidate, exceptionWarningList)
        {
            this.validateScale = validateScale;
        }
        /// <summary>
        /// Restituisce se e' necessario effettuare i controlli sulle scale
        /// </summary>
        public bool ValidateScale
        {
            get { return validateScale; }
        }
    }
    /// <summary>
    /// Parametri da utilizzare in funzione delle divise
    /// </summary>
    internal class ValidateFieldWithDivisaArgs:ValidateNumericFieldArgs
    {
        /// <summary>
        /// The three-argument constructor leaves scale checks off. Use the four-argument overload
        /// to enable them.
        /// </summary>
        private readonly InfoDivisa infoDivisa;
        /// <summary>
        /// Inizializza una nuova istanza del tipo 
        /// </summary>
        /// <param name="valueToValidate">Valore da validare</param>
        /// <param name="exceptionWarningList">Lista delle eccezioni</param>
        /// <param name="infodivisa">informazioni sulla divisa</param>
        public ValidateFieldWithDivisaArgs(Object valueToValidate, 
            ExceptionWarningList exceptionWarningList,InfoDivisa infodivisa)
            :this(valueToValidate, exceptionWarningList, false,infodivisa)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza del tipo
        /// </summary>
        /// <param name="valueToValidate">Valore dal quale e' necessario estrapolare il valore iniziale</param>
        /// <param name="exceptionWarningList">Lista delle eccezioni</param>
        /// <param name="validateScale">Esegui controlli scala</param>
        /// <param name="infodivisa">informazioni sulla divisa</param>
        public ValidateFieldWithDivisaArgs(Object valueToValidate, ExceptionWarningList exceptionWarningList, bool validateScale,InfoDivisa infodivisa)
            : base(valueToValidate, exceptionWarningList,validateScale)
        {
            infoDivisa = infodivisa;
        }

        /// <summary>
        /// Restituisce le informazioni sulla divisa
        /// </summary>
        public InfoDivisa InfoDivisa
        {
            get { return infoDivisa; }
        }
      
    }
}
