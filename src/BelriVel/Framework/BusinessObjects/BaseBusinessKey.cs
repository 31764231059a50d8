using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjects
{
    [Serializable]
    public class BaseBusinessKey : System.Collections.Generic.IEnumerable<string>, System.Collections.IEnumerable, ICloneable
    {
        #region attributes
        private string objectName;
        private Dictionary<string, object> keys;
        #endregion

        #region constructors
        /// <summary>
        /// Creates an instance of a business key.
        /// </summary>
        public BaseBusinessKey()
        {
            keys = new Dictionary<string, object>();
            objectName = "";
        }

        /// <summary>
        /// Creates an instance of a business key.
        /// </summary>
        /// <param name="objectName">The name of the business object</param>
        public BaseBusinessKey(string objectName)
            : this()
        {
            ObjectName = objectName;
        }

        /// <summary>
        /// Creates an instance of a business key.
        /// </summary>
        /// <param name="key">An instance of a counterpart business key.</param>
        public BaseBusinessKey(BaseBusinessKey key)
            : this()
        {
            // The dictionary must exist before the copy, which is why this constructor chains to
            // this().
            key.CopyTo(this);
        }
        #endregion

        #region properties
        public string ObjectName
        {
            get
            {
                return objectName;
            }
            set
            {
                objectName = value;
            }
        }
        /// <summary>
        /// Gets the count of fields contained in the business key.
        /// </summary>
        public int Count
        {
            get
            {
                return keys.Count;
            }
        }
        /// <summary>
        /// Direct access to the keys collection
        /// </summary>
        public object this[string name]
        {
            get
            {
                if (keys == null) keys = new Dictionary<string, object>();

                // Throws KeyNotFoundException when the name is not present.
                return keys[name];
            }
            set
            {
                if (keys == null) keys = new Dictionary<string, object>();

                // Setting a name adds it if it is missing and overwrites it if it exists, so it
                // never throws for a duplicate name.
                if (keys.ContainsKey(name))
                {
                    keys[name] = value;
                }
                else
                {
                    keys.Add(name, value);
                }
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Determines whether the business key contains the specified field name.
        /// </summary>
        /// <param name="keyName">The field name</param>
        /// <returns><b>true</b> whether it contains the specified fielld name; otherwise <b>false</b></returns>
        public bool ContainsKey(string keyName)
        {
            return keys.ContainsKey(keyName);
        }

        /// <summary>
        /// Changes the name of an existing field in the business key.
        /// </summary>
        /// <param name="oldKeyName">The current field name to rename</param>
        /// <param name="newKeyName">The new field name</param>
        public void RenameKey(string oldKeyName, string newKeyName)
        {
            // Without this check, renaming a field to its own name would assign it and then remove
            // it, losing the field.
            if (!newKeyName.Equals(oldKeyName))
            {
                // Throws KeyNotFoundException if oldKeyName is missing. If newKeyName already
                // exists, its value is overwritten.
                this[newKeyName] = keys[oldKeyName];
                keys.Remove(oldKeyName);
            }
        }
        public override string ToString()
        {
            string retValue = "{";
            if (keys.Count > 0)
            {
                foreach (string key in keys.Keys)
                {
                    retValue += string.Format(" {0} : {1},", key, keys[key]);
                }
                // Drops the trailing comma. For example, one field Id = 5 gives "{ Id : 5" and
                // then "{ Id : 5 }". An empty key gives "{ }".
                retValue = retValue.Substring(0, retValue.Length - 1);
            }
            retValue += " }";
            return retValue;
        }
        /// <summary>
        /// Gets the enumerator for the family keys.
        /// </summary>
        /// <returns>The enumerator object.</returns>
        public System.Collections.Generic.IEnumerator<string> GetEnumerator()
        {
            return keys.Keys.GetEnumerator();
        }
        /// <summary>
        /// Gets the enumerator for the family keys.
        /// </summary>
        /// <returns>The enumerator object.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return keys.Keys.GetEnumerator();
        }

        #endregion

        #region support methods

        /// <summary>
        /// Creates a new instance of the current object class.
        /// </summary>
        /// <returns>An instance of the current object class.</returns>
        protected virtual BaseBusinessKey CreateInstance()
        {
            return new BaseBusinessKey();
        }
        /// <summary>
        /// Copies every field and the object name into the target, overwriting fields with the same
        /// name and leaving its other fields in place. Values are assigned, not cloned, so
        /// reference-type values are shared.
        /// </summary>
        protected BaseBusinessKey CopyTo(BaseBusinessKey to)
        {
            foreach(var key in keys)
            {
                to[key.Key] = keys[key.Key];
            }
            to.ObjectName = ObjectName;
            return to;
        }

        public virtual object Clone()
        {
            // CreateInstance is virtual, so a derived key clones into its own type.
            return CopyTo(CreateInstance());
        }

        #endregion

        #region Equals
        /// <summary>
        /// Determines whether the specified <paramref name="obj"/>
        /// is considered equal to the current instance.
        /// </summary>
        /// <param name="obj">Object to compare to the current instance.</param>
        /// <returns><b>true</b> if <paramref name="obj"/> is considered equal
        /// to this instance; otherwise <b>false</b>.</returns>
        public override bool Equals(Object obj)
        {
            if (!(obj is BaseBusinessKey)) return false;
            if( Object.ReferenceEquals(this, obj)) return true;
            var other = obj as BaseBusinessKey;
            // Both keys must have the same number of fields, so finding every field of this key in
            // the other one is enough to prove the two have the same field names.
            var retValue = objectName.Equals(other.objectName) && keys.Count == other.keys.Count;
            if (retValue)
            {
                foreach (var key in keys)
                {
                    object otherValue;
                    if( key.Value !=null && other.keys.TryGetValue(key.Key, out otherValue) )
                    { 
                        retValue = key.Value.Equals(otherValue);
                        if (!retValue) break;
                    }
                    else
                    {
                        retValue = false;
                        break;
                    }
                }
            }
            return retValue;
        }
        #endregion Equals

        #region GetHashCode

        /// <summary>
        /// Gets the hash code for the current instance.
        /// </summary>
        /// <returns>The hash caode for the object.</returns>
        public override int GetHashCode()
        {
            // XOR ignores field order, matching Equals, which looks fields up by name. For
            // example, values hashing to 5 and 3 give 6 in either order.
            var retValue = objectName.GetHashCode();
            foreach(var value in keys.Values)
            {
                if (value != null)
                {
                    // Null values are skipped here, the same way Equals treats them.
                    retValue ^= value.GetHashCode();
                }
            }
            return retValue;
        }
        #endregion GetHashCode

        #region operators
        /// <summary>
        /// Determines whether two specific <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/>
        /// instances are equal.
        /// </summary>
        /// <param name="x">The first <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> 
        /// instance to compare.</param>
        /// <param name="y">The second <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> 
        /// instance to compare.</param>
        /// <returns><b>true</b> if <paramref name=" x"/> and <paramref name="y"/> are equal; 
        /// otherwise <b>false</b>.</returns>
        public static bool operator ==(BaseBusinessKey x, BaseBusinessKey y)
        {
            // ReferenceEquals is used because comparing with == here would call this operator
            // again and never return.
            if (ReferenceEquals(x, null))
                return ReferenceEquals(y, null);

            return x.Equals(y);

        }

        /// <summary>
        /// Determines whether two specific <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> 
        /// instances are not equal.
        /// </summary>
        /// <param name="x">The first <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> 
        /// instance to compare.</param>
        /// <param name="y">The second <see cref="BelriVel.Framework.BusinessObjects.BaseBusinessKey"/> 
        /// instance to compare.</param>
        /// <returns><b>true</b> if <paramref name="x"/> and <paramref name="y"/> are not equal;
        /// otherwise <b>false</b>.</returns>
        public static bool operator !=(BaseBusinessKey x, BaseBusinessKey y)
        {
            return !(x == y);
        }
        #endregion
    }


}
