/*
 * Declares small mapping contracts. One exposes a current entity view that is kept out of
 * serialization, one reads fields by business key, and an enum names the mapping attribute kinds.
 */
using System.Xml.Serialization;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessStatesManager;

using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Enums;

namespace BelriVel.Framework.BusinessObjects {
    public interface ISupportDeserializationLevel {


        /// <summary>
        /// The SOAP and XML ignore attributes leave this view out of serialized output, so it is
        /// not restored on deserialization.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        IEntityView CurrentView { get; }

    }


    public interface ISmartReader {
        /// <summary>
        /// The params form returns many fields as a dictionary, while the generic overload returns
        /// one field typed as the caller asks.
        /// </summary>
        DataDictionary SmartRead(BaseBusinessKey key, params string[] fields);
        TReturnValue SmartRead<TReturnValue>(BaseBusinessKey key, string field);
    }


    /// <summary>
    /// Values are implicit and stored as short, from MappingField = 0 up to GetPropertyValue = 8,
    /// so reordering members changes their numbers.
    /// </summary>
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
