using System;
using BelriVel.ELoaders.Exceptions;

namespace BelriVel.ELoaders.Loaders
{
    /// <summary>Kind of E/net login the loading needs.</summary>
    public enum LoginToEType
    {
        Default = 0,
        Invoices
    }

    /// <summary>Single: each entity is saved on its own; Global: the loading is saved as a whole.</summary>
    public enum TransactionType
    {
        Single,
        Global
    }

    /// <summary>Whether an entity is new in E/net or was read from it.</summary>
    public enum EntityState
    {
        Inserted,
        Updated
    }

    public enum EntityOperationType
    {
        Load,
        Insert,
        Update
    }

    /// <summary>What the loader knows of an entity to load: its name, logical name, description and operation.</summary>
    public class EntityDescriptor2
    {
        public EntityDescriptor2(string name, string logicalName, string description, EntityOperationType opType)
        {
            Name = name;
            LogicalName = logicalName;
            Description = description;
            OperationType = opType;
        }

        public string Name { get; private set; }
        public string LogicalName { get; private set; }
        public string Description { get; private set; }
        public EntityOperationType OperationType { get; private set; }
    }

    /// <summary>Creates the descriptor of an entity by name; a loader derives it for its own entities.</summary>
    public class EntityDescriptorFactory2
    {
        public EntityDescriptor2 GetDescriptor(string name)
        {
            return CreateDescriptor(name, name, name, EntityOperationType.Load);
        }

        protected virtual EntityDescriptor2 CreateDescriptor(string name, string logicalName, string description, EntityOperationType opType)
        {
            return new EntityDescriptor2(name, logicalName, description, opType);
        }
    }

    public class CannotConnectToCompanyException : AlrilixIException
    {
        public CannotConnectToCompanyException(string company)
            : base(String.Format("Impossibile connettersi all'azienda {0}.", company))
        {
        }
    }
}

namespace BelriVel.ELoaders.Exceptions
{
    /// <summary>Error of a loader.</summary>
    public class AlrilixIException : Exception
    {
        public AlrilixIException(string message) : base(message) { }
        public AlrilixIException(string message, Exception inner) : base(message, inner) { }
    }
}
