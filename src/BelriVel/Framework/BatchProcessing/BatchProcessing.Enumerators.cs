/*
 * Declares the shared vocabulary for queued batch jobs: numeric message codes, service and job
 * states, job message severities, event handler signatures for the queue proxy, and the contract a
 * queueable job implements. A queueable job records the identifier of the job that enqueued it and
 * runs through a single Execute call that takes an action string.
 */
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Enums;
using System;

namespace BelriVel.Framework.BatchProcessing
{
	/// <summary>
	/// Every code is pinned explicitly in the 110001–110013 range, so reordering members keeps
	/// stored or transmitted values stable.
	/// </summary>
	public enum BackgroundMsg
	{
		DefaultQueueAdded = 110001,
		CantDeleteDefaultQueue = 110002,
		NoQueueForThisUser = 110003,
		NoQueueForThisWorkstation = 110004,
		AmbiguousUserRelationship = 110005,
		AmbiguousWorkstationRelationship = 110006,
		BraveNexServiceContainerDown = 110007,
		DeleteJob = 110008,
		CantDeleteRunningJob = 110009,
		NewInFormNotAllowed = 110010,
		FailedElaborationWithParam = 110011,
		NewNotAllowed = 110012,
		WorkstationNotFound = 110013
	}
}
namespace BelriVel.Framework.BatchProcessing
{
	public delegate void BatchQueueProxyJobEventHandler(object sender, BatchQueueProxyJobEventArgs e);
}
namespace BelriVel.Framework.BatchProcessing
{
	public delegate void BatchQueueProxyEventHandler(object sender, BatchQueueProxyEventArgs e);
}
namespace BelriVel.Framework.BatchProcessing
{
	/// <summary>
	/// Rappresenta una job di execution
	/// </summary>
	public interface IQueueableJob : IBusinessObject, IReferencedObject, IDetachableObjectsHost, IBSPropertiesEventsEntityQueryCRUD, IBSPropertiesEventsEntityQuery, IEntityQuery, IEntityHost, IQueryBusiness, IQueryBusinessObsolete, IBusinessStateFullProperties, IBusinessStateFullEvents, IBusinessStateFullEventsObsolete, ICRUDStateFull, ICRUDStateFullObsolete, IValidatorStateFull, IValidatorStateFullObsolete, IDecodStateFull, IDecodStateFullObsolete, IPropertiesCache, ISupportDeserializationLevel, IBusinessObjectObsolete
	{
		/// <summary>
		/// Identificativo della job che ha inserito in coda l'istanza
		/// </summary>
		System.Guid JobEnqueuedId
		{
			get;
			set;
		}
		/// <summary>
		/// Esegue la job
		/// </summary>
		/// <param name="action">
		/// azione dell'istanza della job
		/// </param>
		void Execute(string action);
	}
}
namespace BelriVel.Framework.BatchProcessing
{
	public interface IQueueableJobDataCallback
	{
		void QueueableJobDataCallback();
	}
}
namespace BelriVel.Framework.BatchProcessing
{
	/// <summary>
	/// Running is 0, so an unassigned or default ServiceStatus reads as Running rather than Stopped
	/// or Unavailable.
	/// </summary>
	public enum ServiceStatus
	{
		Running = 0,
		Stopped = 1,
		Unavailable = 2
	}
}
namespace BelriVel.Framework.Enumerators
{
	/// <summary>
	/// The attribute ties this enum to JobMessageTypeTranslator, and Error is 0, so a default
	/// JobMessageType is Error.
	/// </summary>
	[EnumTranslator(typeof(JobMessageTypeTranslator))]
	public enum JobMessageType
	{
		Error = 0,
		Warning = 1,
		Message = 2
	}
}
namespace BelriVel.Framework.Enumerators
{
	/// <summary>
	/// Suspended is 0, so a default JobStatus is Suspended; the explicit values keep stored
	/// statuses stable if members are reordered.
	/// </summary>
	[EnumTranslator(typeof(JobStatusTranslator))]
	public enum JobStatus
	{
		Suspended = 0,
		Enqueued = 1,
		Running = 2,
		Completed = 3,
		Failed = 4
	}
}
