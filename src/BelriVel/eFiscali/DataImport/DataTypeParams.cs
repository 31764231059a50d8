using System;
using System.Collections.Generic;

namespace BelriVel.eFiscali.DataImport
{
    /// <summary>
    /// Custom values container.
    /// </summary>
    public class CustomDataValues
    {
        /// <summary>
        /// Keys use the default string equality, so lookups are case-sensitive and a null key
        /// throws.
        /// </summary>
        Dictionary<string, object> values;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public CustomDataValues() {
            values = new Dictionary<string, object>();
        }

        /// <summary>
        /// Coyping constructor.
        /// </summary>
        /// <param name="val"></param>
        public CustomDataValues(CustomDataValues val)
        {
            // The copy gets its own dictionary, so adding or removing keys on it leaves the source
            // unchanged. A null argument throws.
            values = new Dictionary<string, object>(val.values);
        }

        /// <summary>
        /// Returns the value with the given key.
        /// </summary>
        /// <param name="name"></param>
        public object this[string name]
        {
            get
            {
                // A missing key returns null, just like a key stored with a null value, so this
                // indexer cannot tell the two apart.
                if (!values.ContainsKey(name))
                {
                    return null;
                }

                return values[name];
            }
            set
            {
                // Setting never fails on a duplicate: an existing key is replaced and a new one is
                // added.
                if (values.ContainsKey(name))
                {
                    values[name] = value;
                }
                else 
                {
                    values.Add(name, value);
                }
            }
        }
    }

    /// <summary>
    /// Json-serializable data typa paramaters container.
    /// </summary>
    public class DataTypeParams : IComparable<DataTypeParams>
    {
        private string name;
        private string description;
        private string importingAssembly;
        private string importingClass;
        private bool isSelectedForImport;
        private bool overwrite;
        private bool update;

        private CustomDataValues customData;


        /// <summary>
        /// DataTypeParams constructor.
        /// </summary>
        /// <param name="name"></param>
        public DataTypeParams(string name) {
            this.name = name;
            // New instances start selected for import, with neither overwrite nor update allowed.
            isSelectedForImport = true;
            overwrite = false;
            update = false;
            
            customData = new CustomDataValues();
        }

        /// <summary>
        /// Copying constructor.
        /// </summary>
        /// <param name="dataTypeParams"></param>
        public DataTypeParams(DataTypeParams dataTypeParams)
            : this(dataTypeParams.Name)
        {
            // Name has no setter, so the chained constructor sets it. Copy then replaces the empty
            // CustomData it created.
            Copy(dataTypeParams);
        }

        /// <summary>
        /// Makes a deep copy of the given DataTypeParams.
        /// </summary>
        /// <param name="dataTypeParams"></param>
        private void Copy(DataTypeParams dataTypeParams)
        {
            Description = dataTypeParams.Description;
            ImportingAssembly = dataTypeParams.ImportingAssembly;
            ImportingClass = dataTypeParams.ImportingClass;
            IsSelectedForImport = dataTypeParams.IsSelectedForImport;
            Overwrite = dataTypeParams.Overwrite;
            Update = dataTypeParams.Update;
            
            // Deep-copying
            customData = new CustomDataValues(dataTypeParams.CustomData);
        }

        /// <summary>
        /// Gets the data import type name
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        public CustomDataValues CustomData
        {
            get
            {
                return customData;
            }
        }

        /// <summary>
        /// Gets or sets the data import type description
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        

        /// <summary>
        /// Gets or sets the ImportingAssembly value
        /// </summary>
        public string ImportingAssembly
        {
            get
            {
                return importingAssembly;
            }
            set
            {
                importingAssembly = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ImportingClass value
        /// </summary>
        public string ImportingClass
        {
            get
            {
                return importingClass;
            }
            set
            {
                importingClass = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the parameter that enable or disable the data type for the import
        /// </summary>
        public bool IsSelectedForImport
        {
            get
            {
                return isSelectedForImport;
            }
            set
            {
                isSelectedForImport = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the overwrite parameter which determines if the imported data must overwrite possible existing ones
        /// </summary>
        public bool Overwrite
        {
            get
            {
                return overwrite;
            }
            set
            {
                overwrite = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the update parameter which determines if the existing data can be updated
        /// </summary>
        public bool Update
        {
            get
            {
                return update;
            }
            set
            {
                update = value;
            }
        }

        /// <summary>
        /// Returns true if the given object is a DataTypeParams with the same name.
        /// </summary>
        /// <param name="obj">Object to compare with current instance</param>
        public override bool Equals(object obj)
        {
            // Types must match exactly, so a derived-type instance never equals a DataTypeParams
            // with the same name.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            DataTypeParams other = (DataTypeParams)obj;

            // Only Name is compared, so instances that differ in every other setting are still
            // equal.
            bool result = CompareTo(other) == 0;

            return result;
        }

        /// <summary>
        /// Returns the hash code of the data import type name.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes Name alone, because Equals compares only Name. A null Name makes this throw.
            return Name.GetHashCode();
        }

        /// <summary>
        /// Returns the object comparing result (-1 if the current instance minor than the passed one, 0 if the current instance contains the same data, 1 if the current instance is greater than the passed one)
        /// </summary>
        /// <param name="other">Object to compare with current instance</param>
        /// <returns>1 if the current instance is greater than the passed one, -1 if the current instance minor than the passed one, 0 if the current instance contains the same data</returns>   
        public int CompareTo(DataTypeParams other)
        {
            // String.Compare is culture-sensitive. A null Name sorts before any string, and two
            // null names compare as equal. Test the sign of the result, not -1 or 1. A null
            // argument throws.
            return String.Compare(Name, other.Name);
        }        
    }
}
