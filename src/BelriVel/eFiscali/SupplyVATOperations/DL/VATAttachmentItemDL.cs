/*
 * Reads and deletes VAT attachment items and their links to VAT codes, and sets defaults on the
 * dataset used to edit them. The query methods take field and table descriptors from a DataView
 * entity definition, build a select from them, run it on the caller's connection and return the
 * open reader. The caller must close and dispose that reader. One lookup instead names tables and
 * columns as strings and returns a single item code. RemoveAll deletes link rows inside the
 * caller's transaction, and the dataset hook fills in column defaults after the base configuration
 * has run.
 */
using System;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Typed over the item dataset and its entity definition. Every method takes its table and
	/// field metadata from GetEntityDefinition rather than holding any state of its own.
	/// </summary>
	public class VATAttachmentItemDL : BusinessObjectDataLayer<VATAttachmentItemDataSet, VATAttachmentItemED>
	{
		public VATAttachmentItemDL(VATAttachmentItemED entity) : base(entity)
		{}

		public VATAttachmentItemDL() { }

		/// <summary>
		/// Returns a reader over the VATYear and ItemCode of every item in vatYear. The command is
		/// disposed here, but the reader stays open and belongs to the caller.
		/// </summary>
		public AlrilixDataReader GetAllVATAttachmentItem(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear)
		{
			// A null transaction is passed, so the definition is fetched outside any transaction.
			VATAttachmentItemED entityDefinition = GetEntityDefinition(infoSystem, connection, null, EntityDefinitionStatus.DataView);
			SelectStatementDescriptor selectStatement = new SelectStatementDescriptor();
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_VATYear);
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_ItemCode);
			selectStatement.FromListDescriptor.AddElementDescriptor(entityDefinition.VATAttachmentItem);
			// The first clause uses None because there is no earlier condition to join it to.
			selectStatement.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, entityDefinition.VATAttachmentItem_VATYear, CompareOperators.Equal, vatYear);

			AlrilixCommand cmd = null;
			AlrilixDataReader reader = null;
			try
			{
				cmd = new AlrilixCommand();
				cmd.SetStatement(selectStatement, connection);
				reader = cmd.ExecuteReader();
				cmd.Dispose();
			}
			catch (Exception ex)
			{
				// On failure the reader is closed if it is still open, then both objects are
				// released before the exception is rethrown.
				if (reader != null) { if (!reader.IsClosed) { reader.Close(); } reader.Dispose(); }
				if (cmd != null) { cmd.Dispose(); }

				throw;
			}

			return reader;
		}

		/// <summary>
		/// Returns previousYear items whose ItemCode has no row in currentYear. For example, if
		/// previousYear has codes A, B and C and currentYear has only B, the reader yields the
		/// previousYear rows for A and C.
		/// </summary>
		public AlrilixDataReader GetNewVATAttachmentItem(Connection connection, InfoSystem infoSystem, AlrilixInt previousYear, AlrilixInt currentYear)
		{
			VATAttachmentItemED entityDefinition = GetEntityDefinition(infoSystem, connection, null, EntityDefinitionStatus.DataView);
			SelectStatementDescriptor selectStatement = new SelectStatementDescriptor();
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_VATYear);
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_ItemCode);
			selectStatement.FromListDescriptor.AddElementDescriptor(entityDefinition.VATAttachmentItem);
			selectStatement.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, entityDefinition.VATAttachmentItem_VATYear, CompareOperators.Equal, previousYear);

			// The subquery collects every ItemCode already present in currentYear. It selects only
			// that one column so that it can serve as the list for an IN test.
			SelectStatementDescriptor selectExists = new SelectStatementDescriptor();
			selectExists.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, entityDefinition.VATAttachmentItem_VATYear, CompareOperators.Equal, currentYear);
			selectExists.FromListDescriptor.AddElementDescriptor(entityDefinition.VATAttachmentItem);
			selectExists.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_ItemCode);

			// AndNot combined with In adds "AND ItemCode NOT IN (subquery)" after the previousYear
			// condition.
			selectStatement.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndNot, entityDefinition.VATAttachmentItem, entityDefinition.VATAttachmentItem_ItemCode, selectExists);

			AlrilixCommand cmd = null;
			AlrilixDataReader reader = null;
			try
			{
				cmd = new AlrilixCommand();
				cmd.SetStatement(selectStatement, connection);
				reader = cmd.ExecuteReader();
				cmd.Dispose();
			}
			catch (Exception ex)
			{
				if (reader != null) { if (!reader.IsClosed) { reader.Close(); } reader.Dispose(); }
				if (cmd != null) { cmd.Dispose(); }

				throw;
			}

			return reader;
		}

		/// <summary>
		/// Same as the single-year overload, but also requires the item's ElectronicSupplyType to
		/// equal the given value.
		/// </summary>
		public AlrilixDataReader GetAllVATAttachmentItem(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear, ElectronicSupplyType electronicSupplyType)
		{
			VATAttachmentItemED entityDefinition = GetEntityDefinition(infoSystem, connection, null, EntityDefinitionStatus.DataView);
			SelectStatementDescriptor selectStatement = new SelectStatementDescriptor();
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_VATYear);
			selectStatement.SelectListDescriptor.AddFieldDescriptor(entityDefinition.VATAttachmentItem_ItemCode);
			selectStatement.FromListDescriptor.AddElementDescriptor(entityDefinition.VATAttachmentItem);
			selectStatement.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, entityDefinition.VATAttachmentItem_VATYear, CompareOperators.Equal, vatYear);
			// AND makes the rows match both the year and the supply type.
			selectStatement.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND, entityDefinition.VATAttachmentItem_ElectronicSupplyType, CompareOperators.Equal, electronicSupplyType);

			AlrilixCommand cmd = null;
			AlrilixDataReader reader = null;
			try
			{
				cmd = new AlrilixCommand();
				cmd.SetStatement(selectStatement, connection);
				reader = cmd.ExecuteReader();
				cmd.Dispose();
			}
			catch (Exception ex)
			{
				if (reader != null) { if (!reader.IsClosed) { reader.Close(); } reader.Dispose(); }
				if (cmd != null) { cmd.Dispose(); }

				throw;
			}

			return reader;
		}

		/// <summary>
		/// Finds the item code linked to one VAT code for a given company group, source application
		/// type and year. It returns the item code only if the linked item has the requested
		/// electronic supply type, and otherwise returns an empty string.
		/// </summary>
		public string GetLinkedVATCodeItem(Connection connection, VATCodeVATAttachmentLinkKey vatCodeVATAttachmentLinkKey, ElectronicSupplyType electronicSupplyType)
		{
			string vatCodeItemCode = string.Empty;

			SelectStatement selectStatement = new SelectStatement();

			selectStatement.SelectsList.AddField("VATCodeVATAttachmentLink", "ItemCode");
			selectStatement.FromsList.AddElement("VATCodeVATAttachmentLink");
			// The join uses both VATYear and ItemCode because together they identify an item. This
			// lets the supply-type filter below reach the item table.
			selectStatement.FromsList.AddJoin("VATCodeVATAttachmentLink", RelationsType.Inner, "VATAttachmentItem", "VATAttachmentItem",
							new string[] { "VATYear", "ItemCode" }, new string[] { "VATYear", "ItemCode" });
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATCodeVATAttachmentLink", "CompanyGroupCode", CompareOperators.Equal, vatCodeVATAttachmentLinkKey.CompanyGroupCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "VATCodeVATAttachmentLink", "SourceApplType", CompareOperators.Equal, vatCodeVATAttachmentLinkKey.SourceApplType);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "VATCodeVATAttachmentLink", "VATCode", CompareOperators.Equal, vatCodeVATAttachmentLinkKey.VATCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "VATCodeVATAttachmentLink", "VATYear", CompareOperators.Equal, vatCodeVATAttachmentLinkKey.VATYear);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "VATAttachmentItem", "ElectronicSupplyType", CompareOperators.Equal, electronicSupplyType);

			AlrilixCommand cmd = new AlrilixCommand();
			cmd.SetStatement(selectStatement, connection);

			AlrilixDataReader reader = cmd.ExecuteReader();
			try
			{
				// Only the first matching row is read, and any further rows are ignored. If
				// nothing matches, the empty string set above is returned.
				if (reader.Read())
				{
					vatCodeItemCode = (String)reader[0];
				}
			}
			finally
			{
				// The finally block runs whether or not the read succeeds, so the reader and
				// command are released on both paths.
				if (reader != null) { reader.Close(); reader.Dispose(); }
				if (cmd != null) { cmd.Dispose(); }
			}

			return vatCodeItemCode;
		}

		/// <summary>
		/// Deletes VAT code link rows for the given company group and year. Only links whose item
		/// code is returned by the subquery are removed, and the item rows themselves are left in
		/// place.
		/// </summary>
		public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATAttachmentItemParams removeParams)
		{
			EntityDefinition entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.DataBase);
			var dataTable = entityDefinition.Tables[0];
			AlrilixCommand cmd = new AlrilixCommand();

			try
			{
				VATAttachmentItemED vatAttachmentItemED = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.DataView);

				// The subquery joins links to items on VATYear and ItemCode. This lets it select
				// link item codes within the same company group and year and, optionally, filter
				// them by the item's supply type.
				SelectStatementDescriptor subSelect = new SelectStatementDescriptor();
				subSelect.SelectListDescriptor.AddFieldDescriptor(vatAttachmentItemED.VATCodeVATAttachmentLink, vatAttachmentItemED.VATCodeVATAttachmentLink_ItemCode);
				subSelect.FromListDescriptor.AddElementDescriptor(vatAttachmentItemED.VATCodeVATAttachmentLink);
				subSelect.FromListDescriptor.AddElementDescriptor(RelationsType.Inner,
					vatAttachmentItemED.VATAttachmentItem, vatAttachmentItemED.VATCodeVATAttachmentLink,
					new IBaseField[] { vatAttachmentItemED.VATAttachmentItem_VATYear, vatAttachmentItemED.VATAttachmentItem_ItemCode },
					new IBaseField[] { vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear, vatAttachmentItemED.VATCodeVATAttachmentLink_ItemCode });
				subSelect.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, vatAttachmentItemED.VATCodeVATAttachmentLink, vatAttachmentItemED.VATCodeVATAttachmentLink_CompanyGroupCode, CompareOperators.Equal, removeParams.CompanyGroupCode);
				subSelect.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND, vatAttachmentItemED.VATCodeVATAttachmentLink, vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear, CompareOperators.Equal, removeParams.VATYear);
				// A null supply type adds no filter, so links to items of every supply type are
				// included.
				if (removeParams.ElectronicSupplyType != null)
				{
					subSelect.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND, vatAttachmentItemED.VATAttachmentItem, vatAttachmentItemED.VATAttachmentItem_ElectronicSupplyType, CompareOperators.Equal, removeParams.ElectronicSupplyType);
				}

				// The delete targets the link table by its database name. Its outer clauses repeat
				// the company group and year because the subquery returns bare item codes. Without
				// those clauses, matching codes in other groups or years would also be deleted.
				DeleteStatement deleteStatement = new DeleteStatement(vatAttachmentItemED.VATCodeVATAttachmentLink.DBName);

				deleteStatement.ClausesList.AddIn(BinaryLogicalOperators.None, vatAttachmentItemED.VATCodeVATAttachmentLink_ItemCode.DBName, subSelect);
				deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, vatAttachmentItemED.VATCodeVATAttachmentLink_CompanyGroupCode.DBName, CompareOperators.Equal, removeParams.CompanyGroupCode);
				deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);

				// The command joins the caller's transaction, so the delete commits or rolls back
				// together with the caller's other work.
				cmd.Transaction = transaction;

				cmd.SetStatement(deleteStatement, connection);
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// On failure the command is disposed before the exception is rethrown.
				if (cmd != null) { cmd.Dispose(); }

				throw;
			}
		}

		/// <summary>
		/// Runs the base configuration first, then sets the values that new rows start with.
		/// VATYear defaults to the current year held in GlobalParam.
		/// </summary>
		protected override void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, VATAttachmentItemDataSet documentDataSet)
		{
			base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
			
			documentDataSet.VATAttachmentItem.VATYearColumn.DefaultValue = GlobalParam.Instance.CurrentYear;

			// The company's current source application type becomes the link default when it is
			// set.
			SourceApplType? currentSource = CompanyBS.GetCurrentSourceApplicationType(connection, infoSystem, transaction);
			if (currentSource != null)
			{
				documentDataSet.VATCodeVATAttachmentLink.SourceApplTypeColumn.DefaultValue = currentSource;
			}
			else
			{
				// When the company returns no source application type, the default falls back to
				// the one declared on the entity definition's link field.
				documentDataSet.VATCodeVATAttachmentLink.SourceApplTypeColumn.DefaultValue = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.DataView).VATCodeVATAttachmentLink_SourceApplType.DefaultValue;
			}
		}

	}
}
