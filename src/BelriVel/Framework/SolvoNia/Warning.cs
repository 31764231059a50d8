/*
 * Rule message for warnings, with a TreatAsError flag that MessageContainer reads to count a
 * warning as an error. The flag is a data member, so it crosses data-contract serialization. The
 * parameterless constructor is marked obsolete as an error, so ordinary code cannot call it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    [DataContract(IsReference = true)]
    public class Warning : RuleMessage, IExtensibleDataObject
    {
        #region "WCF"

        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        private ExtensionDataObject extensionData;

        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public Warning()
        {
            
        }
        #endregion
        public Warning(int codeArg, params string[] descriptionArgs)
            : base(codeArg, descriptionArgs)
        { }

        public Warning(string nameArg, params string[] descriptionArgs) :
            base(nameArg, descriptionArgs)
        { }

        public Warning(int codeArg, string ruleNameArg, params string[] descriptionArgs) : base(codeArg, ruleNameArg, descriptionArgs){ }

        public Warning(string nameArg, string ruleNameArg, params string[] descriptionArgs) : base(nameArg, ruleNameArg, descriptionArgs){ }

        public Warning(string nameArg, string ruleNameArg, CodeValueCollection codeValueCollection) : base(nameArg, ruleNameArg, codeValueCollection) { }

        public Warning(int codeArg, string ruleNameArg, CodeValueCollection codeValueCollection) : base(codeArg, ruleNameArg, codeValueCollection) { }

        private bool treatAsError;

        /// <summary>
        /// Defaults to false. No constructor sets it, so callers set it after creating the warning.
        /// </summary>
        [DataMember]
        public bool TreatAsError
        {
            get { return this.treatAsError; }
            set { this.treatAsError = value; }
        }

        #region Object Override

        /// <summary>
        /// TreatAsError is not compared, so two warnings that differ only in that flag are equal
        /// and hash alike.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Warning))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            Warning raw = (Warning)obj;
            return base.Equals(raw);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Casting to object keeps the null test from calling this operator again; null equals only
        /// null.
        /// </summary>
        public static bool operator == (Warning o1, Warning o2)
        {
            return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
        }

        public static bool operator !=(Warning o1, Warning o2)
        {
            return !(o1 == o2);
        }

        #endregion
    }
}
