using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessDescriptors;
using System.Diagnostics.CodeAnalysis;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.LookUp
{
    /// <summary>
    /// LookUpBind
    /// </summary>
    public class LookUpBind : LookUpSerializatorQueryLookUpInfo, ICloneable, IComparable
    {
        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref = "BelriVel.Framework.LookUp.LookUpBind" /> .
        /// </summary>
        public LookUpBind() { }

        /// <summary>
        /// Identity
        /// </summary>
        public string Identity { get { return this.ApplicationCode + ":" + this.BusinessName + "-" + this.ElementAlias + "-" + this.FieldAlias + "[" + this.Relevance + "]"; } }

        /// <summary>
        /// CompareTo
        /// </summary>
        public int CompareTo(object obj)
        {
            // Bindings sort by Identity text, e.g. "APP:Biz-El-Fld[1]", so they order by
            // application code, then business name, element alias, field alias and relevance.
            LookUpBind el = obj as LookUpBind; int result = 0;
            // Any other object, including null, compares by its ToString text; null becomes an
            // empty string.
            if (el != null)
                result = this.Identity.CompareTo(((LookUpBind)(obj)).Identity);
            else
                result = (string.Empty + this).CompareTo(string.Empty + obj);
            return result;
        }

        /// <summary>
        /// Clone
        /// </summary>
        public object Clone()
        {
            var copy = new LookUpBind();
            LookUpSerializatorIdentifierUtils.Populate(copy, this);
            // Data is assigned separately after Populate fills the copy.
            copy.Data = this.Data;
            return copy;
        }
    }
    /// <summary>
    /// LookUpBinds
    /// </summary>
    public class LookUpBinds : Dictionary<string, LookUpBind> {
        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref = "BelriVel.Framework.LookUp.LookUpBinds" /> .
        /// </summary>
        public LookUpBinds() { }
    }
}
