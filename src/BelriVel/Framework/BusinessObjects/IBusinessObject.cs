using System;
using System.Data;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.GenericDataProvider;
using System.Xml;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.QueryBuilder;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Interface minimale di una classe di business necessaria per dare la stessa interface di
	/// base a cio che in altri sistemi sono gli oggetti Domain.
	/// </summary>
	public interface IBusinessObject : ISupportDeserializationLevel, IBSPropertiesEventsEntityQueryCRUD, IPropertiesCache, IDetachableObjectsHost,
		IValidatorStateFull, IBusinessObjectObsolete
	{
		bool CheckExists(BaseBusinessKey key);
		void CloseQuery();
		Type GetType();
	}

	public interface IBusinessObjectObsolete
	{
		IBaseElementRows MasterCollection { get; }
	}
}
