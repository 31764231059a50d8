using System;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rappresenta le informazioni che posso essere ottenute da Desktop su una query.
    /// </summary>
    [Serializable]
    public class PortableQueryDescription : IEquatable<PortableQueryDescription>
    {
        public PortableQueryDescription(string queryId)
        {
            QueryId = queryId;
        }

        /// <summary>
        /// Un Id della query. È IL NOME DELLA QUERY ed è IL VALORE della chiave PrimaryKey del pacchetto.
        /// </summary>
        public string QueryId { get; private set; }

        /// <summary>
        /// La descrizione della query, campo della tabella STACOMMAND.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Il gruppo di appartenenza della query.
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// Definisce se la query è una query di selezione o un report..
        /// </summary>
        public string QueryType { get; set; }

        public override string ToString()
        {
            return QueryId;
        }

        public bool Equals(PortableQueryDescription other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Only QueryId counts. Differences in Description, Group or QueryType do not affect
            // equality.
            return QueryId == other.QueryId;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj) || GetType() != obj.GetType())
            {
                return false;
            }

            var other = (PortableQueryDescription)obj;
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // Throws if QueryId is null, so such an instance cannot go into a hashed collection.
            return QueryId.GetHashCode();
        }
    }
}
