/*
 * Opens a lookup search for one business object and reloads that object from the record the user
 * picks. The constructor takes the connection, system info, business name and master table alias
 * from the business instance. It then subscribes to a LookUpExecutor that it creates itself. Show
 * turns the fields of a key into lookup parameters and return fields and opens the search window.
 * When the executor reports a result, the returned field values become a new key, the business
 * object is read with it, and LookUpReturn is raised.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.Framework.LookUp
{
	/// <summary>
	/// Search engine that automatically fills the business instance with new data.
	/// </summary>
	public class SmartLookUp
	{
		public delegate void LookUpReturnEventHandler(Object sender, IBusinessObject business);
		public event LookUpReturnEventHandler LookUpReturn;

		private IBusinessObject business;
		private string businessName;
		private string masterTableAlias;
		private LookUpExecutor lookUpExecutor;
		private Connection connection;
		private InfoSystem infoSystem;

		/// <summary>
		/// Default settings.
		/// </summary>
		/// <param name="business"></param>
		public SmartLookUp(IBusinessObject business)
		{
			// The business instance must implement IBusinessStateFullProperties and IEntityHost;
			// these casts throw InvalidCastException otherwise.
			connection = ((IBusinessStateFullProperties)business).ConnectionInstance;
			infoSystem = ((IBusinessStateFullProperties)business).InfoSystemInstance;
			lookUpExecutor = new LookUpExecutor(connection, infoSystem);
			lookUpExecutor.LookUpResult += new LookUpResultEventHandler(lookUpExecutor_LookUpResult);

			this.business = business;
			this.businessName = ((IEntityHost)business).DefinitionEntity.BusinessName;
			this.masterTableAlias = ((IBaseElementDescriptor)((IEntityHost)business).DefinitionEntity.MasterTable).Alias;
		}

		/// <summary>
		/// Event received by LookUpExecutor when the query result is returned.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="info"></param>
		private void lookUpExecutor_LookUpResult(object sender, LookUpInfo info)
		{
			// A result with no return fields reads nothing and raises no event.
			if (info.LookUpReturns.Count > 0)
			{
				BaseBusinessKey businessKey = new BaseBusinessKey();

				foreach (LookUpParameter lookUpReturn in info.LookUpReturns)
				{
					// Each returned field alias becomes a key field holding the value the user
					// selected.
					businessKey[lookUpReturn.FieldAlias] = lookUpReturn.Value;
				}

				((ICRUDStateFull)business).Read(businessKey, DeserializationLevel.MasterNoExternals);

				// Raised only after the read, so subscribers receive the business instance already
				// refilled.
				if (LookUpReturn != null)
				{
					LookUpReturn(this, business);
				}  
			}
		}
		
		/// <summary>
		/// Present the research window.
		/// </summary>
		/// <param name="businessKey"></param>
		public void Show(BaseBusinessKey businessKey)
		{
			string fieldAlias = String.Empty;
			object parameter = null;
			LookUpBind bind = new LookUpBind();
			bind.BusinessName = businessName;
			bind.ElementAlias = masterTableAlias;
			// Here fieldAlias is still empty. Changing the local later in the loop does not update
			// the bind, because the string was copied into the property.
			bind.FieldAlias = fieldAlias;
			bind.ApplicationCode = infoSystem.ApplicationCode;
			bind.CompanyCode = infoSystem.CompanyName;
			bind.UserId = infoSystem.UserID;

			LookUpInfo info = new LookUpInfo(bind);
			info.AddBusinessName(businessName);

			// Each key field becomes both a search parameter carrying its current value and a
			// return field with no value. An empty key adds neither.
			foreach (string key in businessKey)
			{
				fieldAlias = key;
				parameter = businessKey[key];

				LookUpField lookUpField = new LookUpField(businessName, masterTableAlias, fieldAlias);
				LookUpParameter lookUpParameter = new LookUpParameter(businessName, masterTableAlias, fieldAlias, lookUpField, parameter);
				info.LookUpParameters.Add(lookUpParameter);

				LookUpParameter lookUpReturn = new LookUpParameter(businessName, masterTableAlias, fieldAlias, lookUpField);
				info.LookUpReturns.Add(lookUpReturn);
			}

			// The outcome comes back through LookUpResult, which lookUpExecutor_LookUpResult
			// handles.
			lookUpExecutor.ShowLookUp(info);
		}
	}
}
