/*
 * DivisaManager fills an InfoDivisa with a company currency code and, when it differs, a document
 * currency code. All public InitializeInfoDivisa overloads end in the six-argument one, which
 * creates the InfoDivisa if needed, asks GetCompanyDivisa for the company code when none is given,
 * then calls SetCompanyDivisaInfo and SetDocumentDivisaInfo. Subclasses change the behaviour by
 * overriding those protected virtual methods. InfoDivisaFactory gets the manager through
 * Factory.Factory and asks it for a new InfoDivisa.
 */
using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Divisa
{
	public class DivisaManager
	{

		#region Metodi other

		public virtual InfoDivisa CreateInfoDivisa()
		{
			return new InfoDivisa();
		}

		#endregion

		#region Metodi InitializeInfoDivisa

		public void InitializeInfoDivisa(
			BaseConnection connection, 
			InfoSystem infoSystem,
			ref InfoDivisa infoDivisa
			)
		{
			// Same as the transaction overload, with no transaction.
			InitializeInfoDivisa(connection, infoSystem, (GenericTransaction)null, ref infoDivisa);
		}

		public void InitializeInfoDivisa(
			BaseConnection connection, 
			InfoSystem infoSystem, 
			out InfoDivisa infoDivisa, 
			GenericTransaction transaction
			)
		{
			// Cleared so the next overload always creates a new InfoDivisa for the out parameter.
			infoDivisa = null;
			InitializeInfoDivisa(connection, infoSystem, transaction, ref infoDivisa);
		}

		public void InitializeInfoDivisa(
            BaseConnection connection, 
			InfoSystem infoSystem,
			GenericTransaction transaction,
			ref InfoDivisa infoDivisa
			)
		{
			if (infoDivisa == null)
				infoDivisa = CreateInfoDivisa();
			// Both codes are null here, so the six-argument overload looks up the company code and
			// also uses it as the document code.
			InitializeInfoDivisa(connection, infoSystem, (string)null, (string)null, ref infoDivisa, transaction);
		}

		public void InitializeInfoDivisa(
			BaseConnection connection, 
            InfoSystem infoSystem,
			string codDocumentDivisa,
			ref InfoDivisa infoDivisa,
			GenericTransaction transaction
			)
		{
			InitializeInfoDivisa(connection, infoSystem, codDocumentDivisa, (string)null, ref infoDivisa, transaction);
		}

		#endregion
		#region Metodi SetDivisaInfo

		protected virtual string GetCompanyDivisa(
			BaseConnection connection, 
			InfoSystem infoSystem,
			GenericTransaction transaction
			)
		{
			// The default lookup ignores its arguments and returns
			// InfoDivisa.DefaultCompanyCurrencyCode.
			return InfoDivisa.DefaultCompanyCurrencyCode;
		}


		protected virtual void SetCompanyDivisaInfo(
			BaseConnection connection, 
			InfoSystem infoSystem,
			string companyCurrencyCode,
			InfoDivisa infoDivisa,
			GenericTransaction transaction
			)
		{
			if (infoDivisa == null)
				throw new ArgumentNullException("infoDivisa");
			infoDivisa.CompanyCurrencyCode = companyCurrencyCode;
		}


		protected virtual void SetDocumentDivisaInfo(
			BaseConnection connection, 
			InfoSystem infoSystem,
			string documentCurrencyCode,
			InfoDivisa infoDivisa,
			GenericTransaction transaction
			)
		{
			if (infoDivisa == null)
				throw new ArgumentNullException("infoDivisa", "in SetDocumentDivisaInfo");

			// Compares with the code already on infoDivisa, not with a company code given to the
			// caller; when they are equal, DocumentCurrencyCode keeps its previous value.
			if (documentCurrencyCode != infoDivisa.CompanyCurrencyCode)
			{ 
				infoDivisa.DocumentCurrencyCode = documentCurrencyCode;
			}
		}

		#endregion

        /// <summary>
        /// Inizializza la info divisa sulla base del passaggio della divisa di documento.
        /// </summary>
        [Obsolete("ridefinire SetCompanyDivisaInfo o SetDocumentDivisaInfo")]
        public virtual void InitializeInfoDivisa(
            BaseConnection connection, 
			InfoSystem infoSystem,
			string companyCurrencyCode,
			string documentCurrencyCode,
			ref InfoDivisa infoDivisa,
			GenericTransaction transaction
            )
        {
			bool CompanyIsNew = false;

			// A new InfoDivisa has no company code yet, so any given company code is dropped and
			// looked up again.
			if (infoDivisa == null)
			{
				infoDivisa = CreateInfoDivisa();
				companyCurrencyCode = null;
			}

            // DoEvents is switched off while the codes are set and then restored to this saved
            // value.
            bool DoEvents = infoDivisa.DoEvents;

			// Trace: with both codes null, the company code comes from GetCompanyDivisa, by
			// default the default constant; the document code falls back to it, so
			// SetDocumentDivisaInfo finds them equal and sets no document code. With a company
			// code given, infoDivisa.CompanyCurrencyCode is not updated and SetCompanyDivisaInfo
			// is skipped.
			if (string.IsNullOrEmpty(companyCurrencyCode))
			{
				companyCurrencyCode = this.GetCompanyDivisa(connection, infoSystem, transaction);
				infoDivisa.CompanyCurrencyCode = companyCurrencyCode;
				CompanyIsNew = true;
			}

			if (string.IsNullOrEmpty(documentCurrencyCode))
				documentCurrencyCode = companyCurrencyCode;

			infoDivisa.DoEvents = false;
			if (CompanyIsNew)
				this.SetCompanyDivisaInfo(connection, infoSystem, companyCurrencyCode, infoDivisa, transaction);

			this.SetDocumentDivisaInfo(connection, infoSystem, documentCurrencyCode, infoDivisa, transaction);
				
            infoDivisa.DoEvents = DoEvents;
        }


	}
	public static class InfoDivisaFactory
	{

	    #region Metodi Pubblici Statici

		public static InfoDivisa CreateInfoDivisa(
			Connection connection, 
			InfoSystem infoSystem, 
			GenericTransaction transaction
			)
		{
			InfoDivisa infoDivisa;
			DivisaManager divisaManager = GetDivisaManager(connection, transaction);
			// The manager only creates the object; no currency codes are set here.
			infoDivisa = divisaManager.CreateInfoDivisa();
			return infoDivisa;
		}

		public static DivisaManager GetDivisaManager(Connection connection, GenericTransaction transaction)
		{
			// Direct cast: a factory result of another type throws InvalidCastException, and a
			// null result is returned as null.
			DivisaManager divisaManager =
				(BelriVel.Framework.Divisa.DivisaManager) Factory.Factory.CreateInstanceWithAsm(
					typeof(BelriVel.Framework.Divisa.DivisaManager).FullName, 
					typeof(BelriVel.Framework.Divisa.DivisaManager).Assembly.FullName,
					connection,
					transaction,
					new object[0]);
			return divisaManager;
		}
		#endregion
	}
}
