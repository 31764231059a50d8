/*
 * Describes how much of a business and its child elements is deserialized, as a set of singleton
 * levels. Each level reports which operations (new, read, save, delete, modify) are allowed at
 * that depth. The base class denies everything, and subclasses override only the permissions they
 * grant. Equality needs both the same runtime type and the same Name, and the operators route
 * through Equals.
 */
using System;

using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.DeserializationLevels
{
    /// <summary>
    /// Class <c>DeserializationLevel</c> models the available levels of deserialization, both of the instance and its child elements.
    /// </summary>
    [Serializable()]
    public class DeserializationLevel
    {
        /// <summary>
        /// Set only through the internal constructor; the public constructor always passes false.
        /// </summary>
        private bool temporary;

        internal DeserializationLevel(bool temporary)
        {
            this.temporary = temporary;
        }

        // CTOR.
        public DeserializationLevel()
            : this(false)
        { }

        // INTERFACE
        public virtual string Name
        {
            // The base denies all operations; each subclass overrides Name and the permissions it
            // grants.
            get { return string.Empty; }
        }
        public virtual bool CanNew
        {
            get { return false; }
        }
        public virtual bool CanRead
        {
            get { return false; }
        }
        public virtual bool CanSave
        {
            get { return false; }
        }
        public virtual bool CanDelete
        {
            get { return false; }
        }
        public virtual bool CanModify
        {
            get { return false; }
        }

        internal bool Temporary
        {
            get { return temporary; }
        }

        // OBJECT.
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
                return true;

            if ((null == obj))
                return false;

            // Levels of different subclasses are never equal, whatever their names, unlike
            // BusinessState, which compares by Name alone.
            if (GetType() != obj.GetType())
                return false;

            return (this.Name.Equals(((DeserializationLevel)obj).Name));
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        // OPERATOR.
        public static bool operator ==(DeserializationLevel x, DeserializationLevel y)
        {
            // Casting to object avoids recursing into this operator; two nulls are equal.
            if (((object)x != null))
                return (x.Equals(y));
            else
                return ((object)y == null);
        }

        public static bool operator !=(DeserializationLevel x, DeserializationLevel y)
        {
            // Defined by negating ==, so both operators follow the same null rules.
            return !(x == y);
        }

        // SINGLETON.
        public static readonly DeserializationLevel Minimal = new DeserializationLevelMinimal();
        /// <summary>
        /// Minimal allows Read and Delete; both Master levels allow only Read; FullNoExternals
        /// allows everything but Modify; FullExternals allows every operation.
        /// </summary>
        public static readonly DeserializationLevel MasterNoExternals = new DeserializationLevelMasterNoExt();
        public static readonly DeserializationLevel MasterExternals = new DeserializationLevelMasterExt();
        public static readonly DeserializationLevel FullNoExternals = new DeserializationLevelFullNoExt();
        public static readonly DeserializationLevel FullExternals = new DeserializationLevelFullExt();
    }

    [Serializable()]
    public class DeserializationLevelFullExt : DeserializationLevel
    {
        public override string Name
        {
            get { return "FullExternals"; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
        public override bool CanModify
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Same as FullExternals except CanModify, which keeps the base default of false.
    /// </summary>
    [Serializable()]
    public class DeserializationLevelFullNoExt : DeserializationLevel
    {
        public override string Name
        {
            get { return "FullNoExternals"; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
    }

    /// <summary>
    /// The two Master levels differ only by Name; both allow reading alone.
    /// </summary>
    [Serializable()]
    public class DeserializationLevelMasterExt : DeserializationLevel
    {
        public override string Name
        {
            get { return "MasterExternals"; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
    }

    [Serializable()]
    public class DeserializationLevelMasterNoExt : DeserializationLevel
    {
        public override string Name
        {
            get { return "MasterNoExternals"; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Minimal allows Read and Delete but not New, Save or Modify.
    /// </summary>
    [Serializable()]
    public class DeserializationLevelMinimal : DeserializationLevel
    {
        public override string Name
        {
            get { return "Minimal"; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
    }
}
