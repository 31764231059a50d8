/*
 * Combines the row interfaces of a collection item with access to its table descriptor and its
 * owning business object, plus validation of a proposed value for a single field.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.BusinessObjects
{
    public interface IBaseElementItemRowExt:
        IBaseElementItemRow,
        IDelegateFieldCache,
        IPropertiesCache,
        IBaseElementItemRowDataRow,
        INotifyPropertyChanged,
        IProvidesValidate
    {
		[XmlIgnore()]
		[SoapIgnore()]
		ITableDescriptorView AssociatedTableDescriptor
		{
			get;
		}

		[XmlIgnore()]
		[SoapIgnore()]
		IBusinessObject AssociatedBusiness
		{
			get;
		}

		void ValidateField(string fieldAlias, object proposedValue);

    }
}
