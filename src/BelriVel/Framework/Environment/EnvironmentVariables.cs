using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Environment {
    /// <summary>
    /// Variabile di ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentVariable :
        BaseItem<string>,
        ISerializable {
        #region VARIABILI PRIVATE
        private string pluginName;

        private string description;
        #endregion

        #region COSTRUTTORI
        /// <summary>
        /// Costruttore di default protetto.
        /// </summary>
        protected EnvironmentVariable() { }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="key">Codice della variabile d'ambiente.</param>
        /// <param name="pluginName">Nome del plugin di ambiente a cui appartiene.</param>
        public EnvironmentVariable(string key, string pluginName) : base(key) {
            this.pluginName = pluginName;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Nome del plugin di ambiente a cui appartiene questa variabile.
        /// </summary>
        public string PluginName {
            get => pluginName;
            set => pluginName = value;
        }

        /// <summary>
        /// Codice della variabile di ambiente.
        /// </summary>
        public string VariableCode => Key;

        /// <summary>
        /// Descrizione della variabile di ambiente.
        /// </summary>
        public string Description {
            get => description;
            set => description = value;
        }
        #endregion

        #region METODI VIRTUALI Membri di ISerializable
        /// <summary>
        /// Metodo per ottenere le informazioni per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("description", description);
            info.AddValue("pluginName", pluginName);
        }
        #endregion

        #region COSTRUTTORI
        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        public EnvironmentVariable(SerializationInfo info, StreamingContext context) : base(info, context) {
            description = info.GetString("description");
            foreach (SerializationEntry entry in info) {
                if (entry.Name == "pluginName") pluginName = (string)entry.Value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Dictionary di variabili d'ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentVariables :
        BaseItemDictionary<string, EnvironmentVariable> {
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public EnvironmentVariables() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentVariables(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }

    /// <summary>
    /// Variabile di ambiente valorizzata.
    /// </summary>
    [Serializable]
    public class EnvironmentVariableValue :
        EnvironmentVariable {
        #region VARIABILI PRIVATE
        private object value;
        #endregion

        #region COSTRUTTORI
        private EnvironmentVariableValue() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentVariableValue(SerializationInfo info, StreamingContext context) : base(info, context) {
            value = info.GetValue("value", typeof(object));
        }

        /// <summary>
        /// Metodo per ottenere le informazioni per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("value", value);
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="envVar">Variabile d'ambiente.</param>
        /// <param name="valueArg">Valore della variabile d'ambiente.</param>
        public EnvironmentVariableValue(EnvironmentVariable envVar, object valueArg) : base(envVar.VariableCode, envVar.PluginName) {
            Description = envVar.Description;
            value = valueArg;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Valore della variabile d'ambiente.
        /// </summary>
        public object Value => value;
        #endregion
    }

    #region Classi di servizio per associazioni raggruppamenti-variabili
    /// <summary>
    /// Gruppo di variabili d'ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentGroupVariables :
        BaseItem<string> {
        #region VARIABILI PRIVATE
        private string groupDescription;

        private EnvironmentVariables variables;
        #endregion

        private EnvironmentGroupVariables() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentGroupVariables(SerializationInfo info, StreamingContext context) : base(info, context) {
            groupDescription = info.GetString("groupDescription");
            variables = (EnvironmentVariables)info.GetValue("variables", typeof(EnvironmentVariables));
        }

        /// <summary>
        /// Metodo per ottenere le informazioni per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("groupDescription", groupDescription);
            info.AddValue("variables", variables);
        }

        #region PROPERTIES
        /// <summary>
        /// Descrizione del gruppo.
        /// </summary>
        public string GroupDescription => groupDescription;
        #endregion

        #region COSTRUTTORI
        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="groupName">Nome del gruppo.</param>
        /// <param name="groupDescription">Descrizione del gruppo.</param>
        public EnvironmentGroupVariables(string groupName, string groupDescription) : base(groupName) {
            this.groupDescription = groupDescription;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Nome del gruppo.
        /// </summary>
        public string GroupName => Key;

        /// <summary>
        /// Dictionary delle variabili d'ambiente presenti nel gruppo.
        /// </summary>
        public EnvironmentVariables Variables {
            get => variables;
            set => variables = value;
        }
        #endregion
    }

    /// <summary>
    /// Dictionary di gruppi di variabile d'ambiente.
    /// </summary>
    [Serializable]
    public class EnvironmentGroupsVariables :
        BaseItemDictionary<string, EnvironmentGroupVariables> {
        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public EnvironmentGroupsVariables() { }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected EnvironmentGroupsVariables(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// Associazione gruppo-variabile.
    /// </summary>
    [Serializable]
    public class EnvironmentGroupVariable :
        ICloneable {
        #region VARIABILI PRIVATE
        private string groupDescription;
        private string groupName;
        private EnvironmentVariable variable;
        #endregion

        protected EnvironmentGroupVariable() { }

        #region COSTRUTTORI
        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="groupName">Nome del gruppo.</param>
        /// <param name="groupDescription">Descrizione del gruppo.</param>
        public EnvironmentGroupVariable(string groupName, string groupDescription) {
            this.groupName = groupName;
            this.groupDescription = groupDescription;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Descrizione del gruppo.
        /// </summary>
        public string GroupDescription => groupDescription;

        /// <summary>
        /// Nome del gruppo.
        /// </summary>
        public string GroupName => groupName;

        /// <summary>
        /// Variabile.
        /// </summary>
        public EnvironmentVariable Variable {
            get => variable;
            set => variable = value;
        }
        #endregion

        #region OVERRIDE
        /// <summary>
        /// Restituisce la descrizione del gruppo e la descrizione della variabile.
        /// </summary>
        /// <returns>Stringa descrittiva della variabile nel gruppo.</returns>
        public override string ToString()
        {
            return GroupDescription + " - " + Variable.Description;
        }
        #endregion

        #region METODI VIRTUALI Membri di ICloneable
        /// <summary>
        /// Restituisce una nuova istanza di questo oggetto.
        /// </summary>
        /// <returns>Nuova istanza di questo oggetto.</returns>
        public virtual object Clone()
        {
            EnvironmentGroupVariable newEnvVar = new EnvironmentGroupVariable(groupName, groupDescription) {variable = variable};
            return newEnvVar;
        }
        #endregion

        #region METODO PER L'USO NEI CONTROLLI WEB
        /// <summary>
        /// UTILIZZATO SOLO QUANDO SI USA DA WEB
        /// </summary>
        /// <param name="obj">Oggetto da confrontare.</param>
        /// <returns>True se gruppo e variabile coincidono.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null || obj as EnvironmentGroupVariable==null )  return false;
            
            return ((EnvironmentGroupVariable)obj).GroupName.Equals(GroupName) && ((EnvironmentGroupVariable)obj).Variable.Key.Equals(Variable.Key);
        }

        /// <summary>
        /// UTILIZZATO SOLO QUANDO SI USA DA WEB
        /// </summary>
        /// <returns>Codice hash.</returns>
        public override int GetHashCode()
        {
            return GroupName.GetHashCode() | Variable.Key.GetHashCode();
        }

        /// <summary>
        /// UTILIZZATO SOLO QUANDO SI USA DA WEB
        /// </summary>
        /// <param name="o1">Primo oggetto.</param>
        /// <param name="o2">Secondo oggetto.</param>
        /// <returns>True se gli oggetti sono uguali.</returns>
        public static bool operator ==(EnvironmentGroupVariable o1, EnvironmentGroupVariable o2)
        {
            if (ReferenceEquals(o1, null))
                return (ReferenceEquals(o2, null));

            return (o1.Equals(o2));
        }

        /// <summary>
        /// UTILIZZATO SOLO QUANDO SI USA DA WEB
        /// </summary>
        /// <param name="o1">Primo oggetto.</param>
        /// <param name="o2">Secondo oggetto.</param>
        /// <returns>True se gli oggetti sono diversi.</returns>
        public static bool operator !=(EnvironmentGroupVariable o1, EnvironmentGroupVariable o2)
        {
            return !(o1 == o2);
        }
        #endregion
    }

    /// <summary>
    /// Lista di associazioni gruppo-variabile.
    /// </summary>
    public class EnvironmentGroupVariableList : System.Collections.Generic.List<EnvironmentGroupVariable> {}
    #endregion
}
