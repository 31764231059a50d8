/*
 * Maps a query parameter id to a field alias and round-trips that pair as "Id|FieldAlias".
 * Description is not part of the string.
 */
using System.ComponentModel;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerItemParameter
    {
        public string Id { get; set; }
        public string Description { get; set; }

        public string FieldAlias { get; set; }

        [Browsable(false)]
        [Bindable(false)]
        public bool IsValid
        {
            get
            {
                // An empty or missing alias marks the parameter as not mapped.
                return !string.IsNullOrEmpty(FieldAlias);
            }
        }

        public override string ToString()
        {
            return string.Format("{0}|{1}", Id, FieldAlias);
        }

        public static ProcessLinkerItemParameter Parse(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var parts = value.Split("|".ToCharArray());
                // Exactly two parts are required. "P1|Amount" gives Id P1 and alias Amount, while
                // a value with an extra pipe or no pipe returns null.
                if (parts.Length == 2)
                {
                    return new ProcessLinkerItemParameter()
                               {
                                   Id = parts[0],
                                   FieldAlias = parts[1],
                               };
                }
            }
            return null;
        }
    }
}
