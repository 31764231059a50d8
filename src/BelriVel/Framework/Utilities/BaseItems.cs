using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;

// ReSharper disable once CheckNamespace
namespace BelriVel.Framework.Utilities {
    /// <summary>
    /// Classe di base per implementare ogni elemento che può fare parte di una dictionary,
    /// che permette di implementare, di default, la serializzazione/deserializzazione.
    /// </summary>
    /// <typeparam name="TKey">Tipo della chiave.</typeparam>
    [Serializable]
    public class BaseItem<TKey>:
        ISerializable {
        private TKey key;

        /// <summary>
        /// Costruttore di default.
        /// </summary>
        protected BaseItem() { }

        /// <summary>
        /// Chiave dell'elemento.
        /// </summary>
        public TKey Key {
            get => key;
            set {
                if(key == null)
                    key = value;
            }
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="key">Chiave dell'elemento.</param>
        public BaseItem(TKey key) {
            this.key = key;
        }

        /// <summary>
        /// Metodo per ottenere le informazioni per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("key", key);
        }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected BaseItem(SerializationInfo info, StreamingContext context) {
            key = GetKey(info);
        }

        /// <summary>
        /// Metodo per ottenere la chiave in fase di deserializzazione,
        /// per mantenere la compatibilità con le serializzazioni precedenti.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <returns>Chiave.</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        private TKey GetKey(SerializationInfo info) {
            try {
                return (TKey)info.GetValue("key", typeof(TKey));
            }
            catch {
                return (TKey)info.GetValue("BaseItem`1+key", typeof(TKey));
            }
        }
    }

    /// <summary>
    /// Dictionary di <see cref="BaseItem{TKey}"/>.
    /// </summary>
    /// <typeparam name="TKey">Tipo della chiave.</typeparam>
    /// <typeparam name="TValue">Tipo dell'oggetto.</typeparam>
    [Serializable]
    public class BaseItemDictionary<TKey, TValue> :
        ISerializable where TValue : BaseItem<TKey> {
        private bool customDeserialized;
        private Dictionary<TKey, TValue> internalDictionary;
        private List<TValue> elements;

        /// <summary>
        /// Costruttore di default.
        /// </summary>
        public BaseItemDictionary() {
            customDeserialized = false;
            internalDictionary = new Dictionary<TKey, TValue>();
        }

        private Dictionary<TKey, TValue> InternalDictionary {
            get {
                if(!customDeserialized && elements != null) {
                    BuildDictionary();
                    elements = null;
                }
                return internalDictionary;
            }
        }

        /// <summary>
        /// Lista degli elementi.
        /// </summary>
        public List<TValue> Elements {
            get {
                elements = new List<TValue>();
                if(internalDictionary != null) {
                    foreach(TValue val in internalDictionary.Values)
                        elements.Add(val);
                }
                return elements;
            }
            set {
                elements = value;
                BuildDictionary();
            }
        }

        private void BuildDictionary() {
            internalDictionary = new Dictionary<TKey, TValue>();
            foreach(TValue item in elements)
                internalDictionary.Add(item.Key, item);
        }

        /// <summary>
        /// Costruttore per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        protected BaseItemDictionary(SerializationInfo info, StreamingContext context) {
            customDeserialized = true;
            internalDictionary = (Dictionary<TKey, TValue>)info.GetValue("dictionary", typeof(Dictionary<TKey, TValue>));
        }

        /// <summary>
        /// Metodo per ottenere le informazioni per la serializzazione.
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="context">Contesto.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("dictionary", internalDictionary, typeof(Dictionary<TKey, TValue>));
        }

        /// <summary>
        /// Indicizzatore.
        /// </summary>
        public TValue this[TKey key] {
            get => InternalDictionary[key];
            set => InternalDictionary[key] = value;
        }

        /// <summary>
        /// Numero di elementi nel dictionary.
        /// </summary>
        public int Count => InternalDictionary.Count;

        /// <summary>
        /// Aggiunge un elemento al dictionary.
        /// </summary>
        /// <param name="value">Valore da aggiungere.</param>
        public void Add(TValue value) {
            InternalDictionary.Add(value.Key, value);
        }

        /// <summary>
        /// Rimuove un elemento dal dictionary in base alla chiave.
        /// </summary>
        /// <param name="key">Chiave dell'elemento da eliminare.</param>
        /// <returns>True se l'eliminazione è andata a buon fine.</returns>
        public bool Remove(TKey key) {
            return InternalDictionary.Remove(key);
        }

        /// <summary>
        /// Metodo per ottenere le chiavi del dictionary.
        /// </summary>
        /// <returns>Enumerable delle chiavi.</returns>
        public IEnumerable<TKey> Keys()
        {
            foreach(var k in InternalDictionary.Keys)
                yield return k;
        }

        /// <summary>
        /// Metodo per ottenere i valori del dictionary.
        /// </summary>
        /// <returns>Enumerable dei valori.</returns>
        public IEnumerable<TValue> Values()
        {
            int index = 0;
            Dictionary<TKey, TValue>.KeyCollection keyColl = InternalDictionary.Keys;
            TKey[] keyArr = new TKey[keyColl.Count];
            keyColl.CopyTo(keyArr, 0);
            foreach(var v in InternalDictionary.Values) {
                v.Key = keyArr[index];
                yield return v;
                index++;
            }
        }

        /// <summary>
        /// Metodo per verificare se una chiave è già presente nel dictionary.
        /// </summary>
        /// <param name="key">Chiave.</param>
        /// <returns>True se la chiave è già presente.</returns>
        public bool ContainsKey(TKey key) {
            return InternalDictionary.ContainsKey(key);
        }

        /// <summary>
        /// Rimuove tutti gli elementi dal dictionary.
        /// </summary>
        public void Clear() {
            internalDictionary.Clear();
            Elements.Clear();
        }
    }
}
