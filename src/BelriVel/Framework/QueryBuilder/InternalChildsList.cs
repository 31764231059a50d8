/*
 * Holds the child business elements; the copy constructor fills it by calling
 * List<BusinessElement>.AddRange directly, and a null source leaves it empty.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.QueryBuilder
{
    [Serializable]
    public class InternalChildsList : ChildsList<BusinessElement>
    {
        public InternalChildsList()
        {
        }

        public InternalChildsList(ChildsList<BusinessElement> data) : this()
        {
            if (data != null)
            {
                ((List<BusinessElement>) this).AddRange(data);
            }
        }
    }
}
