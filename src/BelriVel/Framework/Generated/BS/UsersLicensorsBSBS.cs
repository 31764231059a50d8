/*
 * Converts the code, password and database-login fields of each FW_UserLicensor row between the
 * form the data layer stores and the form the business object works with. Saving passes every
 * non-deleted row through UsersLicensorsDL.CodeInfos before the base save, and reading passes
 * every loaded row through DeCodeInfos after the base read. FlashUsersPassword resets the
 * credentials of every key returned by UsersKeys, and it runs locally or through a web service
 * depending on the server mode. Its Read/Save cycle goes through the two overrides, so values it
 * writes as plain text are encoded again on save.
 */
namespace BelriVel.Framework.Generated.BS {
	using System;
	using System.Web.Services;
	using BelriVel.Framework;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.Divisa;
	using BelriVel.Framework.Configuration;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.Generated.DL;
	using BelriVel.Framework.Generated.ED;

	/// <summary>
	/// Gestisce i dati della relativa tabella database.
	/// </summary>
	public class UsersLicensorsBS : BusinessObject<UsersLicensorsDL, UsersLicensorsDataSet, UsersLicensorsED> {

		/// <summary>
		/// Encodes before delegating to the base save, so the data layer receives the converted
		/// values; calling base first would persist the plain ones.
		/// </summary>
		protected override void SaveInternal(ref WarningMessageLogList warningToIngore, bool fromSaveAndNew) {
			UsersLicensorsDataSet aUsersLicensorsDataSet = this.DocumentAlrilixDataSet;

			if (aUsersLicensorsDataSet != null) {
				int count = aUsersLicensorsDataSet.FW_UserLicensor.Rows.Count;

				for (int i = 0; i < count; i++) {
					// Deleted rows are skipped because ADO.NET throws when the current version of
					// a deleted row's fields is read or written.
					if (aUsersLicensorsDataSet.FW_UserLicensor[i].RowState != System.Data.DataRowState.Deleted) {
						string Code = aUsersLicensorsDataSet.FW_UserLicensor[i].Code;
						string Password = aUsersLicensorsDataSet.FW_UserLicensor[i].Password;
						string DBUser = aUsersLicensorsDataSet.FW_UserLicensor[i].DBUser;
						string DBPassword = aUsersLicensorsDataSet.FW_UserLicensor[i].DBPassword;
						
						// The four values are passed by ref and changed in place, then copied back
						// into the same row.
						UsersLicensorsDL.CodeInfos(this.ConnectionInstance, this.InfoSystemInstance, ref Code, ref Password, ref DBUser, ref DBPassword);

						aUsersLicensorsDataSet.FW_UserLicensor[i].Code = Code;
						aUsersLicensorsDataSet.FW_UserLicensor[i].Password = Password;
						aUsersLicensorsDataSet.FW_UserLicensor[i].DBUser = DBUser;
						aUsersLicensorsDataSet.FW_UserLicensor[i].DBPassword = DBPassword;
					}
				}
			}

			base.SaveInternal(ref warningToIngore, fromSaveAndNew);			
		} //SaveInternal

		protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIngore) {
			// The base read fills DocumentAlrilixDataSet first; the loop then decodes whatever
			// rows it loaded, with no row-state filter.
			base.ReadInternal(key, readOnlyValidDate, ref warningToIngore);

			int count = this.DocumentAlrilixDataSet.FW_UserLicensor.Rows.Count;

			for (int i = 0; i < count; i++) {
				string Code = this.DocumentAlrilixDataSet.FW_UserLicensor[i].Code;
				string Password = this.DocumentAlrilixDataSet.FW_UserLicensor[i].Password;
				string DBUser = this.DocumentAlrilixDataSet.FW_UserLicensor[i].DBUser;
				string DBPassword = this.DocumentAlrilixDataSet.FW_UserLicensor[i].DBPassword;

				UsersLicensorsDL.DeCodeInfos(this.ConnectionInstance, this.InfoSystemInstance, ref Code, ref Password, ref DBUser, ref DBPassword);

				this.DocumentAlrilixDataSet.FW_UserLicensor[i].Code = Code;
				this.DocumentAlrilixDataSet.FW_UserLicensor[i].Password = Password;
				this.DocumentAlrilixDataSet.FW_UserLicensor[i].DBUser = DBUser;
				this.DocumentAlrilixDataSet.FW_UserLicensor[i].DBPassword = DBPassword;
			}
		} //ReadInternal

		public void FlashUsersPassword() {
			// The server mode is resolved per call from this type, so the same public entry point
			// can run locally or forward to a remote instance.
			ServerModes serverToUse = (Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName));

			switch (serverToUse) {
				case ServerModes.WebServices:
					((UsersLicensorsBS) this.RemoteObject).FlashUsersPassword(base.ConnectionInstance, base.InfoSystemInstance);
					break;

				case ServerModes.Remote:
					// Remote mode has no implementation and reports a NotImplementedException
					// through ThrowError.
					ThrowError(new NotImplementedException ("FlashUsersPassword"), null);
					break;

				default:
					this.CoreFlashUsersPassword();
					break;
			}
		} //FlashUsersPassword
        
		/// <summary>
		/// Web-service entry: the serialized connection ID is rebuilt into a Connection and handed
		/// to the Connection overload.
		/// </summary>
		[WebMethod()]
		public void FlashUsersPassword(BaseConnectionID connectionID, InfoSystem infoSystem)
		{
			Connection connection = new Connection(connectionID);
			this.FlashUsersPassword(connection, infoSystem);
		} //FlashUsersPassword (web methods)

		public void FlashUsersPassword(Connection connection, InfoSystem infoSystem) {
			// A fresh instance is built through the factory with no transaction, and its
			// parameterless FlashUsersPassword runs the dispatch again on the receiving side.
			UsersLicensorsBS localInstance = (UsersLicensorsBS) BusinessObjectFactory.CreateInstance(typeof(UsersLicensorsBS).FullName, connection, infoSystem, (GenericTransaction) null);
			localInstance.FlashUsersPassword();
		} //FlashUsersPassword

		private void CoreFlashUsersPassword() {
			// Locks this instance so that two resets on the same object do not interleave their
			// Read/Save cycles on the shared dataset.
			lock (this) {
				// Each key is read, edited in row 0 and saved before the next key is processed, so
				// one dataset is reused across all users.
				foreach (BaseBusinessKey aBaseBusinessKey in this.BusinessObjectDataLayerInstance.UsersKeys(base.ConnectionInstance, base.InfoSystemInstance, base.TransactionInstance)) {
					this.Read(aBaseBusinessKey);
					// Sets DBUser and DBPassword to fixed values and makes Password equal to the
					// decoded Code; Save then re-encodes all of them.
					this.DocumentAlrilixDataSet.FW_UserLicensor[0].DBUser = "sa";
					this.DocumentAlrilixDataSet.FW_UserLicensor[0].DBPassword = "<DB_PASSWORD>";
					this.DocumentAlrilixDataSet.FW_UserLicensor[0].Password = this.DocumentAlrilixDataSet.FW_UserLicensor[0].Code;
					this.Save();
				}
			}
		} //CoreFlashUsersPassword

		#region Constructor

		/// <summary>
		/// Parameterless constructor for factory and serialization use.
		/// </summary>
		protected internal UsersLicensorsBS()	{			
		}

        public UsersLicensorsBS(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem) {
		} //UsersLicensorsBS

        public UsersLicensorsBS(BaseConnection connection, InfoSystem infoSystem)
			: base(connection, infoSystem) {
		} //UsersLicensorsBS

		public UsersLicensorsBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
			: base(connection, infoSystem, keys) {
		} //UsersLicensorsBS

		public UsersLicensorsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) 
			: base(connection, infoSystem, infoDivisa, transaction) {
		} //UsersLicensorsBS

		public UsersLicensorsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
			: base(connection, infoSystem, infoDivisa, transaction, masterCollection) {
		} //UsersLicensorsBS

		public UsersLicensorsBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
			: base(connection, infoSystem, infoDivisa, transaction, keys) {
		} //UsersLicensorsBS
		
		#endregion
	} //UsersLicensorsBS
} //BelriVel.Framework.Generated.BS
