/*
 * Adds a rule name to BaseMessage, with the same code or name constructors and a WCF-only
 * RuleNameWS data member for serializing it. Equality and hashing extend the base ones with the
 * rule name.
 */
using System;
using System.Runtime.Serialization;


namespace BelriVel.Framework.SolvoNia
{
    [DataContract(IsReference = true)]
    public class RuleMessage : BaseMessage, IExtensibleDataObject
    {
        ExtensionDataObject extensionData;

        /// <summary>
        /// Because the class lists IExtensibleDataObject again, this implementation replaces the
        /// base one for interface calls. Extension data of a RuleMessage is therefore kept in this
        /// field.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return this.extensionData;
            }
            set
            {
                this.extensionData = value;
            }
        }

        string ruleName;

        /// <summary>
        /// For serializer use only; calling it from code is a compile error.
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public RuleMessage()
        : base()
        { }

        /// <summary>
        /// RuleName stays null with this and the next constructor.
        /// </summary>
        public RuleMessage(Int32 codeArg, params string[] descriptionArgs)
            : base(codeArg, descriptionArgs)
        {
        }
        public RuleMessage(String nameArg, params string[] descriptionArgs)
            : base(nameArg, descriptionArgs)
        {
        }
        public RuleMessage(Int32 codeArg, String ruleNameArg, params string[] descriptionArgs)
            : base(codeArg, descriptionArgs)
        {
            this.ruleName = ruleNameArg;
        }

        public RuleMessage(String nameArg, String ruleNameArg, params string[] descriptionArgs)
            : base(nameArg, descriptionArgs)
        {
            this.ruleName = ruleNameArg;
        }
        public RuleMessage(String nameArg, String ruleNameArg, CodeValueCollection codeValueCollection)
            : base(nameArg, codeValueCollection)
        {
            this.ruleName = ruleNameArg;
        }
        public RuleMessage(Int32 codeArg, String ruleNameArg, CodeValueCollection codeValueCollection)
            : base(codeArg, codeValueCollection)
        {
            this.ruleName = ruleNameArg;
        }

        [DataMember]
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        internal string RuleNameWS
        {
            get { return ruleName; }
            set { ruleName = value; }
        }

        public string RuleName
        {
            get { return ruleName; }
        }


        /// <summary>
        /// Only another RuleMessage can be equal. The base comparison then checks the code, name,
        /// time, argument array and help link before the rule name is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is RuleMessage))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            RuleMessage message = (RuleMessage)obj;
            return
                base.Equals(message) &&
                Object.Equals(this.RuleName, message.RuleName);
        }

        public override int GetHashCode()
        {
            int hashcode = base.GetHashCode();
            if (this.RuleName != null) hashcode ^= this.RuleName.GetHashCode();
            return hashcode;
        }

        /// <summary>
        /// Chosen only when both operands are typed RuleMessage. Otherwise BaseMessage's operator
        /// applies, which still reaches this Equals through the virtual call.
        /// </summary>
        public static bool operator ==(RuleMessage o1, RuleMessage o2)
        {
            return !object.ReferenceEquals(o1, null) ? o1.Equals(o2) : object.ReferenceEquals(o2, null);
        }

        public static bool operator !=(RuleMessage o1, RuleMessage o2)
        {
            return !(o1 == o2);
        }
    }
}
