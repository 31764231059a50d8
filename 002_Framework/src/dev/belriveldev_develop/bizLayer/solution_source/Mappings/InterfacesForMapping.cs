using System.Xml.Serialization;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataLayer;
using BelriVel.Framework.ValmeTix;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Diagnostics;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessStatesManager;

using BelriVel.Framework.BaseBusiness.Mapping;
using BelriVel.Framework.BaseBusiness.Mapping.Attributes;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Enums;

namespace BelriVel.Framework.BusinessObjects {
    public interface ISupportDeserializationLevel {


        [SoapIgnore]
        [XmlIgnore]
        IEntityView CurrentView { get; }

    }


    public interface ISmartReader {
        DataDictionary SmartRead(BaseBusinessKey key, params string[] fields);
        TReturnValue SmartRead<TReturnValue>(BaseBusinessKey key, string field);
    }


    public enum MappingAttributes : short {

        MappingField,
        MappingExternalField,
        MappingElement,
        MappingBusiness,
        MappingExternalElement,
        ValidatedField,

        ValidatingField,

        GetFieldState,

        GetPropertyValue

    }

}
