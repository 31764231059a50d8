using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Environment;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.Environment
{
    public class SessionPlugIn : IEnvironmentPlugIn
    {
        private static readonly object syncRoot = new object();
        private EnvironmentVariables environmentVariables;
        private const string VatYearCode = "VatYear";
        private const string VatYearDescription = "VAT year";

        #region IEnvironmentPlugIn Members

        /// <summary>
        /// Ritorna la descrizione dell'ambiente che ha istanziato questo plug-in
        /// </summary>
        public string GetEnvironmentDescription(GenericConnection connection, InfoSystem infoSystem)
        {
            return EnvironmentName;
        }

        /// <summary>
        /// Ritorna l'environment name di questo plug-in
        /// </summary>
        public string EnvironmentName
        {
            get { return "eFiscaliSession"; }
        }

        /// <summary>
        /// Ritorna la variabile di ambiente che ha la definizione passata come argomento.
        /// </summary>
        /// <param name="envVar">Istanza di un'oggetto EnvironmentVariable.</param>
        /// <param name="connection">Connessione alla base dati.</param>
        /// <param name="infoSystem">Info di sistema belriVel.</param>
        /// <returns>Le informazioni complete della variabile.</returns>
        public EnvironmentVariableValue GetVariable(EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public EnvironmentVariables GetVariables(GenericConnection connection, InfoSystem infoSystem)
        {
            if (environmentVariables == null)
            {
                lock (syncRoot)
                {
                    if (environmentVariables == null)
                    {
                        environmentVariables = new EnvironmentVariables();
                        EnvironmentVariable retValue = new EnvironmentVariable(VatYearCode, this.GetType().FullName);
                        retValue.Description = VatYearDescription;
                        environmentVariables.Add(retValue);
                    }
                }
            }
            return environmentVariables;
        }

        /// <summary>
        /// Ritorna il valore della variabile di ambiente che ha il nome
        /// passato come argomento.
        /// </summary>
        /// <param name="varName">Nome della variabile di ambiente
        /// richiesta.</param>
        /// <param name="connection">Connessione alla base dati.</param>
        /// <param name="infoSystem">Info di sistema belriVel.</param>
        /// <returns>Il valore della variabile di ambiente</returns>
        public object GetVariableValue(string varName, GenericConnection connection, InfoSystem infoSystem)
        {
            object retValue = null;

            switch (varName)
            {
                case VatYearCode:
                    retValue = GlobalParam.Instance.CurrentYear;
                    break;
                default:
                    break;
            }
            return retValue;
        }

        public object GetVariableValue(EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
        {
            return GetVariableValue(envVar.VariableCode, connection, infoSystem);
        }

        #endregion
    }
}
