using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta le informazioni che posso essere ottenute da Desktop su un comando.
    /// </summary>
    [Serializable]
    public class PortableCommandDescription : IEquatable<PortableCommandDescription>
    {
        /// <summary>
        /// CommandId is the identity and cannot change after construction; the other properties
        /// can.
        /// </summary>
        public PortableCommandDescription(string commandId)
        {
            CommandId = commandId;
        }

        /// <summary>
        /// Un Id del comando come dal sistema: identificativo univoco MValue
        /// </summary>
        public string CommandId { get; private set; }

        /// <summary>
        /// La descrizione del comando, campo della tabella STACOMMAND.
        /// </summary>
        public string CommandDescription { get; set; }

        /// <summary>
        /// Il gruppo di appartenenza del comando. Serve per gestire le macrogestioni.
        /// </summary>
        public string CommandGroup { get; set; }

        /// <summary>
        /// Definisce se il comando è un TreeCommand, un ModalCommand o un NormalCommand.
        /// </summary>
        public string CommandType { get; set; }

        public override string ToString()
        {
            return CommandId;
        }

        public bool Equals(PortableCommandDescription other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares CommandId only, ordinally and case-sensitively. Description, group and type
            // are ignored.
            return CommandId == other.CommandId;
        }

        public override bool Equals(object obj)
        {
            // Requires an exact type match, so a subclass instance is never equal to a base
            // instance.
            if (ReferenceEquals(null, obj) || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (PortableCommandDescription)obj;
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // CommandId must be non-null to hash. Instances with the same id always hash alike.
            return CommandId.GetHashCode();
        }
    }
}
