using System;
using System.Collections.Generic;

namespace BelriVel.ELoaders.Elements
{
    /// <summary>How a source entity is to be loaded into E/net.</summary>
    public enum DocOperationType
    {
        Load = 0,
        Ins,
        InsertOnly,
        LoadIntegrateKey
    }

    public enum CycleType
    {
        Sale,
        Purchase
    }

    public enum OrderType
    {
        Customers,
        Suppliers
    }

    public enum TaxCodeVatNumberPriority
    {
        TaxCode,
        VatNumber
    }

    /// <summary>
    /// An entity read from the source (personal data, party, agent, order...): its root table element
    /// with its lines, named as the E/net entity (the tag) it is loaded into.
    /// </summary>
    public class Entity
    {
        private readonly List<DocOperationType> _allowedOperations = new List<DocOperationType>();

        public Entity(string name)
        {
            Name = name;
            DocOperationType def = DocOperationType.Load;
            SetDocumentOperations(_allowedOperations, ref def);
            OperationType = def;
        }

        public string Name { get; protected set; }
        public TableElement RootTable { get; set; }
        public TableElement HeadElement { get { return RootTable; } }
        public DocOperationType OperationType { get; set; }
        public IList<DocOperationType> AllowedOperations { get { return _allowedOperations; } }

        /// <summary>Name of the entity in messages.</summary>
        public virtual string ExtendedName
        {
            get { return Name; }
        }

        public virtual string Description
        {
            get { return ExtendedName; }
        }

        protected virtual void SetDocumentOperations(List<DocOperationType> allowedDocumentOperations, ref DocOperationType defaultOpType)
        {
            allowedDocumentOperations.Add(DocOperationType.Load);
        }
    }

    /// <summary>Personal data (CA_ANAGRAFICHE) with its contacts (CA_CONTATTI).</summary>
    public class CommonPersonalData : Entity
    {
        public CommonPersonalData()
            : base("ANAGRAFICA")
        {
            RootTable = new TableElement("CA_ANAGRAFICHE");
        }

        public override string ExtendedName { get { return "Anagrafica"; } }

        public override string Description
        {
            get { return ExtendedName + " cod:" + HeadElement.GetFieldStringValue("cod_anagra"); }
        }
    }

    /// <summary>Customer or supplier (CO_CLIFOR) of a personal data.</summary>
    public class Party : Entity
    {
        public Party()
            : base("CLIFOR")
        {
            RootTable = new TableElement("CO_CLIFOR");
        }
    }

    /// <summary>Agent (CA_AGENTI) of a personal data.</summary>
    public class Agent : Entity
    {
        public Agent()
            : base("AGENTE")
        {
            RootTable = new TableElement("CA_AGENTI");
        }
    }

    /// <summary>Order head (OR_ORDINIT) with its lines (OR_ORDINIR).</summary>
    public class GenericOrder : Entity
    {
        public GenericOrder()
            : base("ORDINE")
        {
            RootTable = new TableElement("OR_ORDINIT");
        }

        public CycleType DocCycleType { get; set; }
        public OrderType DocumentOrderType { get; set; }

        public override string Description
        {
            get { return String.Format("{0} tipo:{1} num:{2} del:{3}", ExtendedName, HeadElement.GetFieldStringValue("cod_tipoord"), HeadElement.GetFieldStringValue("num_doc"), HeadElement.GetFieldStringValue("dat_doc")); }
        }
    }
}
