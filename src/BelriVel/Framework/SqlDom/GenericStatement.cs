#region Using directives

using System.Data;
using System.Collections.Generic;

#endregion

namespace BelriVel.Framework.SqlDom
{
    /// <summary>
    /// This class represent a generic statement.
    /// Classe che rappresenta un generico statement
    /// </summary>
    [System.Serializable]
    public class GenericStatement
    {
        /// <summary>Constructor for use with the object serialization.</summary>
        protected GenericStatement()
        {
            //Necessario per poter effetuare la serializzazione degli oggetti
            this.parametersInstance = new Dictionary<string, ParamInfo>();
        }

        private Dictionary<string, ParamInfo> parametersInstance;

        protected internal Dictionary<string, ParamInfo> Parameters
        {
            get
            {
                return parametersInstance;
            }
        }

        /// <summary>
        /// Setta il valore di un parametro.
        /// </summary>
        /// <param name="parameterName">Il nome del parametro.</param>
        /// <param name="value">Il nuovo valore per il parametro.</param>
        public void SetParameterValue(string parameterName, object value)
        {
            // An existing entry is updated in place, so a name set twice keeps one entry holding
            // the last value. A null name throws ArgumentNullException from the dictionary.
            if (parametersInstance.ContainsKey(parameterName))
            {
                parametersInstance[parameterName].Value = value;
                // A fixed value and a source column exclude each other: setting the value clears
                // the column and resets the version to Original.
                parametersInstance[parameterName].SourceColumn = null;
                parametersInstance[parameterName].SourceVersion = DataRowVersion.Original;
            }
            else
            {
                parametersInstance.Add(parameterName, new ParamInfo(value, null, DataRowVersion.Original));
            }
        }

        /// <summary>
        /// Setta la sorgente del valore di un parametro.
        /// </summary>
        /// <param name="parameterName">Il nome del parametro.</param>
        /// <param name="sourceColumn">Il nome della sorgente.</param>
        /// <param name="sourceVersion">La versione del parametro da estrarre dalla sorgente.</param>
        public void SetParameterValue(string parameterName, string sourceColumn, DataRowVersion sourceVersion)
        {
            if (parametersInstance.ContainsKey(parameterName))
            {
                // The other way round, taking the value from a source column clears any fixed
                // value.
                parametersInstance[parameterName].Value = null;
                parametersInstance[parameterName].SourceColumn = sourceColumn;
                parametersInstance[parameterName].SourceVersion = sourceVersion;
            }
            else
            {
                parametersInstance.Add(parameterName, new ParamInfo(null, sourceColumn, sourceVersion));
            }
        }
    }
}
