/*
 * Drives a lookup through a LookUpExecutor built once per instance. Show fills the reused
 * lookUpInfo with one search parameter and one requested return per field of the given key, then
 * starts the lookup. Results come back through the executor's LookUpResult event, not as a return
 * value. The handler rebuilds a BaseBusinessKey from the returned fields and passes it to the
 * virtual DoSimpleLookUpReturn, which raises SimpleLookUpReturn; subclasses override that hook to
 * add their own step.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Menu;

namespace BelriVel.eFiscali.SharedObjects.LookUp
{
	public class SimpleLookUp
	{
		#region Instance variables
		protected LookUpInfo lookUpInfo;
		private LookUpExecutor lookUpExecutor;
		private string businessName;
		private string elementAlias;
		#endregion

		#region Events
		public event SimpleLookUpReturnEventHandler SimpleLookUpReturn;
		#endregion

		#region Initialization
		public SimpleLookUp(Connection connection, InfoSystem infoSystem, string businessName, string elementAlias,
			string fieldAlias)
		{
			this.businessName = businessName;
			this.elementAlias = elementAlias;
			// The bind combines the target business, element and field with the session's
			// application code, company name and user id.
			this.lookUpInfo = new LookUpInfo(new LookUpBind()
				{
					 BusinessName = businessName,
					 ElementAlias = elementAlias,
					 FieldAlias = fieldAlias,
					 ApplicationCode = infoSystem.ApplicationCode,
					 CompanyCode = infoSystem.CompanyName,
					 UserId = infoSystem.UserID
				});

			this.lookUpInfo.AddBusinessName(businessName);
			this.lookUpExecutor = new LookUpExecutor(connection, infoSystem);
			// This subscription is the only route by which lookup results reach
			// SimpleLookUpReturn.
			this.lookUpExecutor.LookUpResult += new LookUpResultEventHandler(lookUpExecutor_LookUpResult);
		}
		#endregion

		#region LookUpExecutor.LookUpResult EventHandler
		private void lookUpExecutor_LookUpResult(object sender, LookUpInfo info)
		{
			// If the lookup returns no fields, no event is raised.
			if (info.LookUpReturns.Count > 0)
			{
				BaseBusinessKey businessKey = new BaseBusinessKey();

				foreach (LookUpParameter param in info.LookUpReturns)
				{
					// Each returned field alias becomes a key entry, so a repeated alias keeps the
					// last value.
					businessKey[param.FieldAlias] = param.Value;
				}

				DoSimpleLookUpReturn(businessKey);
			}
		}
		#endregion

		#region Methods
		public void Show(BaseBusinessKey businessKey)
		{
			// lookUpInfo is shared across calls, so without clearing, every Show would add its
			// fields to those of earlier calls.
			this.lookUpInfo.LookUpParameters.Clear();
			this.lookUpInfo.LookUpReturns.Clear();

			// Enumerating the key yields its field names. For example, a key with two fields adds
			// two parameters, each carrying its current value, and two returns. An empty key still
			// starts the lookup, but with no parameters.
			foreach (string key in businessKey)
			{
				LookUpField lookUpField = new LookUpField(this.businessName, this.elementAlias, key);
				LookUpParameter lookUpParameter = new LookUpParameter(
					this.businessName, this.elementAlias, key, lookUpField, businessKey[key]);
				this.lookUpInfo.LookUpParameters.Add(lookUpParameter);
				LookUpParameter lookUpReturn = new LookUpParameter(
					this.businessName, this.elementAlias, key, lookUpField);
				this.lookUpInfo.LookUpReturns.Add(lookUpReturn);
			}

			this.lookUpExecutor.ShowLookUp(this.lookUpInfo);
		}
		#endregion

		#region Raise Events
		protected virtual void DoSimpleLookUpReturn(BaseBusinessKey key)
		{
			if (this.SimpleLookUpReturn != null)
			{
				this.SimpleLookUpReturn(this, key);
			}
		}
		#endregion

		#region Delegates
		public delegate void SimpleLookUpReturnEventHandler(object sender, BaseBusinessKey result);
		#endregion
		
	}
}
