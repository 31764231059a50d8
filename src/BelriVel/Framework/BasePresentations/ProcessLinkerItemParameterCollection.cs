/*
 * Serializes the parameters as Id|FieldAlias pairs joined by "&", and writes stored aliases back
 * onto parameters already in the list.
 */
using System.Collections.Generic;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerItemParameterCollection : List<ProcessLinkerItemParameter>
    {
        public override string ToString()
        {
            var strings = new string[Count];
            for (int i = 0; i < Count; i++)
            {
                strings[i] = this[i].ToString();
            }
            // An empty collection yields an empty string, which FillParameters later skips because
            // Parse rejects it.
            return string.Join("&", strings);
        }

        public void FillParameters(string serializedParameters)
        {
            var parameters = serializedParameters.Split("&".ToCharArray());
            foreach (var s in parameters)
            {
                 var parameter = ProcessLinkerItemParameter.Parse(s);
                 if (parameter != null)
                 {
                     // Only ids already in the list are updated; stored entries for parameters
                     // that are no longer present are dropped.
                     var item = Find(par => par.Id == parameter.Id);
                     if (item != null)
                     {
                         item.FieldAlias = parameter.FieldAlias;
                     }
                 }
            } 
        }
    }
}
