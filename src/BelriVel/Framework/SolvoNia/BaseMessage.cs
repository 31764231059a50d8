/*
 * Holds a message identified by a numeric code or a name, with a creation time; its text is filled
 * in later from either positional arguments or a code/value collection. Callers read the public
 * getters, while the internal WS properties are the data members a DataContractSerializer writes
 * and reads. Those properties are marked obsolete as compile errors, and they let the private
 * fields survive a round trip. Equality and hashing use the code, name, creation time, argument
 * array and help link.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    [DataContract(IsReference=true)]
    public class BaseMessage:IMessage, IExtensibleDataObject
    {
        int code;
        string name;
        String description;
        DateTime objectDateTime;
        string helpLink;
        ExtensionDataObject extensionData;

        /// <summary>
        /// Exists only for the serializer; the true flag on Obsolete turns any call from code into
        /// a compile error.
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public BaseMessage()  {}

        /// <summary>
        /// Stamps the local time, which takes part in Equals, so two messages built with the same
        /// arguments at different moments are unequal.
        /// </summary>
        public BaseMessage(Int32 codeArg, params string[] descriptionArgs)
        {            
            this.code = codeArg;
            this.DescriptionArgs = descriptionArgs;
            this.objectDateTime = DateTime.Now;
        }

        /// <summary>
        /// Code stays 0 when a message is built by name.
        /// </summary>
        public BaseMessage(String nameArg, params string[] descriptionArgs)
        {
            this.name = nameArg;
            this.DescriptionArgs = descriptionArgs;
            this.objectDateTime = DateTime.Now;
        }

        /// <summary>
        /// Leaves DescriptionArgs null; the composer uses the collection only while
        /// UseCodeValueCollection is true.
        /// </summary>
        public BaseMessage(String nameArg, CodeValueCollection codeValueCollection)
        {
            this.name = nameArg;
            this.objectDateTime = DateTime.Now;
            this.CodesAndValues = codeValueCollection;
        }
        public BaseMessage(Int32 codeArg, CodeValueCollection codeValueCollection)
        {
            this.code = codeArg;
            this.objectDateTime = DateTime.Now;
            this.CodesAndValues = codeValueCollection;
        }
        /// <summary>
        /// SessionMessageComposer.ComposeMessageDescription checks this to choose token replacement
        /// over positional arguments; a null or empty collection gives false.
        /// </summary>
        public bool UseCodeValueCollection
        {
            get { return this.CodesAndValues != null && this.CodesAndValues.Count > 0; }
        }

        /// <summary>
        /// Serialized form of CodesAndValues, needed because that property's setter is private.
        /// </summary>
        [DataMember]
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        internal CodeValueCollection CodesAndValuesWS
        {
            get { return CodesAndValues; }
            set { CodesAndValues = value; }
        }
        public CodeValueCollection CodesAndValues { get; private set; }

        
        [DataMember]
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        internal int CodeWS
        {
            get { return code; }
            set { code = value; }
        }
        public int Code
        {
            get
            {
                return code;
            }
        }
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        [DataMember]
        internal string NameWS
        {
            get { return name; }
            set { name = value; }
        }
        public String Name
        {
            get { return name; }
        }
        [DataMember]
        public String[] DescriptionArgs { get; set; }

        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        [DataMember]
        internal string DescriptionWS
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Virtual, and shares its field with DescriptionWS and SetLocalizedDescription. A value
        /// set here is therefore serialized, and it stops ComposeMessageDescription from replacing
        /// the text.
        /// </summary>
        public virtual string Description
        {
            get { return description; }
            set { description = value; }
        }

        [DataMember]
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        internal DateTime ObjectDateTimeWS
        {
            get { return objectDateTime; }
            set { objectDateTime = value; }
        }

        public DateTime ObjectDateTime
        {
            get
            {
                return objectDateTime;
            }
        }

        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        [DataMember]
        internal string HelpLinkWS
        {
            get { return helpLink; }
            set { helpLink = value; }
        }

        public string HelpLink
        {
            get
            {
                return helpLink;
            }
        }


        /// <summary>
        /// Serialized, but left out of Equals and GetHashCode.
        /// </summary>
        [DataMember]
        public bool Meaningful { get; set; }

        /// <summary>
        /// Internal, so only code in this assembly, such as the session composer, writes the
        /// localized text.
        /// </summary>
        internal void SetLocalizedDescription(string localizedDescription)
        {
            description = localizedDescription;
        }


        /// <summary>
        /// DescriptionArgs is compared with Object.Equals, which for arrays is reference equality,
        /// so equal contents in two separate arrays do not make two messages equal. Description,
        /// CodesAndValues and Meaningful are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is BaseMessage))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            BaseMessage message = (BaseMessage)obj;
            return 
                Object.Equals(this.Code, message.code) &&
                Object.Equals(this.Name, message.Name) &&
                Object.Equals(this.ObjectDateTime, message.ObjectDateTime) &&
                Object.Equals(this.DescriptionArgs, message.DescriptionArgs) &&
                Object.Equals(this.HelpLink, message.HelpLink);
        }

        /// <summary>
        /// XOR of the same members Equals uses, skipping nulls. The array contributes its reference
        /// hash, which agrees with the reference comparison in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = this.ObjectDateTime.GetHashCode();
            hashcode ^= this.Code.GetHashCode();
            if (this.Name != null) hashcode ^= this.Name.GetHashCode();
            if (this.DescriptionArgs != null) hashcode ^= this.DescriptionArgs.GetHashCode();
            if (this.HelpLink != null) hashcode ^= this.HelpLink.GetHashCode();
            return hashcode;
        }

        /// <summary>
        /// Bound by compile-time type: a null left side is equal only to null, otherwise Equals
        /// decides.
        /// </summary>
        public static bool operator ==(BaseMessage o1, BaseMessage o2)
        {
            return !object.ReferenceEquals(o1, null) ? o1.Equals(o2) : object.ReferenceEquals(o2, null);
        }

        public static bool operator !=(BaseMessage o1, BaseMessage o2)
        {
            return !(o1 == o2);
        }


        /// <summary>
        /// Keeps data members the contract does not know, so they are written back when the message
        /// is serialized again.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                this.extensionData = value;
            }
        }
    }    
}
