using System.Collections.Generic;

namespace BelriVel.Framework.Business.VirtualTable
{
    /// <summary>
    /// Aggregate list of primary and foreign table for link business and virtual table.
    /// </summary>
    public class PkFKeyFields
    {
        /// <summary>
        /// Kept as parallel lists: the entry at index i in each list is one primary/foreign key
        /// pair, so both lists must only change together.
        /// </summary>
        private List<string> pkFields;
        private List<string> fkFields;

        /// <summary>
        /// List of primary key fild
        /// </summary>
        public string[] PkFields
        {
            get
            {
                // Returns a copy, so callers cannot change the stored keys; additions go through
                // AddPkFk only.
                var list = new string[pkFields.Count];
                pkFields.CopyTo(list, 0);
                return list;
            }
        }
        /// <summary>
        /// List of foreign key field
        /// </summary>
        public string[] FkFields
        {
            get
            {
                var list = new string[fkFields.Count];
                fkFields.CopyTo(list, 0);
                return list;
            }
        }

        /// <summary>
        /// Adds key field to the list.
        /// </summary>
        /// <param name="pk">The primary key.</param>
        /// <param name="fk">The foreign key.</param>
        public void AddPkFk(string pk, string fk)
        {
            pkFields.Add(pk);
            fkFields.Add(fk);
        }

        /// <summary>
        /// Determines the listed key fields is empty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmpty
        {
            // AddPkFk grows both lists together, so their counts always match and either check
            // alone would give the same answer.
            get { return pkFields.Count == 0 || fkFields.Count == 0; }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="PkFKeyFields"/> class.
        /// </summary>
        public PkFKeyFields()
        {
            pkFields = new List<string>();
            fkFields = new List<string>();
        }
    }
}
