/*
 * Carries the company code used by AccountAreaDL.RemoveAll to delete all AccountArea rows
 * belonging to that company.
 */
using System;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;


namespace BelriVel.eFiscali.XBRL.BS
{
	public class RemoveAllCompanyAccountAreaParams 
	{
		private String companyCode;
		public String CompanyCode
		{
			get
			{
				return companyCode;
			}
			set
			{
				companyCode = value;
			}
		}
	}
}
