using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta un parametro di una query, valorizzato da Desktop prima dell'esecuzione.
    /// </summary>
    [Serializable]
    public class PortableParameter
    {
        public PortableParameter(string parameterName, Type parameterType)
        {
            ParameterName = parameterName;
            ParameterType = parameterType;
        }

        public string ParameterName { get; private set; }

        public Type ParameterType { get; private set; }

        /// <summary>
        /// L'etichetta con cui Desktop presenta il parametro.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// L'ordine di presentazione del parametro.
        /// </summary>
        public int Order { get; set; }

        public object Value { get; set; }

        public override string ToString()
        {
            return ParameterName;
        }
    }
}
