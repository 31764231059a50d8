/*
 * Builds business objects through Factory.Factory.CreateInstance, either by class name (returned
 * as Object) or by a type argument constrained to IBusinessObject (returned typed). Every overload
 * passes the connection first, null second, and then an argument array in one fixed order:
 * connection, info system, currency info, transaction, plus an optional key or master collection.
 * Shorter overloads forward to longer ones with null for what they omit. One overload takes its
 * connection, info system and transaction from an existing business object.
 */
using System;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Factory class for create instance for BusinessObFact
    /// </summary>
    public static class BusinessObjectFactory
    {
        /// <summary>
        /// Create instance for BusinessObFact dynamically. 
        /// It loads BOF's assembly dinamically.        
        /// </summary>
        public static Object CreateInstance(string className, Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            // The currency info slot (third) is always null in this overload, so the array holds
            // four entries with the transaction last.
            return Factory.Factory.CreateInstance(className, connection, null, new Object[]
                                                                              {
                                                                                  connection,
                                                                                  infoSystem,
                                                                                  null,
                                                                                  transaction
                                                                              });
        }

        /// <summary>
        /// Create instance for BusinessObFact dynamically, without transaction.
        /// </summary>
        public static Object CreateInstance(string className, Connection connection, InfoSystem infoSystem)
        {
            // Forwards with a null transaction, so the resulting array is connection, info system,
            // null, null.
            return CreateInstance(className, connection, infoSystem, (GenericTransaction)null);
        }

        /// <summary>
        /// Create the instance for BusinessObject, without transaction.
        /// </summary>
        public static ClassType CreateInstance<ClassType>(Connection connection, InfoSystem infoSystem)
            where ClassType : IBusinessObject
        {
            // Same as the non-generic shortcut, but the type argument picks the class instead of a
            // name string.
            return CreateInstance<ClassType>(connection, infoSystem, null);
        }

        /// <summary>
        /// Create the instance for BusinessObject
        /// </summary>
        public static ClassType CreateInstance<ClassType>(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
            where ClassType : IBusinessObject
        {
            // The typed overload uses the same four-entry layout as the name-based one, with null
            // currency info.
            return Factory.Factory.CreateInstance<ClassType>(connection, null, new Object[]
                                                                                   {
                                                                                       connection,
                                                                                       infoSystem,
                                                                                       null,
                                                                                       transaction
                                                                                   });
        }

        /// <summary>
        /// Create the instance for BusinessObject
        /// </summary>
        public static ClassType CreateInstance<ClassType>(IBusinessObject source)
            where ClassType : IBusinessObject
        {
            // The new object shares the source's connection, info system and transaction, but not
            // its currency info, which stays null. A null source throws NullReferenceException
            // here, before the factory is reached.
            return Factory.Factory.CreateInstance<ClassType>(source.ConnectionInstance, null, new Object[]
                                                                                               {
                                                                                                   source.ConnectionInstance,
                                                                                                   source.InfoSystemInstance,
                                                                                                   null,
                                                                                                   source.TransactionInstance
                                                                                               });
        }

        /// <summary>
        /// Create the instance for BusinessObFact dynamically. 
        /// It loads BOF's assembly dinamically, 
        /// </summary>
        public static Object CreateInstance(string className, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            // Only the name-based overloads let the caller fill the currency info slot.
            return Factory.Factory.CreateInstance(className, connection, null, new Object[] { connection, infoSystem, infoDivisa, transaction });
        }

        /// <summary>
        /// Create the instance for BusinessObFact dynamically.        
        /// It loads BOF's assembly dinamically, 
        /// </summary>
        public static Object CreateInstance(string className, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
        {
            // The key is added as a fifth entry after the transaction, keeping the first four
            // positions unchanged.
            return Factory.Factory.CreateInstance(className, connection, null, new Object[] { connection, infoSystem, infoDivisa, transaction, keys });
        }

        /// <summary>
        /// Create the instance for BusinessObFact dynamically.        
        /// It loads BOF's assembly dinamically.
        /// </summary>
        public static Object CreateInstance(string className, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
        {
            // The master collection takes the same fifth position that the key takes in the
            // previous overload.
            return Factory.Factory.CreateInstance(className, connection, null, new Object[] { connection, infoSystem, infoDivisa, transaction, masterCollection });
        }
    }
}
