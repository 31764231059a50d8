/*
 * Stores a record's fields in insertion order. The positional indexer does not fail past the end:
 * it returns a new placeholder field named after the index, with a null Value, so missing trailing
 * fields read as null. The name indexer searches through Field.Equals, so the lookup ignores case
 * and returns the first match.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.eFiscali.ImportSource
{
    public class Record : IRecord
    {
        private IList<IField> fields;
        private int recNumber;

        #region Public Field
        public Record()
        {

            this.fields = new List<IField>();
        }

        public IField this[int fieldIndex]
        {
            get
            {
                IField foundField = null;
                // For a record with 3 fields, index 5 returns a new Field named "5" with a null
                // Value. That field is not added to the record. A negative index goes to the else
                // branch and makes List throw.
                if (fieldIndex >= this.fields.Count)
                {
                    // Aggiunge il campo dummy
                    foundField = new Field(fieldIndex.ToString());
                    foundField.Value = null;
                }
                else
                {
                    // Ritorna il campo trovato
                    foundField = this.fields[fieldIndex];
                }

                return foundField;
            }
        }

        public IField this[string fieldName]
        {
            get
            {
                int index = -1;
                // A probe Field carrying only the name is enough, because IndexOf uses
                // Field.Equals and that compares names alone. An unknown name makes IndexOf return
                // -1, and the indexer then throws ArgumentOutOfRangeException.
                IField field = new Field(fieldName);
                index = this.fields.IndexOf(field);
                
                return this.fields[index];
            }
        }

        public void Add(IField field)
        {
            this.fields.Add(field);
        }
        #endregion

        /// <summary>
        /// The number is only stored here. Nothing in this class sets it, and adding fields does
        /// not change it.
        /// </summary>
        public int Number
        {
            #region Property
            get { return this.recNumber; }
            set { this.recNumber = value; }
            #endregion
        }         
    }
}
