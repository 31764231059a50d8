/*
 * Describes a field binding that pairs a business, element and field name with an optional look-up
 * query id, an edit form name and version bytes, and keeps such bindings in a string-keyed
 * dictionary. Bindings sort by their three names, which are joined into Identity, and clone from
 * those names plus the query and form.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.CommonControls;

namespace BelriVel.Framework.Menu
{
    public class LookUpBindOld : LookUpField, ICloneable, IComparable
    {
        private Guid lookUpQuery;
        private string editForm;
        private byte[] version;

        /// <summary>
        /// The shorter overloads chain here, filling a missing query with Guid.Empty and a missing
        /// form with an empty string.
        /// </summary>
        public LookUpBindOld(string businessName, string tableAlias, string fieldAlias, Guid lookUpQuery, string editForm) : base(businessName, tableAlias, fieldAlias)
        {
            LookUpQuery = lookUpQuery;
            EditForm = editForm;
        }
        public LookUpBindOld(string businessName, string tableAlias, string fieldAlias, Guid lookUpQuery) : this(businessName, tableAlias, fieldAlias, lookUpQuery, "") { }
        public LookUpBindOld(string businessName, string tableAlias, string fieldAlias, string editForm) : this(businessName, tableAlias, fieldAlias, Guid.Empty, editForm) { }
        public LookUpBindOld(string businessName, string tableAlias, string fieldAlias) : this(businessName, tableAlias, fieldAlias, Guid.Empty, "") { }

        public string Identity
        {
            // Joins the three names with hyphens, e.g. Sales, Ord and Cust give Sales-Ord-Cust; a
            // null part becomes empty text in the result.
            get { return BusinessName + "-" + ElementAlias + "-" + FieldAlias; }
        }

        public Guid LookUpQuery
        {
            get { return lookUpQuery; }
            set { lookUpQuery = value; }
        }

        public string EditForm
        {
            get { return editForm; }
            set { editForm = value; }
        }

        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }

        #region IComparable Members
        public override int CompareTo(object obj)
        {
            // Another binding is ordered by its Identity text; any other object falls back to
            // comparing the ToString text of both values, with a null object acting as empty text.
            LookUpBindOld l = obj as LookUpBindOld;
            int CompRes = 0;
            if ((LookUpField)l != (LookUpField)null)
                CompRes = Identity.CompareTo(((LookUpBindOld)obj).Identity);
            else
                CompRes = (string.Empty + this).CompareTo(string.Empty + obj);
            return CompRes;
        }
        #endregion

        public override object Clone()
        {
            // The new binding gets the three names, LookUpQuery and EditForm through the
            // constructor and initializer.
            return new LookUpBindOld(BusinessName, ElementAlias, FieldAlias) { LookUpQuery = LookUpQuery, EditForm = EditForm };
        }
    }

    public class LookUpBindsOld : Dictionary<string, LookUpBindOld>
    {
        public LookUpBindsOld() : base() { }
    }
}
