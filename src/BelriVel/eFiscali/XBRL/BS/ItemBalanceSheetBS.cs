/*
 * Manages one item of a hierarchical balance-sheet model, identified by company group, model and
 * item code, together with its mapped row fields, validation, derived values and formula handling.
 * The item code is read against the model's levels, each of which contributes a fixed number of
 * characters, so the code's length gives the level and its prefix gives the parent code; the model
 * is loaded lazily and reloaded whenever its keys stop matching this item's keys. Field-change
 * events recompute level, parent, section, elementary flag and printing defaults. Validation at
 * save time checks code structure, the parent, formulas and linked XBRL rows, and gathers the
 * errors into one exception list. Formulas made of item codes joined by plus and minus are
 * tokenised into a left-deep tree, then evaluated recursively against account values. The iterator
 * methods wrap a cursor held by the data layer, which must be opened, advanced with MoveNext and
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Enums;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using ApplicationException = BelriVel.eFiscali.Exceptions.ApplicationException;

namespace BelriVel.eFiscali.XBRL.BS
{
	/// <summary>
	/// Business object over the ItemBalanceSheet master row. The mapped properties at the end throw
	/// from their getters when no master row is loaded, and their setters do nothing in that case,
	/// so derived-value logic only has an effect after Read or New.
	/// </summary>
	[Serializable()] 
	public class ItemBalanceSheetBS : BelriVel.Framework.BusinessObjects.BusinessObject<ItemBalanceSheetDL, ItemBalanceSheetDataSet, BelriVel.eFiscali.XBRL.ED.ItemBalanceSheetED> 
	{
		/// <summary>
		/// ASCII bounds shared by level validation and by the formula tokenizer; letters outside
		/// plain ASCII and accented characters fall outside every range and are rejected.
		/// </summary>
		private const char c_FirstUpperCaseASCIIChar = 'A';
		private const char c_LastUpperCaseASCIIChar = 'Z';
		private const char c_FirstLowerCaseASCIIChar = 'a';
		private const char c_LastLowerCaseASCIIChar = 'z';
		private const char c_FirstDigitASCIIChar = '0';
		private const char c_LastDigitASCIIChar = '9';  

		/// <summary>
		/// A formula whose trimmed text equals one of these five acronyms, compared without regard
		/// to case, is accepted without parsing; EvaluateFormula returns an empty ItemAccount for
		/// it.
		/// </summary>
		public const string FormulaPatrimonialStateActivityResultAcronym = "[RE_SP]";
		public const string FormulaEconomicAccountActivityResultAcronym = "[RE_CE]";
		public const string FormulaPatrimonialStateRoundingsAcronym = "[AR_SP]";
		public const string FormulaEconomicAccountPositiveRoundingsAcronym = "[AR_PR]";
		public const string FormulaEconomicAccountNegativeRoundingsAcronym = "[AR_ON]";		
		/// <summary>
		/// The only two operators the formula tokenizer recognises; each is a single character,
		/// converted with Convert.ToChar when tokens are compared.
		/// </summary>
		private const string c_FormulaPlusOperator = "+";
		private const string c_FormulaMinusOperator = "-";

		public new const string BusinessName = "BelriVel.eFiscali.XBRL.BS.ItemBalanceSheetBS";
		/// <summary>
		/// Snapshot of SectionType taken after read, new and save; SaveInternal compares it with
		/// the current value to detect a section change on a root item.
		/// </summary>
		private SectionType originalSectionType;
		/// <summary>
		/// Cache behind the BalanceSheetModelBs property, which creates it on first use and reloads
		/// it when the company group or model code changes.
		/// </summary>
		private BalanceSheetModelBS balanceSheetModelBs;

		#region Inizio Blocco Codice Generato
		
		//71002 ItemBalanceSheet-MasterCollection
		private ItemBalanceSheets _ItemBalanceSheets;

		#endregion		
		/// <summary>
		/// Set by OnMappingFieldChanged only while the object is in the Modified state and cleared
		/// on read, new and save; CustomValidateDocument turns each one into a warning.
		/// </summary>
		private AlrilixBool formulaFieldModified = false;
		private AlrilixBool formulaFlagModified = false;
        /// <summary>
        /// When false, OnMappingFieldChanged still runs the base handler but skips the derivation
        /// of level, parent, section and printing values.
        /// </summary>
        private bool enableOnMappingFieldChanged = true;

        public bool EnableOnMappingFieldChanged
        {
            get { return enableOnMappingFieldChanged; }
            set { enableOnMappingFieldChanged = value; }
        }

        protected internal ItemBalanceSheetBS() 
		{
		}

		public ItemBalanceSheetBS(Connection connection,InfoSystem infoSystem):base(connection,infoSystem)
		{
		}

		public ItemBalanceSheetBS(BaseConnection connection,InfoSystem infoSystem):base(connection,infoSystem)
		{
		}

		public ItemBalanceSheetBS(Connection connection,InfoSystem infoSystem,BaseBusinessKey keys):base(connection,infoSystem,keys)
		{
		}
		
		public ItemBalanceSheetBS(Connection connection,InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction):base(connection,infoSystem,infoDivisa,transaction)
		{
		}
		
		public ItemBalanceSheetBS(Connection connection,InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.IBaseElementRows masterCollection):base(connection,infoSystem,infoDivisa,transaction,masterCollection)
		{
		}
		
		public ItemBalanceSheetBS(Connection connection,InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys):base(connection,infoSystem,infoDivisa,transaction,keys)
		{
		}

		/// <summary>
		/// True when the master collection is null or holds no rows.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				bool isEmpty = false;

				if ((ItemBalanceSheets == null) || (ItemBalanceSheets.Count <= 0))
				{
					isEmpty = true;
				}

				return isEmpty;
			}
		}
        
		/// <summary>
		/// Display form of the stored code, with the model's separator inserted between levels by
		/// GetFormattedBalanceItemCode.
		/// </summary>
		public string FormattedBalanceSheetItemCode
		{
			get
			{
				return GetFormattedBalanceItemCode(this.BalanceSheetItemCode);
			}
		}

		/// <summary>
		/// Derived from the level compared with the model, not from the stored ElementaryItemFlag.
		/// With ElementaryLevelsNumber 3 and MaxNumberLevelsManaged 5, levels 3 and 4 give true
		/// while levels 1, 2 and 5 give false; with no model loaded it returns false.
		/// </summary>
		public bool IsElementaryItem
		{
			get
			{
				bool isElementaryItem = false;
			
				if (BalanceSheetModelBs.CurrentKey != null)
				{
					isElementaryItem = ((this.LevelNumber >= BalanceSheetModelBs.ElementaryLevelsNumber) && (this.LevelNumber != BalanceSheetModelBs.MaxNumberLevelsManaged));
				}

				return isElementaryItem;
			}
		}
		
		/// <summary>
		/// Creates the model object through the factory on this item's connection, info system and
		/// transaction, then reads it. An existing model is reread when none is loaded or when its
		/// company group or model code differs from this item's. ReadBalanceSheetModel throws when
		/// both codes are set but the model is missing, and it skips the read when either code is
		/// empty, so CurrentKey can still be null on return.
		/// </summary>
		protected BalanceSheetModelBS BalanceSheetModelBs
		{
			get
			{
				if (balanceSheetModelBs == null)
				{
					balanceSheetModelBs = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName,ConnectionInstance,InfoSystemInstance,TransactionInstance);

					ReadBalanceSheetModel();
				}
				else
				{
					if (balanceSheetModelBs.CurrentKey != null)
					{
						if ((balanceSheetModelBs.CompanyGroupCode != this.CompanyGroupCode) || (balanceSheetModelBs.BalanceSheetModelCode != this.BalanceSheetModelCode))
						{
							ReadBalanceSheetModel();
						}
					}
					else
					{
						ReadBalanceSheetModel();
					}
				}

				return balanceSheetModelBs;
			}
		}

		/// <summary>
		/// Without a model code the item counts as valid; otherwise the model must have been found.
		/// Reaching false needs a model code with an empty company group, because a failed read
		/// with both codes set throws instead.
		/// </summary>
		private bool IsBalanceSheetModelValid
		{
			get
			{
				bool isBalanceSheetModelValid = true;

				if (!string.IsNullOrEmpty((this.BalanceSheetModelCode)))
				{
					isBalanceSheetModelValid = (BalanceSheetModelBs.CurrentKey != null);
				}
				
				return isBalanceSheetModelValid;
			}	
		}

		/// <summary>
		/// Stops after the first child. Leaving the foreach disposes the ChildItems iterator, which
		/// runs its finally block and closes the separate connection, so only one child is read
		/// from the database.
		/// </summary>
		public bool HasChildren
		{
			get 
			{
				int itemsCount = 0;

				foreach (ItemBalanceSheetBS item in ChildItems())
				{
					itemsCount++;
					break;
				}
				
				return (itemsCount > 0);
			}
		}

		/// <summary>
		/// The five characters recognised as level separators in typed codes. A new array is
		/// returned on each call, so callers can't alter the shared set.
		/// </summary>
		private char[] GetSeparationItemIndicator()
		{
			char[] delimitersArray = new char[] {' ', '.', '-', '/', '|'}; 

			return delimitersArray;
		}
				
		/// <summary>
		/// Removes every occurrence of the first delimiter, in array order, that the code contains,
		/// and leaves any other delimiter in place. For example, "01.02-03" becomes "0102-03",
		/// because the dot is tested before the hyphen. Null or empty input is returned unchanged.
		/// </summary>
		private string GetUnformattedBalanceItemCode(string formattedItemCode)
		{
			string unformattedItemCode = formattedItemCode;
			char[] delimitersArray = GetSeparationItemIndicator();
        
			if (!string.IsNullOrEmpty(formattedItemCode))
			{
				for (int i = 0; i < delimitersArray.Length ; i++)
				{
					if (unformattedItemCode.Contains(Convert.ToString(delimitersArray[i])))
					{
						unformattedItemCode = unformattedItemCode.Replace(Convert.ToString(delimitersArray[i]), string.Empty);
						break;
					}
				}				
			}
			
			return unformattedItemCode;
		}

		/// <summary>
		/// Walks the model levels, appending each level's characters and then the separator, and
		/// stops once the accumulated text without separators is as long as the code. With levels
		/// of 2, 2 and 3 characters, "0102" gives "01." and then "01.02", which covers all four
		/// characters, so the result is "01.02". The code's length must end on a level boundary, or
		/// Substring throws. When the model uses no separator, the code is returned unchanged.
		/// </summary>
		private string GetFormattedBalanceItemCode(string unformattedItemCode)
		{
			string formattedItemCode = unformattedItemCode;

			// The None indicator means the model keeps codes unseparated, so no formatting is
			// done.
			if (!(BalanceSheetModelBs.SeparationItemIndicator.Equals(SeparationItemIndicator.Nessuno)))
			{
				char separator = BalanceSheetModelBs.SeparationItemChar;
				string accumulatedElement = string.Empty;
				int currentIndex = 0;

				foreach (BalanceSheetModelLevels curLevel in BalanceSheetModelBs.BalanceSheetModelLevelss)
				{
					accumulatedElement += unformattedItemCode.Substring(currentIndex, curLevel.CharacterNumber);
					
					if (GetUnformattedBalanceItemCode(accumulatedElement).Length >= unformattedItemCode.Length)
					{
						break;
					}
					else
					{
						accumulatedElement += Convert.ToString(separator);
						currentIndex += curLevel.CharacterNumber;
					}
				}							

				formattedItemCode = accumulatedElement;
			}
			
			return formattedItemCode;
		}

		/// <summary>
		/// Adds up the level character counts and returns the LevelNumber of the first level whose
		/// running total equals the code length. With levels of 2, 2 and 3, "01" gives 1, "0102"
		/// gives 2 and "0102003" gives 3. A length that matches no boundary, such as "010", or a
		/// model without levels, falls back to 1.
		/// </summary>
		private AlrilixInt ComputeLevelNumber(string unformattedItemCode)
		{
			AlrilixInt levelNumberVal = 1;
			AlrilixInt levelCharacterNumber = 0;
			if(BalanceSheetModelBs.BalanceSheetModelLevelss != null)
			{
				foreach (BalanceSheetModelLevels curLevel in BalanceSheetModelBs.BalanceSheetModelLevelss)
				{
					levelCharacterNumber += curLevel.CharacterNumber;
					if (unformattedItemCode.Length == levelCharacterNumber)
					{
						levelNumberVal = curLevel.LevelNumber;
						break;
					}
				}
			}

			return levelNumberVal;
		}
		
		/// <summary>
		/// The parent code is the prefix that spans every level numbered below this code's level.
		/// For "0102003" at level 3, with levels of 2, 2 and 3, the prefix is 4 characters long,
		/// giving "0102". A level-1 code yields an empty string, so callers use this only when the
		/// level is above 1.
		/// </summary>
		private string ComputeParentItemCode(string unformattedItemCode)
		{
			string parentItemCode = null;
			AlrilixInt stringLenght = 0;

			AlrilixInt currentLevel = ComputeLevelNumber(unformattedItemCode);

			//Calcolo la lunghezza del codice del padre
			foreach (BalanceSheetModelLevels curLevel in BalanceSheetModelBs.BalanceSheetModelLevelss)
			{
				if(curLevel.LevelNumber < currentLevel)
				{
					stringLenght += curLevel.CharacterNumber;
				}
			}

			parentItemCode = unformattedItemCode.Substring(0,stringLenght);

			return(parentItemCode);
		}

		/// <summary>
		/// Reads the parent with MasterNoExternals and reports its stored elementary flag.
		/// ValidateBalanceItemCodeConsistency calls this only after FatherItemExists has found the
		/// parent.
		/// </summary>
		private bool FatherItemIsElementary(string parentItemCode)
		{
			ItemBalanceSheetBS curBalanceItem = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName,base.ConnectionInstance,base.InfoSystemInstance,base.TransactionInstance);
			ItemBalanceSheetKey key  = new ItemBalanceSheetKey();
						

			key.CompanyGroupCode = CompanyGroupCode;
			key.BalanceSheetModelCode = BalanceSheetModelCode;
			key.BalanceSheetItemCode = parentItemCode;
						
			curBalanceItem.Read(key, DeserializationLevel.MasterNoExternals);

			return (curBalanceItem.ElementaryItemFlag.IsTrue);
		}

		/// <summary>
		/// Uses a separate instance so this item's loaded row is left untouched; the parent exists
		/// when the read sets CurrentKey.
		/// </summary>
		private bool FatherItemExists(string parentItemCode)
		{
			ItemBalanceSheetBS curBalanceItem = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName,base.ConnectionInstance,base.InfoSystemInstance,base.TransactionInstance);
			ItemBalanceSheetKey key  = new ItemBalanceSheetKey();
						

			key.CompanyGroupCode = CompanyGroupCode;
			key.BalanceSheetModelCode = BalanceSheetModelCode;
			key.BalanceSheetItemCode = parentItemCode;
						

			curBalanceItem.Read(key);

			return (curBalanceItem.CurrentKey != null);
		}

		/// <summary>
		/// Level 1 marks a root item of the model.
		/// </summary>
		public bool IsItemBalanceSheetParent
		{
			get
			{
				return (this.LevelNumber == 1);
			}
		}

		/// <summary>
		/// True when the data layer finds no elementary items on sub-levels below this code and
		/// level.
		/// </summary>
		private bool CheckElementaryConsistency()
		{
			return !BusinessObjectDataLayerInstance.ElementaryBalanceItemsExistInSubLevels(ConnectionInstance,TransactionInstance,CompanyGroupCode,BalanceSheetModelCode,BalanceSheetItemCode,LevelNumber);
		}
				
		/// <summary>
		/// Decides the printing value indicator in order of precedence: a formula item or an
		/// elementary item depends on print settings, a plain non-elementary item is never printed,
		/// and a descriptive item is never printed whatever the other flags say, because that check
		/// runs last.
		/// </summary>
		private void ResetPrintingValueIndicator()
		{
			AlrilixBool formulaFlag = FormulaFlag;
			if(formulaFlag.IsTrue)
			{
				PrintingValueIndicator = PrintingValueIndicator.DipendeDaImpostazioniStampa;
			}
			else
			{
				AlrilixBool elementaryFlag = ElementaryItemFlag;
				if(elementaryFlag.IsFalse)
				{
					PrintingValueIndicator = PrintingValueIndicator.Mai;
				}
				else
				{
					PrintingValueIndicator = PrintingValueIndicator.DipendeDaImpostazioniStampa;
				}
			}
			
			if(DescriptiveItemFlag.IsTrue)
			{
				PrintingValueIndicator = PrintingValueIndicator.Mai;
			}
		}
		
		/// <summary>
		/// Restores presentation defaults and clears the formula. Both callers in
		/// OnMappingFieldChanged follow this with SetDisabledFormulaFieldsDefaultValues, so the
		/// column default written to PrintingTotalIndicator here is replaced at once by
		/// NonStampareRigaTotale.
		/// </summary>
		private void ResetFormulaFields()
		{
			this.PrintingTotalIndicator = (PrintingTotalIndicator)DocumentAlrilixDataSet.ItemBalanceSheet.PrintingTotalIndicatorColumn.DefaultValue;
			this.CharacterType = "Arial";
			this.AlignmentIndicator = AlignmentIndicator.Sinistra;
			this.CharacterDimension = 10;
			this.BoldLettersFlag = false;
			this.ItalicsFlag = false;
			this.UnderlinedFlag = false;
			this.FormulaField = null;
		}

		private void SetDisabledFormulaFieldsDefaultValues()
		{
			this.PrintingTotalIndicator = PrintingTotalIndicator.NonStampareRigaTotale;
		}

		/// <summary>
		/// Null or empty gives false without touching the database; otherwise the group must exist.
		/// </summary>
		private bool IsCompanyGroupValid(string companyGroupCode)
		{
			bool valid = true;
            
			if (string.IsNullOrEmpty(companyGroupCode))
			{
				valid = false;
			}
			else
			{
				CompanyGroupBS	companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName,base.ConnectionInstance,base.InfoSystemInstance,base.TransactionInstance);
				CompanyGroupKey	key = new CompanyGroupKey();
				
				key.CompanyGroupCode = companyGroupCode;
				
				companyGroupBS.Read(key);
				valid = (companyGroupBS.CurrentKey != null);
			}


			return valid;
		}
		
		/// <summary>
		/// The unformatted code may not be longer than the sum of every level's characters; shorter
		/// codes pass this check, and the level checks deal with them.
		/// </summary>
		private void ValidateTotalNumberOfCodeCharactersConsistency(string unformattedItemCode)
		{
			if (unformattedItemCode.Length > BalanceSheetModelBs.SumOfLevelsCharactersNumber())
			{
				throw new Exception("Il numero di caratteri del codice voce non e' valido");
			}
		}

		private void ValidateItemCodeNumberOfSeparators(string formattedItemCode)
		{
			int actualSeparatorsNumber = 0;
			char[] delimitersArray = GetSeparationItemIndicator();

			for (int i = 0; i < delimitersArray.Length ; i++)
			{
				if (formattedItemCode.Contains(Convert.ToString(delimitersArray[i])))
				{
					for (int charIndex = 0;charIndex < formattedItemCode.Length ; charIndex++)
					{
						if (formattedItemCode[charIndex].CompareTo(delimitersArray[i]) == 0)
						{
							actualSeparatorsNumber++;
						}
					}
							
					break;
				}
			}

			if (actualSeparatorsNumber >= BalanceSheetModelBs.MaxNumberLevelsManaged)
			{
				throw new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidSeparatorsConsistency);
			}				
		}

		/// <summary>
		/// Slices the code level by level and checks each slice's characters against that level's
		/// type. It stops once the code is used up, so shorter codes for upper levels pass. It
		/// throws when a level needs more characters than remain: with levels 2 numeric and 3
		/// alphanumeric, "12AB" passes level 1 but leaves "AB", shorter than 3. Level types other
		/// than the two handled pass without checks.
		/// </summary>
		private void ValidateLevelsConsistency(string unformattedItemCode)
		{
			string currentItemCodeLevel;			
			string targetString = unformattedItemCode;

			foreach (BalanceSheetModelLevels curLevel in BalanceSheetModelBs.BalanceSheetModelLevelss)
			{
				if(string .IsNullOrEmpty(targetString))
				{
					break;
				}
				
				if(curLevel .CharacterNumber > targetString.Length )
				{
					throw new Exception("Il numero di caratteri del livello corrente non e' sufficiente");
				}

				currentItemCodeLevel = string.Empty;
				currentItemCodeLevel = targetString.Substring(0,curLevel.CharacterNumber);
			
				for (int charIndex = 0;charIndex < currentItemCodeLevel.Length ; charIndex++)
				{
					switch(curLevel.LevelTypeIndicator)
					{
						case LevelTypeIndicator.Numerico:
						{
							if ((currentItemCodeLevel[charIndex] < c_FirstDigitASCIIChar) || (currentItemCodeLevel[charIndex] > c_LastDigitASCIIChar))
							{
								throw new Exception(string.Format("Il carattere \"{0}\"  non e' di tipo valido nel livello [{1}]", currentItemCodeLevel[charIndex] ,curLevel.LevelNumber));
							}
						}
							break;
						case LevelTypeIndicator.AlfaNumerico:
						{
							// A character fails only when it lies outside all three ranges,
							// digits, upper case and lower case; the non-short-circuit operator
							// evaluates every range but gives the same result.
							if (
								((currentItemCodeLevel[charIndex] < c_FirstDigitASCIIChar) || (currentItemCodeLevel[charIndex] > c_LastDigitASCIIChar)) &
								((currentItemCodeLevel[charIndex] < c_FirstUpperCaseASCIIChar) || (currentItemCodeLevel[charIndex] > c_LastUpperCaseASCIIChar)) & 
								((currentItemCodeLevel[charIndex] < c_FirstLowerCaseASCIIChar) || (currentItemCodeLevel[charIndex] > c_LastLowerCaseASCIIChar))
								)
							{
								throw new Exception(string.Format("Il carattere \"{0}\"  non e' di tipo valido nel livello [{1}]", currentItemCodeLevel[charIndex] ,curLevel.LevelNumber));
							}
						}
						break;
					}
				}
		
				// Drops the slice just checked, so the next level starts where this one ended.
				targetString = targetString.Substring (curLevel.CharacterNumber);
			}			
		}

		/// <summary>
		/// Any recognised delimiter that is not the model's own separator makes the code invalid,
		/// and the model description goes into the message. The break leaves only the inner loop,
		/// so scanning goes on with the next character.
		/// </summary>
		private void ValidateSeparatorTypeConsistency(string formattedItemCode)
		{
			char[] delimitersArray = GetSeparationItemIndicator();
			char separatorChar = BalanceSheetModelBs.SeparationItemChar;
			
			for (int i = 0; i < formattedItemCode.Length; i++)
			{
				for (int j = 0; j < delimitersArray.Length; j++)
				{
					if (formattedItemCode[i].CompareTo(delimitersArray[j]) == 0)
					{
						if (delimitersArray[j].CompareTo(separatorChar) == 0)
						{
							break;
						}
						else
						{
							throw new Exception(string.Format("Il separatore \"{0}\"  non e' di tipo valido nel modello di bilancio \"{1}\"", Convert.ToString(delimitersArray[j]),BalanceSheetModelBs.BalanceSheetModelDescription));
						}
					}					
				}
			}
		}

		/// <summary>
		/// The order matters: total length and level contents are checked on the unformatted code,
		/// while separator count and type are checked on the code as typed. The parent checks read
		/// the stored LevelNumber, which OnMappingFieldChanged keeps in step with the code. For
		/// levels above 1 the parent must exist and must not be elementary, since elementary items
		/// cannot have children.
		/// </summary>
		private void ValidateBalanceItemCodeConsistency(string untreatedItemCodeValue)
		{
			ValidateTotalNumberOfCodeCharactersConsistency(GetUnformattedBalanceItemCode(untreatedItemCodeValue));
			ValidateItemCodeNumberOfSeparators(untreatedItemCodeValue);
			ValidateSeparatorTypeConsistency(untreatedItemCodeValue);
			ValidateLevelsConsistency(GetUnformattedBalanceItemCode(untreatedItemCodeValue));
			ComputeLevelNumber(GetUnformattedBalanceItemCode(untreatedItemCodeValue));
			if(LevelNumber > 1
				&& untreatedItemCodeValue != string.Empty)
			{
				string parentItemCodeValue = ComputeParentItemCode(GetUnformattedBalanceItemCode(untreatedItemCodeValue));
				if (!FatherItemExists(parentItemCodeValue))
				{
					throw new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidParentItemCode);
				}
				else
				{
					if(FatherItemIsElementary(parentItemCodeValue))
					{
						throw new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidFatherItemType);
					}
				}
			}
		}
                
		/// <summary>
		/// After a successful read the section type is captured for SaveInternal's comparison, and
		/// the modification flags are cleared so that loading produces no formula warnings.
		/// </summary>
		protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
		{
            base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

            if (this.CurrentKey != null)
            {
                this.originalSectionType = this.SectionType;
            }

            this.formulaFieldModified = false;
			this.formulaFlagModified = false;
		}

		/// <summary>
		/// Expects balanceSheetModelBs to be created already. When either code is empty nothing is
		/// read and the previous model state remains.
		/// </summary>
		private void ReadBalanceSheetModel()
		{
			BalanceSheetModelKey key = new BalanceSheetModelKey();
			
			if (!string.IsNullOrEmpty(CompanyGroupCode) && !string.IsNullOrEmpty(BalanceSheetModelCode))
			{
				key.CompanyGroupCode = CompanyGroupCode;
				key.BalanceSheetModelCode = BalanceSheetModelCode;
				
				balanceSheetModelBs.Read(key);
				
				if (balanceSheetModelBs.CurrentKey == null)
				{
					string msg = string.Format("Il codice modello bilancio [{0}] gruppo azienda [{1}] non esiste in archivio.",BalanceSheetModelCode,CompanyGroupCode);
					throw new Exception(msg);
				}
			}
		}

		/// <summary>
		/// If the new row already carries a company group code but no group name, the name is
		/// looked up and copied; a missing group leaves the name empty. Resetting the snapshot and
		/// flags keeps a new item from reporting a section change or formula warnings.
		/// </summary>
		public override void NewInternal(ref WarningMessageLogList warningToIgnore)
		{
			base.NewInternal (ref warningToIgnore);
			
			if(!string.IsNullOrEmpty(this.CompanyGroupCode)
				&& string.IsNullOrEmpty(this.CompanyGroup_CompanyGroupName))
			{
				CompanyGroupBS	companyGroupBS;
				CompanyGroupKey key;
				companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName,base.ConnectionInstance,base.InfoSystemInstance,base.TransactionInstance);
				key = new CompanyGroupKey();
				key.CompanyGroupCode = CompanyGroupCode;
				companyGroupBS.Read(key);
				if(companyGroupBS.CurrentKey != null)
				{
					this.CompanyGroup_CompanyGroupName = companyGroupBS.CompanyGroupName;
				}
			}
			this.originalSectionType = this.SectionType;
			this.formulaFieldModified = false;
			this.formulaFlagModified = false;
		}

		/// <summary>
		/// An existing root item (ParentItemCode null) whose section changed is saved and then
		/// pushes its new section to its child items, both in one transaction. The method opens,
		/// commits, rolls back and disposes that transaction only when it created it; a caller's
		/// transaction is used as is and left open. Other saves go straight to the base.
		/// </summary>
		protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
		{
			if ((this.CurrentKey != null) && ((this.originalSectionType != this.SectionType) && (this.ParentItemCode == null)))
			{
				ItemBalanceSheetKey key = new ItemBalanceSheetKey();
				AlrilixBool weHaveToCommitTransaction = false;
				try
				{
					if (this.TransactionInstance == null)
					{
						this.TransactionInstance = (BelriVel.Framework.GenericDataProvider.GenericTransaction)this.ConnectionInstance.BeginTransaction();
						weHaveToCommitTransaction = true;
					}

					base.SaveInternal(ref warningToIgnore, fromSaveAndNew);

					key.CompanyGroupCode = this.CompanyGroupCode;
					key.BalanceSheetModelCode = this.BalanceSheetModelCode;
					key.BalanceSheetItemCode = this.BalanceSheetItemCode;

					this.BusinessObjectDataLayerInstance.UpdateChildSectionType(this.ConnectionInstance, this.TransactionInstance, key, this.SectionType);

					if (weHaveToCommitTransaction.IsTrue)
					{
						this.TransactionInstance.Commit();
					}
				}
				catch(Exception)
				{
					if ((weHaveToCommitTransaction.IsTrue) && (this.TransactionInstance != null))
					{
						this.TransactionInstance.Rollback();
					}
					throw;
				}
				finally
				{
					if (weHaveToCommitTransaction.IsTrue)
					{
						if (this.TransactionInstance != null)
						{
							this.TransactionInstance.Dispose();
						}
						this.TransactionInstance = null;
					}
				}
			}
			else
			{
				base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
			}

			// Reset after either branch so the next save compares against the section just stored.
			this.originalSectionType = this.SectionType;
			this.formulaFieldModified = false;
			this.formulaFlagModified = false;
		}

		/// <summary>
		/// Runs the base handler first, then derives dependent fields only for changes on the
		/// master ItemBalanceSheet table; changes to rows of other tables, such as linked XBRL
		/// rows, do nothing further here.
		/// </summary>
		protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
		{
			base.OnMappingFieldChanged(e);

		    if (!this.enableOnMappingFieldChanged)
		    {
		        return;
		    }

            if (((System.Data.DataTable)((IBaseElementRowsDataTable)e.Row.Parent).AssociatedDataTable).TableName.Equals(DocumentAlrilixDataSet.ItemBalanceSheet.TableName))
			{
				if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.BalanceSheetItemCodeColumn.ColumnName,false) == 0)
				{
					// The level must be computed first, because the parent code, the section,
					// SetElementaryItemFlag and ResetPrintingValueIndicator all read LevelNumber.
					// With levels of 2, 2 and 3, typing "0102" sets level 2 and parent "01".
					if (!string.IsNullOrEmpty(this.BalanceSheetItemCode))
					{
						LevelNumber = ComputeLevelNumber(BalanceSheetItemCode);
						if (LevelNumber > 1)
						{
							ParentItemCode = ComputeParentItemCode(BalanceSheetItemCode);
						}
						else
						{
							ParentItemCode = null;
						}
						// Root items start in the Attivita section; deeper items take the section
						// of their root item as loaded from the database, and keep their current
						// section when no root matches.
						if(LevelNumber == 1)
						{
							SectionType = SectionType.Attivita;
						}
						else
						{
							ItemBalanceSheetBS	parentItem = this.GetRootItem();
							if(parentItem != null)
							{
								SectionType = parentItem.SectionType;
							}
						}

						SetElementaryItemFlag();							
						ResetPrintingValueIndicator();
					}
				}

				else if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.BalanceSheetModelCodeColumn.ColumnName,false) == 0)
				{
					// After a model change the parent is recomputed with the new model's level
					// widths; LevelNumber itself is not recomputed here.
					if (LevelNumber > 1)
					{
						ParentItemCode = ComputeParentItemCode(BalanceSheetItemCode);
					}								
						
					SetElementaryItemFlag();				
					ResetPrintingValueIndicator();
				}

				else if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.DescriptiveItemFlagColumn.ColumnName,false) == 0)
				{
					// A descriptive item always prints its description. Clearing the descriptive
					// flag resets the formula presentation fields only when the item is not a
					// formula item.
					if (DescriptiveItemFlag.IsTrue)
					{
						this.PrintingDescriptionFlag = true;
					}
					else if (FormulaFlag.IsFalse)
					{
						this.ResetFormulaFields();
						this.SetDisabledFormulaFieldsDefaultValues();
					}
											
					ResetPrintingValueIndicator();
				}
				else if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.ElementaryItemFlagColumn.ColumnName,false) == 0)
				{					
					ResetPrintingValueIndicator();
				}
				else if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.FormulaFlagColumn.ColumnName,false) == 0)
				{
					// Turning the formula off resets presentation fields unless the item is
					// descriptive, and turning it on switches to a simple total line. The
					// modification flag is raised only in the Modified state, so new items do not
					// trigger the warning.
					if (FormulaFlag.IsFalse)
					{
						if (DescriptiveItemFlag.IsFalse)
						{
							this.ResetFormulaFields();
							this.SetDisabledFormulaFieldsDefaultValues();
						}
					}
					else
					{
						this.PrintingTotalIndicator = PrintingTotalIndicator.StampaRigaTotaleSemplice;
					}
					ResetPrintingValueIndicator();

					if (this.StateManager.CurrentBusinessState == Framework.BusinessStates.BusinessState.Modified)
					{
						formulaFlagModified = true;
					}
				}
				else if (string.Compare(e.FieldAlias,DocumentAlrilixDataSet.ItemBalanceSheet.FormulaFieldColumn.ColumnName,false) == 0)
				{
					// Only edits to an already stored item are flagged, for the same reason as the
					// formula flag above.
					if (this.StateManager.CurrentBusinessState == Framework.BusinessStates.BusinessState.Modified)
					{
						formulaFieldModified = true;
					}
				}
			}
		}
		
		/// <summary>
		/// Only the deepest managed level is marked elementary. With ElementaryLevelsNumber 3 and
		/// MaxNumberLevelsManaged 5, levels 1 to 4 get false and level 5 gets true. With no model
		/// loaded the flag is left unchanged.
		/// </summary>
		private void SetElementaryItemFlag()
		{
			if (BalanceSheetModelBs.CurrentKey != null)
			{
				if (LevelNumber < BalanceSheetModelBs.ElementaryLevelsNumber)
				{
					this.ElementaryItemFlag = false;				
				}
				else if (LevelNumber == BalanceSheetModelBs.MaxNumberLevelsManaged)
				{
					this.ElementaryItemFlag = true;
				}
				else 
				{
					this.ElementaryItemFlag = false;
				}
			}
		}

		/// <summary>
		/// Collects every error into one BaseExceptionList, thrown at the end, so the user sees all
		/// problems at once. Exceptions from the code structure checks are caught and added rather
		/// than stopping validation. Formula warnings are added to warningToIgnore whether or not
		/// errors follow.
		/// </summary>
		protected override void CustomValidateDocument(ref WarningMessageLogList warningToIgnore)
		{
			base.CustomValidateDocument (ref warningToIgnore);

			ApplicationException exception = null;
			ApplicationWarning	warning = null;
			BaseExceptionList exceptionList = new BaseExceptionList();

			try 
			{
				ValidateBalanceItemCodeConsistency(BalanceSheetItemCode);
			}
			catch (Exception ex)
			{
				exceptionList.Add(ex);
			}
			#region Gestione Linked XBRL

			// An item of a model flagged as XBRL must not carry linked XBRL items.
			if ((BalanceSheetModel_BalanceSheetXBRLFlag.IsTrue) && (this.ItemBalanceSheetXBRLLinkeds.Count > 0 ))
			{
				exception = new XbrlBalanceSheetNoNeedLinkedItemException();
				exceptionList.Add(exception);
			}

			// Every linked row must name the linked item code; each row without one adds its own
			// exception carrying the linked balance sheet code.
			foreach (ItemBalanceSheetXBRLLinked curLinkedRow in this.ItemBalanceSheetXBRLLinkeds)
			{
				if (curLinkedRow.BalanceSheetItemCodeXBRLLinked == null)
				{
					exception = new XbrlBalanceItemSheetIsNullException(curLinkedRow.BalanceSheetCodeXBRLLinked);
					exceptionList.Add(exception);
				}
			}
			#endregion

			if (this.formulaFlagModified.IsTrue)
            {
				warning = new FormulaFlagModifiedWarning();
				warningToIgnore.Add(warning);
			}

			if (this.formulaFieldModified.IsTrue)
			{ 
				warning = new FormulaFieldModifiedWarning();
				warningToIgnore.Add(warning);
			}
			
			if (exceptionList.Count > 0)
            {
				throw exceptionList;
			}

		}

		/// <summary>
		/// Row-level checks. A formula item must be elementary and have an expression that parses
		/// with each item code looked up in the model; an elementary item may not have children,
		/// which HasChildren checks with a database query. A linked XBRL row must point to an XBRL
		/// model linked to this item's model.
		/// </summary>
		protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
		{
			base.CustomValidateRow(row, tableAlias, ref warningToIgnore);

			ApplicationException exception = null;
			BaseExceptionList exceptionList = new BaseExceptionList();

			if (tableAlias.Equals(DocumentAlrilixDataSet.ItemBalanceSheet.TableName))
			{
				if (FormulaFlag.IsTrue)
				{
					if (ElementaryItemFlag.IsFalse)
					{
						exception = new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetNonElementaryFormula);
						exceptionList.Add(exception);
					}

					if (string.IsNullOrEmpty(FormulaField))
					{
						exception = new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetFormulaNotDefinedExpression);
						exceptionList.Add(exception);                       
					}
					else
					{
						string parsingError = "";
						if (!ValidateFormula(ref parsingError))
						{
							exception = new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidOperator, FormulaField.Trim(), parsingError);
							exceptionList.Add(exception);
						}
					}
				}

				if (ElementaryItemFlag.IsTrue && HasChildren)
				{
					exception = new ItemHasChildrenElementaryFlagException();
					exceptionList.Add(exception);
				}
			}
			if (tableAlias.Equals(DocumentAlrilixDataSet.ItemBalanceSheetXBRLLinked.TableName))
			{
				if(!this.IsModelXBRLInlinkedCollection((ItemBalanceSheetXBRLLinkedRow)row))
				{
					exception = new XbrlBalanceSheetNotLinkedException();
					exceptionList.Add(exception);
				}
			}
			
			if (exceptionList.Count > 0)
			{
				throw exceptionList;
			}
		}

		/// <summary>
		/// A match needs all three fields, linked balance sheet code, model code and company group,
		/// to be equal; with no model loaded the result is false.
		/// </summary>
		private bool IsModelXBRLInlinkedCollection(ItemBalanceSheetXBRLLinkedRow curRow)
		{
			bool isModelXBRLInlinkedCollection = false;
			if(this.BalanceSheetModelBs.CurrentKey != null)
			{
				foreach (var curXBRLModel in BalanceSheetModelBs.BalanceSheetLinkedXBRLModels)
				{
					if((curXBRLModel.BalanceSheetCodeXBRLLinked == curRow.BalanceSheetCodeXBRLLinked)
						&& (curXBRLModel.BalanceSheetModelCode == curRow.BalanceSheetModelCode)
						&& (curXBRLModel.CompanyGroupCode == curRow.CompanyGroupCode))
					{
						isModelXBRLInlinkedCollection = true; ;
						break;
					}
				}
			}
			return isModelXBRLInlinkedCollection;
		}
		/// <summary>
		/// Refuses to delete an item that still has children, before any delete work starts in the
		/// base.
		/// </summary>
		protected override void DeleteInternal(bool useKey, BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
		{
			if(this.HasChildren)
			{
				ItemHasChildrenDeletingException exception = new ItemHasChildrenDeletingException();
				throw exception;
			}
			base.DeleteInternal (useKey, keys, ref warningToIgnore);
		}
		
		/// <summary>
		/// Deferred iterator: nothing runs until enumeration starts. The cursor is opened on a
		/// separate Connection built from the current one, while each child is read by a new
		/// instance on the original connection and transaction. Rows whose read finds nothing are
		/// skipped. The finally block runs when enumeration ends or the enumerator is disposed,
		/// closing the cursor held in this instance's data layer and the separate connection.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ItemBalanceSheetBS> ChildItems()
		{
			Connection iteratorCnn = null;
			
			try
			{
				iteratorCnn = new Connection(ConnectionInstance);
				iteratorCnn.Open();
			
				BusinessObjectDataLayerInstance.OpenChildItemsIterator(iteratorCnn,CompanyGroupCode,BalanceSheetModelCode,BalanceSheetItemCode);
							
				while (BusinessObjectDataLayerInstance.MoveNext()) 
				{  
					AlrilixDataReader reader = BusinessObjectDataLayerInstance.Current;
					ItemBalanceSheetKey currentItemKey = new ItemBalanceSheetKey();

					currentItemKey.CompanyGroupCode = (string)reader["CompanyGroupCode"];
					currentItemKey.BalanceSheetModelCode = (string)reader["BalanceSheetModelCode"];
					currentItemKey.BalanceSheetItemCode = (string)reader["BalanceSheetItemCode"];
						
					ItemBalanceSheetBS currentChildItem = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName,ConnectionInstance,InfoSystemInstance,TransactionInstance);
					
					currentChildItem.Read(currentItemKey);
					if (currentChildItem.CurrentKey != null)
					{
						yield return currentChildItem;
					}
				}
			}
			finally
			{  
                BusinessObjectDataLayerInstance.CloseIterator();
                if (iteratorCnn != null)
                {
                    iteratorCnn.Close();
					iteratorCnn.Dispose();
                }
			}
		}
		
		/// <summary>
		/// Kinds of formula token: an item code operand or a plus or minus operator.
		/// </summary>
		private enum FormulaTokenType {
			ItemCodeLiteral,
			MathOperator
		}
		
		/// <summary>
		/// Formula token whose value holds the operator character or the item code as a string.
		/// </summary>
		private class FormulaToken {
			private FormulaTokenType tokenType;
			private object tokenValue;

			public FormulaToken(FormulaTokenType initTokenType) {
				this.tokenType = initTokenType;
			}
			
			public FormulaTokenType TokenType {
				get { return this.tokenType; }
				// The setter accepts only the two defined token types; the constructor assigns the
				// field directly without this check.
				set {
					switch (value) {
						case FormulaTokenType.ItemCodeLiteral :
						case FormulaTokenType.MathOperator :   
							this.tokenType = value;
							break;
						default : 
							throw new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidElement, Convert .ToString (value));							
					}
				}
			}
			
			public object TokenValue {
				get { return this.tokenValue; }
				set { this.tokenValue = value; }
			}
		}

		/// <summary>
		/// Tree node. Operator nodes take the subtree built so far as Left and the next operand as
		/// Right; operand nodes are leaves.
		/// </summary>
		private class FormulaParserTreeNode {
			private FormulaParserTreeNode left;
			private FormulaParserTreeNode right;
			private FormulaParserTreeNode parent;
			private FormulaToken token;
			
			public FormulaParserTreeNode( FormulaToken nodeToken ) {
				this.token = nodeToken;
			}
			
			public FormulaParserTreeNode Left {
				get { return this.left; }
				set { this.left = value; }
			}

			public FormulaParserTreeNode Right {
				get { return this.right; }
				set { this.right = value; }
			}

			public FormulaParserTreeNode Parent {
				get { return this.parent; }
				set { this.parent = value; }
			}

			public FormulaToken Token {
				get { return this.token; }
			}
		}
		
		/// <summary>
		/// The tree is built left-deep: the root is the latest operator, its Left holds everything
		/// parsed before, and Last follows Right links from the root to find where the next operand
		/// goes.
		/// </summary>
		private class FormulaParserTree {
			private FormulaParserTreeNode root;

			/// <summary>
			/// Requires a non-empty tree, since the loop dereferences root; Parse checks IsEmpty
			/// before using Last.
			/// </summary>
			private FormulaParserTreeNode getLast() {
				FormulaParserTreeNode tempNode;
				for (tempNode = this.root; tempNode.Right != null; tempNode = tempNode.Right);
				return tempNode;
			}
			
			public bool IsEmpty () {
				return (this.root == null);	
			}
			
			public FormulaParserTreeNode Root {				
				get { return this.root; }
				set { this.root = value; }
			}
			
			public FormulaParserTreeNode Last {
				get { return this.getLast(); }
			}
		}
		
		/// <summary>
		/// Tokenises a formula and builds the tree; when asked, each item code is also checked
		/// against the current model. Error texts accumulate in parsingError.
		/// </summary>
		private class FormulaEvaluator {
			private ItemBalanceSheetBS balanceItemBusinessInstance;
			protected string formula;
			private FormulaParserTree parserTree;
			protected IList <string> parsedElements;
			protected string parsingError;
			
			/// <summary>
			/// Item codes in formulas may contain only ASCII letters and digits, so separators and
			/// spaces end a code.
			/// </summary>
			private bool charBelongsToAFormulaItemCodeLiteral(char tokenFirstChar)
			{
				bool charIsANumber = false;
				bool charIsAnUpperCaseASCIILetter = false;
				bool charIsALowerCaseASCIILetter = false;
				
				charIsAnUpperCaseASCIILetter = ((tokenFirstChar >= c_FirstUpperCaseASCIIChar) && (tokenFirstChar <= c_LastUpperCaseASCIIChar));
				charIsALowerCaseASCIILetter = ((tokenFirstChar >= c_FirstLowerCaseASCIIChar) && (tokenFirstChar <= c_LastLowerCaseASCIIChar));
				charIsANumber = ((tokenFirstChar >= c_FirstDigitASCIIChar) && (tokenFirstChar <= c_LastDigitASCIIChar));
				
				return (charIsAnUpperCaseASCIILetter || charIsALowerCaseASCIILetter || charIsANumber);
			}
			
			private bool charIsAFormulaMathOperator(char tokenFirstChar)
			{
				return ((tokenFirstChar.CompareTo(Convert.ToChar(c_FormulaPlusOperator)) == 0) || (tokenFirstChar.CompareTo(Convert.ToChar(c_FormulaMinusOperator)) == 0));
			}
			
			/// <summary>
			/// Looks the code up in the owning item's company group and model, using its connection
			/// and transaction.
			/// </summary>
			private bool isAValidFormulaItemCode(string itemCode)
			{
				ItemBalanceSheetBS curBalanceItem = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName,balanceItemBusinessInstance.ConnectionInstance,balanceItemBusinessInstance.InfoSystemInstance,balanceItemBusinessInstance.TransactionInstance);
				ItemBalanceSheetKey key  = new ItemBalanceSheetKey();
						
				key.CompanyGroupCode = balanceItemBusinessInstance.CompanyGroupCode;
				key.BalanceSheetModelCode = balanceItemBusinessInstance.BalanceSheetModelCode;
				key.BalanceSheetItemCode = itemCode;
						
				curBalanceItem.Read(key);

				return (curBalanceItem.CurrentKey != null);
			}
			
			/// <summary>
			/// Reads one token from the start of the trimmed text and advances startIndex by its
			/// length. For "AB+C" it returns the item code "AB" and moves startIndex forward by 2.
			/// Because leading whitespace is trimmed but not counted, callers strip spaces first.
			/// The text must not be empty after trimming, or indexing [0] throws; any other
			/// character throws an invalid-character exception.
			/// </summary>
			protected FormulaToken getToken(string tokensContainer,ref int startIndex)
			{
				int charPos = 0;
				string trimmedTokensContainer = tokensContainer.Trim();
				FormulaToken currentToken = null;
				
				if (charIsAFormulaMathOperator(trimmedTokensContainer[0]))
				{
					currentToken = new FormulaToken(FormulaTokenType.MathOperator);
					
					currentToken.TokenValue = new string(trimmedTokensContainer[0],1);
					charPos++;
				}
				else if (charBelongsToAFormulaItemCodeLiteral(trimmedTokensContainer[0]))
				{
					currentToken= new FormulaToken(FormulaTokenType.ItemCodeLiteral);
					currentToken.TokenValue = new string(trimmedTokensContainer[0],1);
					
					string itemCode = string.Empty;

					// Consumes characters while they are letters or digits, so "A1B2+C" yields
					// "A1B2" and stops at the plus.
					do
					{ 
						itemCode += trimmedTokensContainer[charPos];
						charPos++;
					}
					while ((charPos < trimmedTokensContainer.Length) && charBelongsToAFormulaItemCodeLiteral(trimmedTokensContainer[charPos]));
						
					currentToken.TokenValue = itemCode;
				}
				else
				{
					throw new ItemBalanceSheetException(Messages.ApplicationErrors.ItemBalanceSheetInvalidFormulaCharacter, Convert.ToString(trimmedTokensContainer[0]));
				}
							
				startIndex = startIndex + charPos;
				return currentToken;
			}

			public string Formula 
			{
				get { return this.formula; }
				set { this.formula = value; }
			}

			public string ParsingError 
			{
				get { return this.parsingError; }
			}

			public FormulaParserTree ParserTree 
			{
				get { return this.parserTree; }
			}

			public FormulaEvaluator (ItemBalanceSheetBS currentBalanceItemBS, string formulaExpression)
			{
				this.balanceItemBusinessInstance = currentBalanceItemBS;
				this.formula = formulaExpression;
				this.parserTree = new FormulaParserTree();
				this.parsedElements = new List <string>();
			}
			
			/// <summary>
			/// Operands and operators must alternate, starting with an operand. For "A1+B2-C3": A1
			/// becomes the root; "+" becomes the root with A1 on its Left; B2 becomes the Right of
			/// "+"; "-" becomes the root with the "+" subtree on its Left; C3 becomes the Right of
			/// "-", giving (A1+B2)-C3. A trailing operator leaves success true with a null Right,
			/// which ExpandTreeNode treats as an empty operand. Parsing stops at the first error.
			/// </summary>
			public bool Parse(bool validateItem)
			{
				int charPos=0;
				string nestedFormula;
				bool success = true;
				FormulaToken currentToken = null;
				FormulaParserTreeNode currentNode, tempNode;
			
				parsingError = string.Empty;
				
				while ((success) && (charPos < this.formula.Length))
				{
					nestedFormula = this.formula.Substring(charPos);
					if (!string.IsNullOrEmpty(nestedFormula))
					{
						try
						{
							// Exceptions from getToken become parse error text instead of
							// propagating, so ValidateFormula can report them.
							currentToken = getToken(nestedFormula,ref charPos);
						}
						catch (Exception getTokenEx)
						{
							success = false;
							this.parsingError += getTokenEx.Message;	   
							break;
						}
						
						currentNode = new FormulaParserTreeNode (currentToken);
                        
						switch (currentToken.TokenType)
						{
                            case FormulaTokenType.ItemCodeLiteral:
                                // With validation on, each code must exist in the model and must
                                // differ from the current item's code (compared with case), so an
                                // item cannot refer to itself; either failure stops parsing before
                                // the node is attached.
                                if (validateItem)
                                {
                                    if (!isAValidFormulaItemCode(Convert.ToString(currentToken.TokenValue)))
                                    {
                                        success = false;
                                        parsingError +=
                                            string.Format(
                                                "Il codice voce \"{0}\" non appartiene al modello di bilancio corrente.",
                                                currentToken.TokenValue);
                                        break;
                                    }
                                    else
                                    {
                                        if ((currentToken.TokenType == FormulaTokenType.ItemCodeLiteral) && (string.Compare(Convert.ToString(currentToken.TokenValue),balanceItemBusinessInstance.BalanceSheetItemCode, false) == 0))
                                        {
                                            success = false;
                                            parsingError +=
                                                string.Format(
                                                    "La formula non puo' comprendere il codice della voce corrente.",
                                                    currentToken.TokenValue);
                                            break;
                                        }
                                    }
                                }

                                if (this.parserTree.IsEmpty())
                                {
                                    this.parserTree.Root = currentNode;
                                }
                                else
                                {
                                    tempNode = this.parserTree.Last;
                                    // An operand may attach only after an operator; two operands
                                    // in a row are an error.
                                    switch (tempNode.Token.TokenType)
                                    {
                                        case FormulaTokenType.MathOperator:
                                            tempNode.Right = currentNode;
                                            currentNode.Parent = tempNode;
                                            break;

                                        default:
                                            success = false;
                                            parsingError +=
                                                string.Format(
                                                    "Errore nella formula: rilevato operando (codice voce) al posto di un operatore valido (\"{0}\", \"{1}\").",
                                                    c_FormulaPlusOperator, c_FormulaMinusOperator);
                                            break;
                                    }
                                }

                                break;


                            case FormulaTokenType.MathOperator:
								if (this.parserTree.IsEmpty())
								{
									success = false;
									parsingError += 
										string.Format("Errore nella formula: rilevato operatore aritmetico (\"{0}\", \"{1}\") al posto di un operando (codice voce).",c_FormulaPlusOperator,c_FormulaMinusOperator);
								}
								else
								{
									tempNode = this.parserTree.Last;
									switch(tempNode.Token.TokenType)
									{
										// The operator takes the whole current tree as its Left,
										// which gives left-to-right evaluation without precedence.
										case FormulaTokenType.ItemCodeLiteral:
											tempNode = this.parserTree.Root;
											this.parserTree.Root = currentNode;

											currentNode.Left = tempNode;
											tempNode.Parent = currentNode;											
											break;

										default:
											success = false;
											parsingError += 
												string.Format("Errore nella formula: rilevato operatore aritmetico (\"{0}\", \"{1}\") al posto di un operando (codice voce).",c_FormulaPlusOperator,c_FormulaMinusOperator);
											break;
									}	
								}
								break;

							default:
								success = false;
								parsingError += string.Format("Errore: la tipologia [{0}] dell' elemento della formula non e' valida.",Convert.ToInt32(currentToken.TokenType));								
								break;		
						}
					}
				}
				return success;	
			}
		}

		/// <summary>
		/// Nested subclass of the master collection type with no members of its own.
		/// </summary>
		public class Master : ItemBalanceSheets {}
		
		#region Methods
		
        /// <summary>
        /// Delegates to the data layer with this object's connection and transaction.
        /// </summary>
        public string SearchBalanceItemCodeByFormula(string companyGroupCode, string balanceModelCode, string formulaField)
        {
            return BusinessObjectDataLayerInstance.SearchBalanceItemCodeByFormula(ConnectionInstance, TransactionInstance, companyGroupCode, balanceModelCode, formulaField);
        }

        /// <summary>
        /// Reads the item by key. On a miss the same text is passed to the data layer as a
        /// description search, and the code it returns, if any, is read instead. When both fail,
        /// CurrentKey stays null.
        /// </summary>
        public void ReadExistingBalanceItem(string companyGroupCode, string balanceModelCode, string balanceItemCode)
        {
            var key = new ItemBalanceSheetKey();
            key.CompanyGroupCode = companyGroupCode;
            key.BalanceSheetModelCode = balanceModelCode;
            key.BalanceSheetItemCode = balanceItemCode;

            Read(key);

            if (CurrentKey == null)
            {
				string similarItemCode = BusinessObjectDataLayerInstance.SearchBalanceItemCodeByDescription(ConnectionInstance, TransactionInstance, companyGroupCode, balanceModelCode, balanceItemCode);
                if (!string.IsNullOrEmpty(similarItemCode))
                {
                    key.BalanceSheetItemCode = similarItemCode;
                    Read(key);
                }
            }
        }

        /// <summary>
        /// Eager list of the model's root items, read through a separate connection that is closed
        /// in finally. Each row is read into a new instance, and rows whose read fails are left
        /// out.
        /// </summary>
        public Collection<ItemBalanceSheetBS> BalanceModelRootItems(string companyGroupCode, string balanceModelCode)
        {
            var children = new Collection<ItemBalanceSheetBS>();
            Connection iteratorCnn = null;

            try
            {
                iteratorCnn = new Connection(ConnectionInstance);
                iteratorCnn.Open();

                BusinessObjectDataLayerInstance.OpenBalanceModelRootItemsIterator(iteratorCnn, companyGroupCode, balanceModelCode);

                while (BusinessObjectDataLayerInstance.MoveNext())
                {
                    AlrilixDataReader reader = BusinessObjectDataLayerInstance.Current;

                    var rootItemKey = new ItemBalanceSheetKey();

                    rootItemKey.CompanyGroupCode = companyGroupCode;
                    rootItemKey.BalanceSheetModelCode = balanceModelCode;
                    rootItemKey.BalanceSheetItemCode = (string)reader["BalanceSheetItemCode"];

                    var curBalanceRootItem = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, ConnectionInstance, InfoSystemInstance, TransactionInstance);

                    curBalanceRootItem.Read(rootItemKey);

                    if (curBalanceRootItem.CurrentKey != null)
                    {
                        children.Add(curBalanceRootItem);
                    }
                }
            }
            finally
            {
                BusinessObjectDataLayerInstance.CloseIterator();
                if (iteratorCnn != null)
                {
                    iteratorCnn.Close();
					iteratorCnn.Dispose();
                }
            }

            return children;
        }

        /// <summary>
        /// Compares each root item with this code's first-level prefix; with a first level of 2
        /// characters, "0102003" matches root "01". The last match wins and null means none. The
        /// code must be at least as long as the first level, or Substring throws.
        /// </summary>
        public ItemBalanceSheetBS GetRootItem()
        {
            ItemBalanceSheetBS rootItem = null;

			foreach (ItemBalanceSheetBS curRootItem in BalanceModelRootItems(this.CompanyGroupCode, this.BalanceSheetModelCode))
            {
				if (string.Compare(curRootItem.BalanceSheetItemCode, BalanceSheetItemCode.Substring(0, BalanceSheetModelBs.BalanceSheetModelLevelss[0].CharacterNumber), false) == 0)
				{
					rootItem = curRootItem;
                }
            }

            return rootItem;
        }

        /// <summary>
        /// Opens the cursor on this object's own connection. Use it with MoveNextItemBalanceSheet
        /// and CurrentItemBalanceSheet, then CloseItemBalanceSheet.
        /// </summary>
        public void OpenItemSheet(IIteratorClauseParameters iteratorClauseParameters, IIteratorOrderBy orderBy)
        {
            BusinessObjectDataLayerInstance.OpenIteratorItemBalanceSheet(ConnectionInstance, iteratorClauseParameters, orderBy);
        }

        public bool MoveNextItemBalanceSheet()
        {
            return BusinessObjectDataLayerInstance.MoveNext();
        }

        /// <summary>
        /// Resets the target with New and then copies the cursor's current row into it, so the
        /// target starts clean for each row.
        /// </summary>
        public void CurrentItemBalanceSheet(ItemBalanceSheetBS currentItemBalanceSheetBS)
        {
            currentItemBalanceSheetBS.New();
            FillCurrentItemBalanceSheet(currentItemBalanceSheetBS);
        }

        /// <summary>
        /// Copies the current cursor row into the target. The direct string casts expect those
        /// columns to be non-null in the row. SectionType goes through EnumManager, and the flags
        /// go through Convert.ToBoolean.
        /// </summary>
        private void FillCurrentItemBalanceSheet(ItemBalanceSheetBS currentItemBalanceSheetBS)
        {
            AlrilixDataReader reader = BusinessObjectDataLayerInstance.Current;

            currentItemBalanceSheetBS.CompanyGroupCode = (string)reader["CompanyGroupCode"];
            currentItemBalanceSheetBS.BalanceSheetModelCode = (string)reader["BalanceSheetModelCode"];
            currentItemBalanceSheetBS.BalanceSheetItemCode = (string)reader["BalanceSheetItemCode"];
            currentItemBalanceSheetBS.BalanceSheetItemDescription = (string)reader["BalanceSheetItemDescription"];
            currentItemBalanceSheetBS.FormulaField = (string)reader["FormulaField"];
			AlrilixInt sectionTypeVal = new AlrilixInt(reader["SectionType"]);
			currentItemBalanceSheetBS.SectionType = (SectionType)EnumManager.GetValueFromAlrilixInt(sectionTypeVal, typeof(SectionType));
			currentItemBalanceSheetBS.ElementaryItemFlag = Convert.ToBoolean(reader["ElementaryItemFlag"]);
			currentItemBalanceSheetBS.FormulaFlag = Convert.ToBoolean(reader["FormulaFlag"]);
            currentItemBalanceSheetBS.ParentItemCode = (string)reader["ParentItemCode"];
            currentItemBalanceSheetBS.LevelNumber = (AlrilixInt)reader["LevelNumber"];
            currentItemBalanceSheetBS.ItemBalanceSheetParent_LevelNumber = (AlrilixInt)reader["ParentLevelNumber"];
        }

        public void CloseItemBalanceSheet()
        {
            BusinessObjectDataLayerInstance.CloseIterator();
        }

		/// <summary>
		/// Opens the model items cursor; advance it with MoveNext or SelfMoveNext and close it with
		/// CloseItemBalanceSheet.
		/// </summary>
		public void OpenItemBalanceSheet(IIteratorClauseParameters iteratorClauseParameters)
		{
			BusinessObjectDataLayerInstance.OpenBalanceModelItemsIterator(ConnectionInstance, iteratorClauseParameters);
		}

		public bool MoveNext()
		{
			return BusinessObjectDataLayerInstance.MoveNext();
		}

		/// <summary>
		/// Advances the cursor and loads the row into this instance; at the end it returns false
		/// and leaves the previous row's values in place.
		/// </summary>
		public bool SelfMoveNext()
		{
			bool hasCurrent = false;

			if (MoveNext())
			{
				FillCurrentItemBalanceSheet(this);
				hasCurrent = true;
			}

			return hasCurrent;
		}

        /// <summary>
        /// Fills the caller's keys from the current row. The parent key gets the same company group
        /// and model, but its item code is set only when the row has a parent, so for root rows it
        /// keeps whatever the caller passed in.
        /// </summary>
        public void CurrentChildItemBalanceSheet(ItemBalanceSheetKey key, ItemBalanceSheetKey parentKey, ref string description)
        {
            AlrilixDataReader reader = BusinessObjectDataLayerInstance.Current;

            key.CompanyGroupCode = (string)reader["CompanyGroupCode"];
            key.BalanceSheetModelCode = (string)reader["BalanceSheetModelCode"];
            key.BalanceSheetItemCode = (string)reader["BalanceSheetItemCode"];
            description = (string)reader["BalanceSheetItemDescription"];

            parentKey.CompanyGroupCode = key.CompanyGroupCode;
            parentKey.BalanceSheetModelCode = key.BalanceSheetModelCode;
            string parentItemCodeString = (string)reader["ParentItemCode"];
            if (!string.IsNullOrEmpty(parentItemCodeString))
            {
                parentKey.BalanceSheetItemCode = parentItemCodeString;
            }
        }

        public void RemoveAll(RemoveAllCompanyGroupItemBalanceSheetParams parameters)
        {
			BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance,InfoSystemInstance,TransactionInstance,parameters);
        }

        public AlrilixBool IsModelBalanceSheetUsed(BalanceSheetModelKey key)
        {
            return BusinessObjectDataLayerInstance.IsModelBalanceSheetUsed(ConnectionInstance, key);
        }

		/// <summary>
		/// Returns false for the five separator characters and true for any other character.
		/// </summary>
		public bool IsValidCaracter(char caracter)
		{
			bool valid = true;

			char[] delimitersArray = GetSeparationItemIndicator(); 

			for (int i = 0; i < delimitersArray.Length ; i++)
			{
				if(caracter == delimitersArray[i])
				{
					valid = false;
					break;
				}
			}
			return valid;
		}

		/// <summary>
		/// Acronym formulas return an empty ItemAccount and leave parsingError untouched. Otherwise
		/// spaces are removed, the formula is parsed without looking items up, and the tree is
		/// evaluated only when parsing left no error text; on error the empty result is returned
		/// with the message.
		/// </summary>
		public ItemAccount EvaluateFormula(string formulaField,ref string parsingError, AccountSituationCEEBS accountSituationCEEBS)
		{
			ItemAccount result = new ItemAccount();
			
			string trimmedFormulaField = formulaField.Trim();
			
			bool success = isFormulaAValidAcronym(trimmedFormulaField);

			if (!success)
			{
				FormulaEvaluator formulaEvaluatorInstance;
				trimmedFormulaField = trimmedFormulaField.Replace(" ", string.Empty);
				formulaEvaluatorInstance = new FormulaEvaluator(this, trimmedFormulaField);

				success = formulaEvaluatorInstance.Parse(false);

				parsingError = formulaEvaluatorInstance.ParsingError;

				if (formulaEvaluatorInstance.ParsingError == string.Empty)
				{
					result = ExpandTreeNode(accountSituationCEEBS, formulaEvaluatorInstance.ParserTree.Root);
				}
			}		
			return result;
		}

		/// <summary>
		/// An operand node is filled from the account situation by its item code. An operator node
		/// evaluates its Left, recursing down the left spine, and its Right when present, then
		/// subtracts or adds the three amounts. For "A-B" with A at 100 and B at 30 the account
		/// value is 70. The zero-skipping flag comes from the right operand.
		/// </summary>
		private ItemAccount ExpandTreeNode(AccountSituationCEEBS accountSituationCEEBS, FormulaParserTreeNode curTreeNode)
		{
			ItemAccount leftOperandResult = new ItemAccount();
			ItemAccount rightOperandResult = new ItemAccount();
			ItemAccount result = new ItemAccount();
			
			if (curTreeNode.Token.TokenType.Equals(FormulaTokenType.ItemCodeLiteral))
			{
				result.ItemBalanceSheet = curTreeNode.Token.TokenValue.ToString();
				accountSituationCEEBS.GetAccountSituationValue(result);
			}
			else
			{
				
				if (curTreeNode.Left.Token.TokenType.Equals(FormulaTokenType.ItemCodeLiteral))
				{
					leftOperandResult.ItemBalanceSheet = curTreeNode.Left.Token.TokenValue.ToString();
					accountSituationCEEBS.GetAccountSituationValue(leftOperandResult);
				}
				else
				{
					leftOperandResult = ExpandTreeNode(accountSituationCEEBS, curTreeNode.Left);
				}
				
				if (curTreeNode.Right != null)
				{
					if (curTreeNode.Right.Token.TokenType.Equals(FormulaTokenType.ItemCodeLiteral))
					{
						rightOperandResult.ItemBalanceSheet = curTreeNode.Right.Token.TokenValue.ToString();
						accountSituationCEEBS.GetAccountSituationValue(rightOperandResult);
					}
					else
					{
						rightOperandResult = ExpandTreeNode(accountSituationCEEBS, curTreeNode.Right);
					}
				}

				// TokenValue holds a string, so Equals compares the text with the operator
				// constant.
				if (curTreeNode.Token.TokenValue.Equals(c_FormulaMinusOperator))
				{
					result.BalanceSheetCEEAccount = leftOperandResult.BalanceSheetCEEAccount - rightOperandResult.BalanceSheetCEEAccount;
					result.AdjustmentAmount = leftOperandResult.AdjustmentAmount - rightOperandResult.AdjustmentAmount;
					result.BalanceSheetCEERoundedUnitAccount = leftOperandResult.BalanceSheetCEERoundedUnitAccount - rightOperandResult.BalanceSheetCEERoundedUnitAccount;
					result.DisplayZeroItemSkippingFlag = rightOperandResult.DisplayZeroItemSkippingFlag;
				}
				else
				{
					result.BalanceSheetCEEAccount = leftOperandResult.BalanceSheetCEEAccount + rightOperandResult.BalanceSheetCEEAccount;
					result.AdjustmentAmount = leftOperandResult.AdjustmentAmount + rightOperandResult.AdjustmentAmount;
					result.BalanceSheetCEERoundedUnitAccount = leftOperandResult.BalanceSheetCEERoundedUnitAccount + rightOperandResult.BalanceSheetCEERoundedUnitAccount;
					result.DisplayZeroItemSkippingFlag = rightOperandResult.DisplayZeroItemSkippingFlag;
				}
			}
			return result;
		}

		/// <summary>
		/// Exact match ignoring case, so "[re_sp]" is accepted while "[RE_SP] + X" is not.
		/// </summary>
		private bool isFormulaAValidAcronym(string formulaExpression)
		{
			return ((string.Compare(FormulaPatrimonialStateActivityResultAcronym,formulaExpression,true) == 0 
						|| (string.Compare(FormulaEconomicAccountActivityResultAcronym,formulaExpression,true)== 0 )
						|| (string.Compare(FormulaPatrimonialStateRoundingsAcronym,formulaExpression,true)== 0 )
						|| (string.Compare(FormulaEconomicAccountPositiveRoundingsAcronym,formulaExpression,true) == 0 )
						|| (string.Compare(FormulaEconomicAccountNegativeRoundingsAcronym,formulaExpression,true) == 0 )));
		}

		/// <summary>
		/// Validates the stored FormulaField, which must not be null, because it is trimmed first.
		/// Acronyms are valid without parsing and leave parsingError untouched; otherwise the
		/// formula is parsed with each item code checked against the model and the self-reference
		/// rule enforced.
		/// </summary>
		public bool ValidateFormula(ref string parsingError)
		{
			bool isValid = false;

			string trimmedFormulaField = FormulaField.Trim();
			
			isValid = isFormulaAValidAcronym(trimmedFormulaField);

			if(!isValid)
			{	
				FormulaEvaluator formulaEvaluatorInstance;
				trimmedFormulaField = trimmedFormulaField.Replace(" ", string.Empty);
				formulaEvaluatorInstance = new FormulaEvaluator(this,trimmedFormulaField);

				isValid = formulaEvaluatorInstance.Parse(true);

				parsingError = formulaEvaluatorInstance.ParsingError;
			}			
			return isValid;
		}

		#endregion

		#region Mapping

		/// <summary>
		/// Master collection mapped to the ItemBalanceSheet table.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		[MappingElement("ItemBalanceSheet", true)]
		public ItemBalanceSheets ItemBalanceSheets
		{
			get { return _ItemBalanceSheets; }
			set { _ItemBalanceSheets = value; }
		}

		/// <summary>
		/// The base MasterRow cast to the typed row; the mapped properties below go through it.
		/// </summary>
		protected virtual ItemBalanceSheet ItemBalanceSheet_MasterRow
		{
			get { return (ItemBalanceSheet)MasterRow; }
		}

		/// <summary>
		/// Every mapped property follows the same pattern: the getter throws MasterRowNotAvailable
		/// when no row is loaded, and the setter does nothing in that case.
		/// </summary>
		[MappingField("ItemBalanceSheet", "AlignmentIndicator")]
		public AlignmentIndicator AlignmentIndicator
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.AlignmentIndicator;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.AlignmentIndicator = value;
				}
			}
		}

		/// <summary>
		/// Stored unformatted; a change here drives the level, parent, section and flag derivation
		/// in OnMappingFieldChanged.
		/// </summary>
		[MappingField("ItemBalanceSheet", "BalanceSheetItemCode")]
		public string BalanceSheetItemCode
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BalanceSheetItemCode;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BalanceSheetItemCode = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "BalanceSheetItemDescription")]
		public string BalanceSheetItemDescription
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BalanceSheetItemDescription;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BalanceSheetItemDescription = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "BalanceSheetModelCode")]
		public string BalanceSheetModelCode
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BalanceSheetModelCode;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BalanceSheetModelCode = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "BoldLettersFlag")]
		public AlrilixBool BoldLettersFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BoldLettersFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BoldLettersFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "CharacterType")]
		public string CharacterType
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.CharacterType;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.CharacterType = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "CompanyGroupCode")]
		public string CompanyGroupCode
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.CompanyGroupCode;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.CompanyGroupCode = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "DescriptiveItemFlag")]
		public AlrilixBool DescriptiveItemFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.DescriptiveItemFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.DescriptiveItemFlag = value;
				}
			}
		}

		/// <summary>
		/// Set by SetElementaryItemFlag from the level, and also editable directly; a change resets
		/// the printing value indicator.
		/// </summary>
		[MappingField("ItemBalanceSheet", "ElementaryItemFlag")]
		public AlrilixBool ElementaryItemFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ElementaryItemFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ElementaryItemFlag = value;
				}
			}
		}

		/// <summary>
		/// Formula text. A change on a stored item raises the formula-field warning, and
		/// ValidateFormula trims it before parsing.
		/// </summary>
		[MappingField("ItemBalanceSheet", "FormulaField")]
		public string FormulaField
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.FormulaField;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.FormulaField = value;
				}
			}
		}

		/// <summary>
		/// Switching it changes printing defaults in OnMappingFieldChanged, and CustomValidateRow
		/// requires an elementary item with a parsable formula when it is set.
		/// </summary>
		[MappingField("ItemBalanceSheet", "FormulaFlag")]
		public AlrilixBool FormulaFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.FormulaFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.FormulaFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "ItalicsFlag")]
		public AlrilixBool ItalicsFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ItalicsFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ItalicsFlag = value;
				}
			}
		}

		/// <summary>
		/// Derived from the code length by ComputeLevelNumber; level 1 marks a root item.
		/// </summary>
		[MappingField("ItemBalanceSheet", "LevelNumber")]
		public AlrilixInt LevelNumber
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.LevelNumber;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.LevelNumber = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "MadeDate")]
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.MadeDate;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.MadeDate = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.MadeUser;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.MadeUser = value;
				}
			}
		}

		/// <summary>
		/// Null for root items; SaveInternal relies on that to decide whether to propagate a
		/// section change to children.
		/// </summary>
		[MappingField("ItemBalanceSheet", "ParentItemCode")]
		public string ParentItemCode
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ParentItemCode;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ParentItemCode = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "PrintingDescriptionFlag")]
		public AlrilixBool PrintingDescriptionFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.PrintingDescriptionFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.PrintingDescriptionFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "PrintingInitItem")]
		public string PrintingInitItem
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.PrintingInitItem;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.PrintingInitItem = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "PrintingTotalIndicator")]
		public PrintingTotalIndicator PrintingTotalIndicator
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.PrintingTotalIndicator;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.PrintingTotalIndicator = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "PrintingValueIndicator")]
		public PrintingValueIndicator PrintingValueIndicator
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.PrintingValueIndicator;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.PrintingValueIndicator = value;
				}
			}
		}

		/// <summary>
		/// Root items start in Attivita and children copy their root's value; SaveInternal compares
		/// it with the snapshot taken at read, new and save.
		/// </summary>
		[MappingField("ItemBalanceSheet", "SectionType")]
		public SectionType SectionType
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.SectionType;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.SectionType = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "UnderlinedFlag")]
		public AlrilixBool UnderlinedFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.UnderlinedFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.UnderlinedFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "UpdateDate")]
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.UpdateDate;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.UpdateDate = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.UpdateUser;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.UpdateUser = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "SignXBRLInstanceChangeFlag")]
		public AlrilixBool SignXBRLInstanceChangeFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.SignXBRLInstanceChangeFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.SignXBRLInstanceChangeFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "CharacterDimension")]
		public AlrilixInt CharacterDimension
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.CharacterDimension;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.CharacterDimension = value;
				}
			}
		}

		/// <summary>
		/// Filled by NewInternal from the company group when a new row has a group code but no
		/// name.
		/// </summary>
		[MappingField("ItemBalanceSheet", "CompanyGroup_CompanyGroupName")]
		public string CompanyGroup_CompanyGroupName
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.CompanyGroup_CompanyGroupName;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.CompanyGroup_CompanyGroupName = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "BalanceSheetModel_BalanceSheetModelDescription")]
		public string BalanceSheetModel_BalanceSheetModelDescription
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BalanceSheetModel_BalanceSheetModelDescription;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BalanceSheetModel_BalanceSheetModelDescription = value;
				}
			}
		}

		/// <summary>
		/// When true, CustomValidateDocument rejects linked XBRL items on this item.
		/// </summary>
		[MappingField("ItemBalanceSheet", "BalanceSheetModel_BalanceSheetXBRLFlag")]
		public AlrilixBool BalanceSheetModel_BalanceSheetXBRLFlag
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.BalanceSheetModel_BalanceSheetXBRLFlag;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.BalanceSheetModel_BalanceSheetXBRLFlag = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "ItemBalanceSheetParent_BalanceSheetItemDescription")]
		public string ItemBalanceSheetParent_BalanceSheetItemDescription
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ItemBalanceSheetParent_BalanceSheetItemDescription;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ItemBalanceSheetParent_BalanceSheetItemDescription = value;
				}
			}
		}

		[MappingField("ItemBalanceSheet", "ItemBalanceSheetParent_LevelNumber")]
		public AlrilixInt ItemBalanceSheetParent_LevelNumber
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ItemBalanceSheetParent_LevelNumber;
				}
				throw new AlrilixException(Framework.Messages.SystemErrors.MasterRowNotAvailable, new string[] { "ItemBalanceSheetBS" });
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ItemBalanceSheetParent_LevelNumber = value;
				}
			}
		}

		/// <summary>
		/// Unlike the other mapped properties, the getter returns null instead of throwing when no
		/// master row is loaded.
		/// </summary>
		[MappingElement("ItemBalanceSheetXBRLLinked")]
		public ItemBalanceSheetXBRLLinkeds ItemBalanceSheetXBRLLinkeds
		{
			get
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					return ItemBalanceSheet_MasterRow.ItemBalanceSheetXBRLLinkeds;
				}
				return null;
			}
			set
			{
				if (ItemBalanceSheet_MasterRow != null)
				{
					ItemBalanceSheet_MasterRow.ItemBalanceSheetXBRLLinkeds = value;
				}
			}
		}

		#endregion
	}
}
