using System;
using BelriVel.ELoaders.ETustenaLoader.Biz.Base;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.ETustenaLoader.Biz
{
	/// <summary>
	/// Key of tustena for order to import
	/// </summary>
	public class TustenaOrderKey : IDataExtension
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="id"></param>
		public TustenaOrderKey(int id)
		{
			this.Id = id;
		}
		/// <summary>
		/// internal Id
		/// </summary>
		public int Id { get; set; }
	}

	/// <summary>
	/// Extension of docOrderBiz  for tustena
	/// </summary>
	public class ETLOrderBiz : DocOrderBiz
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ETLOrderBiz()
		{
		}
		/// <summary>
		/// Always force not update of GT20_AGBIZ_ID value
		/// </summary>
		/// <param name="serializedDocData"></param>
		/// <returns></returns>
		protected override EntityBizData IEntityLoaderDeserializeEntityData(SerializedNewDocumentData serializedDocData)
		{
			EntityBizData edata = base.IEntityLoaderDeserializeEntityData(serializedDocData);
			// Every deserialized order is forced to OnlyUpdate, whatever the base set.
			edata.UsingSaveType = SaveType.OnlyUpdate;
			return edata;
		}

		/// <summary>
		/// Personzalized as to be reset synctu on tustena timestamp log table
		/// </summary>
		/// <param name="loginObj"></param>
		/// <param name="transaction"></param>
		/// <param name="entityData"></param>
		/// <param name="warningToIgnore"></param>
		protected override void IEntityLoaderSave(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref ENetFramework.ExceptionE.COMWarningMessageLogList warningToIgnore)
		{
			// State and key are read before the base save, and the branch below depends on this
			// pre-save state.
			EntityState state = entityData.State;
			TustenaOrderKey key = (TustenaOrderKey)entityData.DataExtension;
			// needed to have the orderid to inform of cron back
			base.IEntityLoaderSave(loginObj, transaction, entityData, ref warningToIgnore);
			try
			{
				// Only an insert copies prg_ordine, num_doc, sig_serie_doc, cod_tipoord and
				// ind_stato_evas back into the Tustena row. Any other state only resets SYNCGE.
				if (state == EntityState.Inserted)
				{
					EDataReader.ExecuteNonQuery(@"UPDATE GT20_DOCTESTATA_ORDIMP SET GT20_SYNCGE = '0', GT20_SYNCTU = '1', GT20_CODICEGE = @P0, GT20_NUMDOC = @P1, GT20_SEZDOC = @P2, GT20_DOCUMENTO = @P3, GT20_STATO_ORD = @P4 WHERE GT20_ID = @P5"
												, new object[] { entityData.EntityDataSet.Tables[0].Rows[0]["prg_ordine"], entityData.EntityDataSet.Tables[0].Rows[0]["num_doc"], entityData.EntityDataSet.Tables[0].Rows[0]["sig_serie_doc"]
																		, entityData.EntityDataSet.Tables[0].Rows[0]["cod_tipoord"], entityData.EntityDataSet.Tables[0].Rows[0]["ind_stato_evas"], key.Id }, loginObj.Connection, transaction);
				}
				else
				{
					EDataReader.ExecuteNonQuery(@"UPDATE GT20_DOCTESTATA_ORDIMP SET GT20_SYNCGE = '0' WHERE GT20_ID = @P0"
												, new object[] { key.Id }, loginObj.Connection, transaction);
				}
			}
			catch (Exception ex)
			{
				// The reported E/ id is prg_ordine as it stands after the save attempt, which may
				// still be unset if the update failed on an insert.
				throw new ResetETUException("GT20_DOCTESTATA_ORDIMP", loginObj.InfoSystem.CompanyName, key.Id, entityData.EntityDataSet.Tables[0].Rows[0]["prg_ordine"], state, ex);
			}

		}
	}

}
