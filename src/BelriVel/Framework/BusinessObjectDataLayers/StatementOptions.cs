/*
 * Holds three query options, a deserialization level and two flags, with value equality and an
 * ordering, so instances can serve as keys or be sorted. Every constructor chains to the
 * three-argument one and fills unspecified values with FullExternals and false. Equals,
 * GetHashCode and CompareTo all compare the level by its Name, so two level objects with equal
 * names count as the same level.
 */
using System;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
    public class StatementOptions : IComparable
    {
        #region Standard Options

        /// <summary>
        /// Shared instance with the parameterless defaults: FullExternals level and both flags
        /// false.
        /// </summary>
        public static StatementOptions Standard = new StatementOptions();

        #endregion

        private DeserializationLevel level;
        private bool onlyValidDate;
        private bool onlyKeyTimeStampFields;

        public StatementOptions(DeserializationLevel level, bool onlyValidDate, bool onlyKeyTimeStampFields)
        {
            Level = level;
            OnlyKeyTimeStampFields = onlyKeyTimeStampFields;
            OnlyValidDate = onlyValidDate;
        }

        public StatementOptions(DeserializationLevel level, bool onlyValidDate) : this(level, onlyValidDate, false)
        {
        }

        public StatementOptions(DeserializationLevel level) : this(level, false, false)
        {
        }

        public StatementOptions(bool onlyKeyTimeStampFields) : this(DeserializationLevel.FullExternals, false, onlyKeyTimeStampFields)
        {
        }

        public StatementOptions() : this(DeserializationLevel.FullExternals, false, false)
        {
        }

        #region Properties

        /// <summary>
        /// The setters are private, so the values are fixed once the constructor has run.
        /// </summary>
        public DeserializationLevel Level
        {
            get { return this.level; }
            private set { this.level = value; }
        }

        public bool OnlyValidDate
        {
            get { return this.onlyValidDate; }
            private set { this.onlyValidDate = value; }
        }

        public bool OnlyKeyTimeStampFields
        {
            get { return this.onlyKeyTimeStampFields; }
            private set { this.onlyKeyTimeStampFields = value; }
        }

        #endregion

        #region Equality

        public override bool Equals(object obj)
        {
            // The exact same runtime type is required, so an instance of a derived class never
            // equals a plain StatementOptions, even when all three values match.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            StatementOptions statementOptions = (StatementOptions)obj;

            return level.Name.Equals(statementOptions.level.Name) && onlyKeyTimeStampFields.Equals(statementOptions.onlyKeyTimeStampFields) && onlyValidDate.Equals(statementOptions.onlyValidDate);
        }

        public override int GetHashCode()
        {
            // Combines the same three values that Equals compares, so equal instances get equal
            // hash codes.
            int hashCode = level.Name.GetHashCode();
            hashCode ^= onlyKeyTimeStampFields.GetHashCode();
            hashCode ^= onlyValidDate.GetHashCode();
            return hashCode;
        }

        public static bool operator ==(StatementOptions x, StatementOptions y)
        {
            // The cast to object keeps this operator from calling itself; a null left side equals
            // only a null right side.
            if ((object)x != null)
            {
                return x.Equals(y);
            }

            return (object)y == null;
        }

        public static bool operator !=(StatementOptions x, StatementOptions y)
        {
            return !(x == y);
        }

        #endregion

        #region IComparable Members

        public int CompareTo(object obj)
        {
            StatementOptions tmp = obj as StatementOptions;

            int result = 0;
            if (tmp != null)
            {
                // Orders by level name first, then by onlyValidDate, then by
                // onlyKeyTimeStampFields, with false sorting before true.
                result = level.Name.CompareTo(tmp.level.Name);

                if (result == 0)
                {
                    result = onlyValidDate.CompareTo(tmp.onlyValidDate);
                }

                if (result == 0)
                {
                    result = onlyKeyTimeStampFields.CompareTo(tmp.onlyKeyTimeStampFields);
                }    
            }
            else
            {
                // For null or an object of another type the string forms are compared; a null obj
                // becomes an empty string, so the result is positive.
                result = (string.Empty + this).CompareTo(string.Empty + obj);
            }
            
            return result;
        }

        #endregion
    }
}
