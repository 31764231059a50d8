/*
 * Attribute for any target that stores its separator strings as one list joined with hyphens.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    [AttributeUsage(AttributeTargets.All)]
    public class IntervalMaskAttribute : Attribute {
        private string separatorList;
        #region CTor

        public IntervalMaskAttribute(params string[] separators) {
            separatorList = InitSeparatorList(separators);
        }

        private static string InitSeparatorList(string[] separators) {
            // A null array gives an empty string, and separators "d", "h" give "d-h".
            return (separators != null) ? String.Join("-", separators) : string.Empty; 
        }

        #endregion
        
        public string SeparatorList {
            get { return separatorList; }
            set { separatorList = value; }
        }
    }
}
