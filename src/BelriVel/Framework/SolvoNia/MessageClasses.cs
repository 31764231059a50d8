/*
 * Holds a code and value pair that public callers cannot change after construction, plus a
 * collection of such pairs. For the data contract, the internal CodeWS and ValueWS properties are
 * the data members; they forward to Code and Value and their private setters. Marking them and the
 * parameterless constructor Obsolete with error set keeps them in the type while any direct use in
 * code fails to compile.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// CodeValue
    /// </summary>
    /// <exclude/>
    [DataContractAttribute()] // PURO PER WCF
    public class CodeValue
    {
        /// <summary>
        /// Any call from code is a compile error. It exists only so the type has a parameterless
        /// constructor.
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public CodeValue()
        {
        }

        /// <summary>
        /// The only usable constructor. After it runs, Code and Value can change only through the
        /// WS members.
        /// </summary>
        public CodeValue(string code, string value)
        {
            Code = code;
            Value = value;
        }

        /// <summary>
        /// Codice
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        [DataMemberAttribute()]
        internal string CodeWS
        {
            // Forwards to Code, so serialized data and the public property always agree.
            get { return Code; }
            set { Code = value; }
        }

        /// <summary>
        /// Codice
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Valore
        /// </summary>
        [DataMemberAttribute()]
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        internal string ValueWS
        {
            // Forwards to Value in the same way that CodeWS forwards to Code.
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>
        /// Valore
        /// </summary>
        public string Value { get; private set; }
    }

    /// <summary>
    /// CodeValueCollection
    /// </summary>
    /// <exclude/>
    [Serializable]
    public class CodeValueCollection : Collection<SolvoNia.CodeValue>
    {
        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public CodeValueCollection()
            : base()
        { }

        /// <summary>
        /// Creates a collection already holding one pair built from the two arguments.
        /// </summary>
        public CodeValueCollection(string code, string value)
        {
            this.Add(new BelriVel.Framework.SolvoNia.CodeValue(code, value));
        }
    }
}
