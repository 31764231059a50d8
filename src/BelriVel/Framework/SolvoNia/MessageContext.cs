using System;
using System.Threading;

namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// Message context name.
    /// </summary>
    public class WellKnownContextNames
    {
        /// <summary>
        /// Context used for create business object.
        /// </summary>
        public const string BusinessCreate = "Business.Create";

        /// <summary>
        /// Context used for read from storage business object.
        /// </summary>
        public const string BusinessRead = "Business.Read";

        /// <summary>
        /// Context used for save business object on storage.
        /// </summary>
        public const string BusinessSave = "Business.Save";

        /// <summary>
        /// Context used for delete business object from storage.
        /// </summary>
        public const string BusinessDelete = "Business.Delete";

        /// <summary>
        /// Context used for validate business object.
        /// </summary>
        public const string BusinessValidation = "Business.Validation";

        /// <summary>
        /// Message context name used for business object created and editing in interactive way 
        /// from user.
        /// </summary>
        public const string Interactive = "Interactive";
    }

    /// <summary>
    /// Message context. This class aim is to manage messages flow in a correct way, e.g. notify 
    /// thread changes, belongs to Type/Object. 
    /// Class is sealed to avoid memory leak in managed way.
    /// 
    /// Note: create new MessageContext only with constructor available because implement rule to 
    /// bind objects.
    /// </summary>
    public sealed class MessageContext
    {
        /// <summary>
        /// Context thread.
        /// </summary>
        public int? ThreadID { get; private set; }
        /// <summary>
        /// Instance where message context belongs to.
        /// </summary>
        public object Owner { get; private set; }
        /// <summary>
        /// Context message name.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Context inherited from.
        /// </summary>
        public MessageContext ParentContext { get; private set; }
        /// <summary>
        /// Root context.
        /// </summary>
        public MessageContext RootContext { get; private set; }

        #region Constructors

        /// <summary>
        /// Create new instance.
        /// </summary>
        /// <param name="name">Context name.</param>
        /// <param name="owner">Instance owner.</param>
        public MessageContext(string name, object owner) : this(name, owner, Thread.CurrentThread.ManagedThreadId) { }

        /// <summary>
        /// Create new instance.
        /// </summary>
        /// <param name="name">Context name.</param>
        /// <param name="owner">Instance owner.</param>
        /// <param name="threadID">Thread ID.</param>
        internal MessageContext(string name, object owner, int? threadID)
        {
            // The public constructor always passes the current managed thread ID. Only the
            // internal constructors can leave ThreadID null.
            this.ThreadID = threadID;
            this.Name = name;
            this.Owner = owner;
        }

        /// <summary>
        /// Create new instance.
        /// </summary>
        /// <param name="name">Context name.</param>
        /// <param name="owner">Instance owner.</param>
        /// <param name="threadID">Context thread ID</param>
        /// <param name="parentContext">Context inherit from</param>
        /// <param name="rootContext">Root context</param>
        internal MessageContext(string name, object owner, int? threadID, MessageContext parentContext, MessageContext rootContext)
            : this(name, owner, threadID)
        {
            // ParentContext and RootContext are set only through this internal constructor.
            // Contexts built publicly have both null. All properties have private setters, so a
            // context never changes after construction and its hash stays stable as a dictionary
            // key.
            this.RootContext = rootContext;
            this.ParentContext = parentContext;
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Checks input objetct equality
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>True if equal</returns>
        public override bool Equals(object obj)
        {
            // The class is sealed, so this is the same as requiring a MessageContext.
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            MessageContext other = (MessageContext)obj;

            // Owner is compared by reference, so two contexts whose owners are merely Equals-equal
            // are still different. Comparing RootContext and ParentContext calls Equals again up
            // each chain, so the cost grows with the depth of the chain.
            return object.Equals(this.ThreadID, other.ThreadID)
                   && object.Equals(this.Name, other.Name)
                   && object.ReferenceEquals(this.Owner, other.Owner)
                   && object.Equals(this.RootContext, other.RootContext)
                   && object.Equals(this.ParentContext, other.ParentContext);
        }

        /// <summary>Hash code value</summary>
        /// <returns>Hash code value</returns>
        public override int GetHashCode()
        {
            // This XORs the hashes of thread, name, owner and root. ParentContext is left out,
            // which is allowed because equal contexts still produce equal hashes. For example,
            // ThreadID 5 with every other field null gives a hash of 5. An all-null context gives
            // 0.
            int hashCode = 0;
            if (this.ThreadID.HasValue)
                hashCode = this.ThreadID.GetHashCode();

            if (this.Name != null)
                hashCode = hashCode ^ this.Name.GetHashCode();

            if (this.Owner != null)
                hashCode = hashCode ^ this.Owner.GetHashCode();

            // The cast to object avoids the overloaded != operator, which would run a full Equals.
            if ((object)this.RootContext != null)
                hashCode = hashCode ^ this.RootContext.GetHashCode();

            return hashCode;
        }

        public static bool operator ==(MessageContext o1, MessageContext o2)
        {
            // The cast to object avoids calling this operator again. When o1 is not null, Equals
            // handles the case where o2 is null.
            if ((object)o1 != null)
                return o1.Equals(o2);

            // This line is reached only when o1 is null, so the result is true only if both
            // operands are null.
            return (object)o2 == null;
        }

        public static bool operator !=(MessageContext o1, MessageContext o2)
        {
            return !(o1 == o2);
        }
        #endregion Overrides
    }
}
