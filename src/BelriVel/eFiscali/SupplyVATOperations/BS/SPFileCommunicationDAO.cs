using System;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Environment;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
/// <summary>
/// Classe che implementa la clausola di selezione delle righe da inviare nel file telematico di comunicazione S.P.
/// </summary>
	public class SPFileCommunicationRowsSelection : IIteratorClauseParameters
	{

		#region Properties

		/// <summary>
		/// Anno di fiscalità di riferimento delle righe.
		/// </summary>
		public Framework.BaseTypes.AlrilixInt VATYear
		{
			get;
			set;
		}

		/// <summary>
		/// Codice azienda di riferimento delle righe.
		/// </summary>
		public string CompanyCode
		{
			get;
			set;
		}

		/// <summary>
		/// Codice Ateco 2007 relativo alle righe registro IVA.
		/// </summary>
		public string AtecoCode
		{
			get;
			set;
		}

		/// <summary>
		/// Utilizza il valore della proprietà <see cref="AtecoCode"/> per filtrare le registrazioni del registro IVA in base al codice Ateco 2007.
		/// </summary>
		public bool CheckAtecoCode
		{
			get;
			set;
		}

		/// <summary>
		/// Se impostata a true e la property <see cref="CheckAtecoCode"/> è impostata a true, allora il filtro viene integrato anche con i valori EMPTY e NULL del codice Ateco 2007.
		/// </summary>
		public bool IncludeNull
		{
			get;
			set;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Costruisce la clausola di selezione in base ai parametri passati alla business utilizzata per recuperare le righe utili per la creazione del file
		/// telematico di comunicazione S.P.
		/// </summary>
		/// <returns>La clausola di selezione computata.</returns>
		public ClauseList ClauseList()
		{
			ClauseList clauseList = new ClauseList();
			clauseList.AddCompareToValue(BinaryLogicalOperators.None,
										 "C3BalanceCustSuppl",
										 "VATYear",
										 CompareOperators.Equal,
										 VATYear);
			clauseList.AddCompareToValue(BinaryLogicalOperators.And,
										 "C3BalanceCustSuppl",
										 "CompanyCode",
										 CompareOperators.Equal,
										 CompanyCode);
			if (CheckAtecoCode)
			{
				if (String.IsNullOrEmpty(AtecoCode))
					clauseList.AddUnChecked(BinaryLogicalOperators.And, "(select COUNT(1) from VATRegister inner join C3BalanceCustSupplRows on (VATRegister.CompanyCode = C3BalanceCustSupplRows.CompanyCode and VATRegister.VATYear = C3BalanceCustSupplRows.VATYear and VATRegister.SourceApplType = C3BalanceCustSupplRows.SourceApplType and VATRegister.VATRegisterId = C3BalanceCustSupplRows.VATRegisterId) where C3BalanceCustSuppl.CompanyCode = C3BalanceCustSupplRows.CompanyCode and C3BalanceCustSuppl.VATYear = C3BalanceCustSupplRows.VATYear and C3BalanceCustSuppl.LocationCode = C3BalanceCustSupplRows.LocationCode and C3BalanceCustSuppl.SourceApplType = C3BalanceCustSupplRows.SourceApplType and C3BalanceCustSuppl.CustSupplType = C3BalanceCustSupplRows.CustSupplType and C3BalanceCustSuppl.CustSupplCode = C3BalanceCustSupplRows.CustSupplCode and (VATRegister.Ateco2007Code = '' or VATRegister.Ateco2007Code is null)) > 0");
				else
					clauseList.AddUnChecked(BinaryLogicalOperators.And, "(select COUNT(1) from VATRegister inner join C3BalanceCustSupplRows on (VATRegister.CompanyCode = C3BalanceCustSupplRows.CompanyCode and VATRegister.VATYear = C3BalanceCustSupplRows.VATYear and VATRegister.SourceApplType = C3BalanceCustSupplRows.SourceApplType and VATRegister.VATRegisterId = C3BalanceCustSupplRows.VATRegisterId) where C3BalanceCustSuppl.CompanyCode = C3BalanceCustSupplRows.CompanyCode and C3BalanceCustSuppl.VATYear = C3BalanceCustSupplRows.VATYear and C3BalanceCustSuppl.LocationCode = C3BalanceCustSupplRows.LocationCode and C3BalanceCustSuppl.SourceApplType = C3BalanceCustSupplRows.SourceApplType and C3BalanceCustSuppl.CustSupplType = C3BalanceCustSupplRows.CustSupplType and C3BalanceCustSuppl.CustSupplCode = C3BalanceCustSupplRows.CustSupplCode and (VATRegister.Ateco2007Code = '" + AtecoCode.Replace("'", "''") + "'" + (IncludeNull ? " or VATRegister.Ateco2007Code = '' or VATRegister.Ateco2007Code is null" : "") + ")) > 0");
			}
			return clauseList;
		}
		#endregion


	}
}
