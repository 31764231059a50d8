/*
 * Prepares the customer/supplier VAT balance dataset after the base layer has configured it. It
 * sets default company-group and model codes on the two attachment child tables. It also computes
 * an unbound document total for each reason row.
 */
using System.ComponentModel;

using BelriVel.Framework;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Specializer;

using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Descriptors;
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Summary description for VATBalanceCustSupplDL.
	/// </summary>
	public class VATBalanceCustSupplDL : BusinessObjectDataLayer<VATBalanceCustSupplDataSet,VATBalanceCustSupplED>
	{
		public VATBalanceCustSupplDL( VATBalanceCustSupplED entity):base(entity)
		{}

		public VATBalanceCustSupplDL() : base()
		{}

		protected override void  CustomizeConfiguredDataSet(Framework.Connections.Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, VATBalanceCustSupplDataSet documentDataSet)
		{
			base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
			// Both codes are read once per call and used as column defaults, so rows added
			// afterwards to either child table inherit them without the caller setting them.
			string lCompanyCode = CompanyBS.GetCurrentCompanyGroup(connection, infoSystem, transaction);
			string lReleaseCode = CompanyBS.GetCurrentModelCode(connection, infoSystem, transaction);

			documentDataSet.VATAttachmentBalanceCustSupplVATRows.CompanyGroupCodeColumn.DefaultValue = lCompanyCode;
			documentDataSet.VATAttachmentBalanceCustSupplRsnRows.CompanyGroupCodeColumn.DefaultValue = lCompanyCode;
			documentDataSet.VATAttachmentBalanceCustSupplRsnRows.ModelCodeColumn.DefaultValue = lReleaseCode;

			// Numero totale documenti (unbound): documenti importati + manuali della causale
			foreach (VATAttachmentBalanceCustSupplRsnRowsRow rsnRow in documentDataSet.VATAttachmentBalanceCustSupplRsnRows.Rows)
			{
				// The total is not stored in the table; for example, 12 imported plus 3 manual
				// documents gives 15.
				rsnRow.TotalDocumentsNumber = rsnRow.ImportedNumber + rsnRow.ManualNumber;
				// Accepting changes stops the computed total from leaving the row modified, so
				// loading the dataset on its own produces no pending update.
				rsnRow.AcceptChanges();
			}

		}
		

		
	}
}
