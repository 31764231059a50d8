/*
 * Builds one XBRL instance file for an account situation. The constructor loads the linked IN
 * situation and its structure from the parameters and creates the header and body writers, passing
 * itself so they read the situations through its properties when writing. CreateXbrlInstance then
 * reads the balance sheet model and resolves its taxonomy files. It copies the template to the
 * target path and lets the header, the body and, when footnotes exist, the footnote writer fill
 * it, in that order.
 */
namespace BelriVel.eFiscali.XBRL.BS
{
	using System.IO;

	using BelriVel.Framework;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.eFiscali.Exceptions;
	using BelriVel.eFiscali.SharedObjects.DL;
	using BelriVel.eFiscali.XBRL.Objects;
	using RendImp = BelriVel.eFiscali.SharedObjects;
	using Bil2X = BelriVel.eFiscali.XBRL.BS;

	public class XbrlInstanceFile
	{
		#region Fields
		private Connection connection;
		private InfoSystem infoSystem;
		private AccountSituationCEEBS situationCeeBs;
		private AccountSituationCEEBS previousSituationCeeBs;
		private INSituationBS inSituationBS;
		private INStructureBS inStructureBS;
		private INSituationBS previousINSituationBS;
		private BalanceSheetModelBS balanceSheetModelBs;
		private XbrlFileHeader xbrlFileHeader;
		private XbrlFileBody xbrlFileBody;
		#endregion
		
		#region Constructors
		public XbrlInstanceFile(Connection connection, InfoSystem infoSystem, AccountSituationCEEBS situationCeeBs, AccountSituationCEEBSParams paramCEE)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.situationCeeBs = situationCeeBs;
			
			this.inSituationBS = (INSituationBS) BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName, connection, infoSystem);

			// With a zero progressive the IN situation is not read and no structure object is
			// created, so INStructureBS stays null.
			if (paramCEE.InSituationProgr != (AlrilixInt)0)
			{
				INSituationKey inSituationKey = new INSituationKey(paramCEE.InSituationProgr);
				inSituationBS.Read(inSituationKey);
				
				this.inStructureBS = (INStructureBS) BusinessObjectFactory.CreateInstance(typeof(INStructureBS).FullName, connection, infoSystem);
				INStructureKey inStructureKey = new INStructureKey(inSituationBS.StructureCode);
				inStructureBS.Read(inStructureKey);
			}

			// This is evaluated against previousSituationCeeBs as it stands during construction.
			// The previous IN situation is created only when that holds, and read only for a
			// nonzero previous progressive.
			if (this.ExistPreviousSituation)
			{
				this.previousINSituationBS = (INSituationBS) BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName, connection, infoSystem);
				if (paramCEE.InSituationProgrPrev != (AlrilixInt)0)
				{
					INSituationKey inSituationKey = new INSituationKey(paramCEE.InSituationProgrPrev);
					previousINSituationBS.Read(inSituationKey);
				}
			}
			
			// Both writers keep this instance, so later changes to the situation properties are
			// seen when they write.
			this.xbrlFileHeader = new XbrlFileHeader(this);
			this.xbrlFileBody = new XbrlFileBody(this);
			
			this.balanceSheetModelBs = (BalanceSheetModelBS) BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, connection, infoSystem);
		}
		#endregion

		#region Public Properties
		public Connection Connection
		{
			get
			{
				return connection;
			}
		}

		public InfoSystem InfoSystem
		{
			get
			{
				return infoSystem;
			}
		}

		public AccountSituationCEEBS SituationCeeBs
		{
			get
			{
				return situationCeeBs;
			}
			set
			{
				situationCeeBs = value;
			}
		}
		
		/// <summary>
		/// Together with its CurrentKey, this decides ExistPreviousSituation, which switches the
		/// header between one and two periods.
		/// </summary>
		public AccountSituationCEEBS PreviousSituationCeeBs
		{
			get
			{
				return previousSituationCeeBs;
			}
			set
			{
				previousSituationCeeBs = value;
			}
		}

		public INSituationBS INSituationBS
		{
			get
			{
				return inSituationBS;
			}
			set
			{
				inSituationBS = value;
			}
		}
		
		public INStructureBS INStructureBS
		{
			get
			{
				return inStructureBS;
			}
			set
			{
				inStructureBS = value;
			}
		}

		public INSituationBS PreviousINSituationBS
		{
			get
			{
				return previousINSituationBS;
			}
			set
			{
				previousINSituationBS = value;
			}
		}
		#endregion
		
		#region Public Methods
		public void CreateXbrlInstance(string fileInstanceXbrl, string dateTimeIstanceFileNameComment)
		{
			ReadBalanceSheetModel();

			// A model that cannot be read leaves CurrentKey null, and the method returns without
			// creating any file.
			if (balanceSheetModelBs.CurrentKey != null)
			{
				string primaryXsdFile = balanceSheetModelBs.TaxonomyLink;
				string specificModelXsdFile = balanceSheetModelBs.ModelTaxonomyLink;
				TaxonomyFiles taxonomyFiles = TaxonomyFiles.GetTaxonomyFiles(primaryXsdFile, specificModelXsdFile);
				
				// Runs before the copy, so a failed check creates no file at the target path.
				CheckTaxonomyFielsExistence(taxonomyFiles);
				
				// File.Copy without overwrite throws if the target already exists; the header and
				// body writers then each receive the path of the copied file.
				File.Copy(taxonomyFiles.TemplateFile, fileInstanceXbrl);
				this.xbrlFileHeader.Write(fileInstanceXbrl, dateTimeIstanceFileNameComment);
				this.xbrlFileBody.Write(fileInstanceXbrl, taxonomyFiles);
				if (taxonomyFiles.Footnote.Count > 0)
				{
					this.xbrlFileBody.WriteFootnote(fileInstanceXbrl, taxonomyFiles);
				}
			}
		}
		#endregion

		#region Helper methods
		public bool ExistPreviousSituation
		{
			get
			{
				// True only when a previous situation is set and was read, that is, its CurrentKey
				// is not null.
				return this.previousSituationCeeBs != null && this.previousSituationCeeBs.CurrentKey != null;
			}
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Reads the model by company group and model code, with automatic decoding and field and
		/// row validation switched off before the read.
		/// </summary>
		private void ReadBalanceSheetModel()
		{
			BalanceSheetModelKey key = new BalanceSheetModelKey();
			key.CompanyGroupCode = this.situationCeeBs.CompanyGroupCode;
			key.BalanceSheetModelCode = this.situationCeeBs.BalanceSheetModelCode;
			
			this.balanceSheetModelBs.AutoDecodField = false;
			this.balanceSheetModelBs.AutoValidateField = false;
			this.balanceSheetModelBs.AutoValidateRow = false;
			
			this.balanceSheetModelBs.Read(key);
		}
		
		/// <summary>
		/// Checks only that each path is non-empty, not that the file exists. Paths are checked in
		/// primary, model, template order, and the first empty one decides the exception.
		/// </summary>
		public void CheckTaxonomyFielsExistence(TaxonomyFiles taxonomyFiles)
		{
			if (string.IsNullOrEmpty(taxonomyFiles.PrimaryXsdFile))
			{
				throw new GenericModelXsdFileNotFoundException(taxonomyFiles.PrimaryXsdFile);
			}

			if (string.IsNullOrEmpty(taxonomyFiles.ModelXsdFile))
			{
				throw new SpecificModelXsdFileNotFoundException(taxonomyFiles.ModelXsdFile);
			}
			
			if (string.IsNullOrEmpty(taxonomyFiles.TemplateFile))
			{
				throw new TemplateModelFileNotFoundException(taxonomyFiles.TemplateFile);
			}
		}
		#endregion
	}
}
