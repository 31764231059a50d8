/*
 * A command whose ExecuteReader overloads wrap the base reader in a SelectDescriptorReader, which
 * adds column lookup by table alias and field descriptor.
 */
using System.Data;
using System.Data.Common;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{   
    /// <summary>
    /// Rappresenta una particolare istruzione SQL, che può essere eseguita su un database.
    /// </summary>
    public sealed class SelectDescriptorCommand : BelriVel.Framework.DataProvider.AlrilixCommand
    {
        /// <summary>
        /// Declared with new rather than override, so only calls made through a
        /// SelectDescriptorCommand reference get the wrapped reader.
        /// </summary>
        public new SelectDescriptorReader ExecuteReader()
        {
            SelectDescriptorReader dataReader = new SelectDescriptorReader(base.ExecuteReader());
            return dataReader;
        }

        public new SelectDescriptorReader ExecuteReader(CommandBehavior behavior)
        {
            SelectDescriptorReader dataReader = new SelectDescriptorReader(base.ExecuteReader(behavior));
            return dataReader;
        }
    }
}
