/*
 * Generic order renamed to its own tag, carrying the source row id.
 */
using BelriVel.ELoaders.Elements;


namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLOrder : GenericOrder
    {
        public const string Tag = "ORDINE_TU";

        public int TustenaId { get; set; }
        public ETLOrder() : base()
        {
            Name = Tag;
        }
    }
}
