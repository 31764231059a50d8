namespace BelriVel.Framework.BaseBusiness
{
    using System;
    using BelriVel.Framework.Factory;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Utilities;

    /// <summary>
    /// Descrittore globale di assembly
    /// </summary>
    [Serializable]
    public class ObjectDefinition
    {
        private ObjectDescriptorDictionary descriptors = new ObjectDescriptorDictionary();
        
        /// <summary>
        /// Crea istanza del descrittore
        /// </summary>
        public ObjectDefinition()
        {
            Inizialize();
        }

        /// <summary>
        /// restituisce il descrittore di assembly cercandolo per alias
        /// </summary>
        /// <param name="alias">alias del descrittore</param>
        /// <returns>descrittore di assembly</returns>
        public ObjectDescriptor this[string alias]
        {
            get
            {
                if (this.descriptors.ContainsKey(alias))
                {
                    return this.descriptors[alias].Value;
                }

                return null;
            }
        }


        /// <summary>
        /// Aggiunge al descrittore un tipo di assembly per alias
        /// </summary>
        /// <param name="alias">alias del tipo</param>
        /// <param name="typeFullName">fullname .net per creare la classe</param>
        public void Add(string alias, string typeFullName)
        {
            this.descriptors.Add(new ObjectDescriptorItem(alias, new ObjectDescriptor(typeFullName)));
        }

        /// <summary>
        /// Aggiunge al descrittore un tipo di assembly per alias
        /// </summary>
        /// <param name="alias">alias del tipo</param>
        /// <param name="type">tipo .net per applicare</param>
        public void Add(string alias, Type type)
        {
            this.descriptors.Add(new ObjectDescriptorItem(alias, new ObjectDescriptor(type)));
        }

        /// <summary>
        /// Inizializza il descrittore
        /// </summary>
        protected virtual void Inizialize()
        {
        }
    }

    /// <summary>
    /// Dizionario item interno
    /// </summary>
    [Serializable]
    internal class ObjectDescriptorDictionary : BaseItemDictionary<string, ObjectDescriptorItem>
    {
        /// <summary>
        /// Crea istanza del dizionario
        /// </summary>
        public ObjectDescriptorDictionary()
            : base()
        {
        }

        /// <summary>
        /// Crea istanza del dizionario
        /// </summary>
        /// <param name="info">serializzazione dati</param>
        /// <param name="context">contesto di serializzazione attivo</param>
        protected ObjectDescriptorDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Item interni valorizzazione elementi
    /// </summary>
    [Serializable]
    internal class ObjectDescriptorItem : BaseItem<string>
    {
        private ObjectDescriptor value;

        /// <summary>
        /// Crea un istanza nuova dell'item
        /// </summary>
        public ObjectDescriptorItem()
        {
        }

        /// <summary>
        /// Crea un istanza nuova dell'item
        /// </summary>
        /// <param name="key">chiave associata</param>
        /// <param name="value">valore</param>
        public ObjectDescriptorItem(string key, ObjectDescriptor value)
            : base(key)
        {
            this.value = value;
        }

        /// <summary>
        /// Obtain or set the object descriptor item
        /// </summary>
        public ObjectDescriptor Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }
    }

    /// <summary>
    /// Represents the ObjectDescriptor class.
    /// </summary>
    [Serializable]
    public class ObjectDescriptor
    {
        private string typeFullName;
        private Type type; //// Tipo dell'oggetto, già dereferenziato

        /// <summary>
        /// Obtain or set the TypeFullName
        /// </summary>
        public string TypeFullName
        {
            get
            {
                return this.typeFullName;
            }

            set
            {
                this.typeFullName = value;
                this.type = null;
            }
        }

        /// <summary>
        /// Obtain or set the Type
        /// </summary>
        public Type Type
        {
            get
            {
                if (this.type == null)
                {
                    object obj = Factory.CreateInstance(this.TypeFullName, (Connection)null, (GenericTransaction)null, new object[0]);
                    this.type = obj.GetType();
                }
                return this.type;
            }
        }

        /// <summary>
        /// Inizializza nuova istanza
        /// </summary>
        public ObjectDescriptor()
        {
        }

        /// <summary>
        /// Inizializza nuova istanza
        /// </summary>
        /// <param name="typeFullName">tipo .net completo per inizializzazione</param>
        public ObjectDescriptor(string typeFullName)
            : this()
        {
            this.TypeFullName = typeFullName;
        }

        /// <summary>
        /// Inizializza nuova istanza
        /// </summary>
        /// <param name="type">tipo .net indicato durante la creazione</param>
        public ObjectDescriptor(Type type)
            : this()
        {
            this.typeFullName = type.FullName; //// Se serializzato butta via il tipo e lo riderefernzia
            this.type = type;
        }
    }
}
