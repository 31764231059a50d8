/*
 * Describes one Desktop context by its level, parent id and element id. Those three values alone
 * define identity: Equals compares them, and GetHashCode hashes the ToString text built from them.
 * ContextElementDescription is extra data that has no effect on equality.
 */
using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta le informazioni che posso essere ottenute da Desktop su un contesto.
    /// </summary>
    [Serializable]
    public class ExecutionContextDescription : IEquatable<ExecutionContextDescription>
    {
        public ExecutionContextDescription(int level, string parentId, string contextElementId)
        {
            Level = level;
            ParentId = parentId;
            ContextElementId = contextElementId;
        }

        public int Level { get; private set; }

        public string ParentId { get; private set; }

        public string ContextElementId { get; private set; }

        public string ContextElementDescription { get; set; }

        public override string ToString()
        {
            // Builds "level|parent|element". For example, level 2, parent "A" and element "B" give
            // "2|A|B", and a null ParentId gives "2||B".
            return Level + "|" + ParentId + "|" + ContextElementId;
        }

        public bool Equals(ExecutionContextDescription other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Uses string ==, an ordinal comparison in which two nulls are equal.
            // ContextElementDescription is left out, so items differing only in description are
            // equal.
            return Level == other.Level && ParentId == other.ParentId &&
                   ContextElementId == other.ContextElementId;
        }

        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            if (ReferenceEquals(null, obj) || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (ExecutionContextDescription)obj;
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // Equal instances produce identical ToString text, so their hashes agree as
            // dictionaries and sets require.
            return ToString().GetHashCode();
        }
    }
}
