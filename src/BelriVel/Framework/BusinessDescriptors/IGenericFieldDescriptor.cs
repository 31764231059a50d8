using System.Collections.Generic;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.BusinessDescriptors
{
	public interface IGenericFieldDescriptor : IBaseField
	{
		ITableDescriptorView ParentTableInExternalBS { get; }
		string TooltipDescriptionID { get; set; }
		string LabelDescription { get; set; }
		string StatusBarDescription { get; set; }
		string ToolTipDescription { get; set; }
		/// <summary>
		/// Nella external table pu tornare anche la tabella associata
		/// </summary>
		ITableDescriptorView ParentTable { get; }
		/// <summary>
		/// ParentExternalTable is settable, while ParentTable above is get-only.
		/// </summary>
		IExternalTableDescriptorView ParentExternalTable { get; set; }
		List<DecodDescriptor> Decods { get; set; }
		/// <summary>
		/// Indica se questo field  quello che supporta il concetto di estero
		/// e viene popolato con prezzo, margine e vendita in euro delle tabelle prezzi
		/// </summary>
		bool IsDocumentCurrencyField { get; set; }

		/// <summary>
		/// This property is write-only: no getter is declared, so holders of this interface can
		/// assign the table but not read it through this member.
		/// </summary>
		ITableDescriptorView TableDescriptor { set; }
	}
}
