/*
 * Describes a string field and validates values against it. Validate applies four steps in order:
 * the length limit, the allowed-character rule, the trim rule and zero filling. Each step works on
 * the value the previous step corrected, and each failure adds its own error, so one call can
 * report several errors and still leave a corrected value. Cloning creates a new instance through
 * InternalCloneCreateObject, then InternalClone copies the inherited state and the four string
 * settings.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Summary description for StringFieldDescriptor.
    /// </summary>
    [Serializable]
    public class StringFieldDescriptor : GenericFieldDescriptor, ICloneable
    {
        /// <summary>
        /// These are the defaults for AllowedChars and TrimType; the constructor assigns the same
        /// values directly.
        /// </summary>
        public const AllowedChars DefaultAllowedChars = AllowedChars.All;

        public const TrimTypes DefaultTrim = TrimTypes.Trim;
        private AllowedChars allowedChars;
        /// <summary>
        /// Maximum length. The constructor leaves it at 0, and with 0 Validate truncates any
        /// non-empty value to an empty string and reports E99007.
        /// </summary>
        private int length;

        private TrimTypes trimType;
        /// <summary>
        /// When true, Validate left-pads the corrected value with '0' up to exactly Length
        /// characters.
        /// </summary>
        private bool zeroFilled;

        public StringFieldDescriptor()
        {
            Type=AlrilixDbTypes.AlrilixString;
            allowedChars = AllowedChars.All;
            trimType = TrimTypes.Trim;
            zeroFilled = false;
        }

        public int Length
        {
            get { return length; }
            set { length = value; }
        }

        public AllowedChars AllowedChars
        {
            get { return allowedChars; }
            set { allowedChars = value; }
        }

        public bool ZeroFilled
        {
            get { return zeroFilled; }
            set { zeroFilled = value; }
        }

        public TrimTypes TrimType
        {
            get { return trimType; }
            set { trimType = value; }
        }

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion

        public override void Validate(ValidateFieldBaseArgs arg)
        {
            string valueToValidate = (string)arg.ValueToValidate;

            // The corrected value starts as the input and is replaced only by the steps below, so
            // a value that passes every rule comes back unchanged.
            arg.ValueCorrected = valueToValidate;

            // Example: Length 3 and input "abcd" report E99007 with the label and "3" as
            // parameters, and give the corrected value "abc".
            if (valueToValidate.Length>Length)
            {
                string[] par = {LabelDescription, Length.ToString()};
                arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99007,par);
                arg.ValueCorrected = valueToValidate.Substring(0, Length);
            }
            // The match test reads the original input, while the replacement removes the
            // disallowed characters from the value already corrected by the length step.
            switch (AllowedChars)
            {
                case AllowedChars.Alphanumeric:
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[^a-zA-Z0-9]");
                    if (r.Match(valueToValidate).Success)
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99010,par);
                        arg.ValueCorrected = r.Replace(arg.ValueCorrected.ToString(),string.Empty);
                    }
                    break;
                }
                case AllowedChars.Alphabetical:
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[^a-zA-Z]");
                    if (r.Match(valueToValidate).Success)
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99008,par);
                        arg.ValueCorrected = r.Replace(arg.ValueCorrected.ToString(),string.Empty);
                    }
                    break;
                }
                case AllowedChars.Numeric:
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"[^0-9]");
                    if (r.Match(valueToValidate).Success)
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99009,par);
                        arg.ValueCorrected = r.Replace(arg.ValueCorrected.ToString(),string.Empty);
                    }
                    break;
                }
            }

            // As with the character rule, the test compares the original input with its trimmed
            // form, and the trim is then applied to the corrected value.
            switch (TrimType)
            {
                case TrimTypes.Trim:
                {
                    if (!valueToValidate.Trim().Equals(valueToValidate))
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99102,par);
                        arg.ValueCorrected = arg.ValueCorrected.ToString().Trim();
                    }
                    break;
                }
                case TrimTypes.TrimStart:
                {
                    if (!valueToValidate.TrimStart().Equals(valueToValidate))
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99101,par);
                        arg.ValueCorrected = arg.ValueCorrected.ToString().TrimStart();
                    }
                    break;
                }
                case TrimTypes.TrimEnd:
                {
                    if (!valueToValidate.TrimEnd().Equals(valueToValidate))
                    {
                        string[] par = {LabelDescription};
                        arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99100,par);
                        arg.ValueCorrected = arg.ValueCorrected.ToString().TrimEnd();
                    }
                    break;
                }
            }

            // Example with Length 4, Numeric, Trim and ZeroFilled on " 7a": the space and 'a' give
            // E99009 and "7"; the leading space gives E99102 and "7" again; the length of 1 gives
            // E99103 and the padded result "0007".
            if (ZeroFilled)
            {
                if (arg.ValueCorrected.ToString().Length != Length)
                {
                    string[] par = {LabelDescription};
                    arg.AddValidateFieldException(Alias,ParentTable.Alias,SystemErrors.E99103,par);
                    // The count cannot go negative: the length step already cut the corrected
                    // value to at most Length, and the later steps only remove characters.
                    string zeroFilledStr = new string('0', Length - arg.ValueCorrected.ToString().Length);
                    arg.ValueCorrected = string.Format("{0}{1}",zeroFilledStr, arg.ValueCorrected);
                }
            }
        }

        protected override void InternalClone(GenericFieldDescriptor clone)
        {
            // The base copy runs first, then the four string settings are copied, so the clone
            // validates exactly as the original does.
            base.InternalClone(clone);
            ((StringFieldDescriptor) clone).length = length;
            ((StringFieldDescriptor) clone).allowedChars = allowedChars;
            ((StringFieldDescriptor) clone).zeroFilled = zeroFilled;
            ((StringFieldDescriptor) clone).trimType = trimType;
        }

        /// <summary>
        /// Crea un clone della classe
        /// </summary>
        /// <returns></returns>
        public new StringFieldDescriptor Clone()
        {
            // InternalCloneCreateObject supplies a fresh StringFieldDescriptor, and InternalClone
            // then overwrites its constructor defaults.
            StringFieldDescriptor clone = (StringFieldDescriptor)InternalCloneCreateObject();
            InternalClone(clone);
            return clone;
        }

        /// <summary>
        /// Crea un oggetto di tipo StringFieldDescriptor
        /// </summary>
        /// <returns></returns>
        protected override GenericFieldDescriptor InternalCloneCreateObject()
        {
            return new StringFieldDescriptor();
        }
    }
}
