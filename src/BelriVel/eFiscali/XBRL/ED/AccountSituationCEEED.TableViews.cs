#region EF DESIGNER MANAGED SECTION

using BoolFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor;
using DatetimeFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor;
using EnumeratedFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor;
using EntityDefinition = global::BelriVel.Framework.BaseBusiness.EntityDefinition;
using EntityDefinitionStatus = global::BelriVel.Framework.BaseBusiness.EntityDefinitionStatus;
using GenericFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor;
using IExternalTableDescriptorView = global::BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView;
using NumericFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor;
using StringFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor;
using ITableDescriptorView = global::BelriVel.Framework.BusinessDescriptors.ITableDescriptorView;
using TimeStampFieldDescriptor = global::BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor;

#endregion

namespace BelriVel.eFiscali.XBRL.ED
{
  /// <summary>
  /// Class AccountSituationCEEED.
  /// </summary>
  public partial class AccountSituationCEEED : EntityDefinition
  {
    #region FIELD DESCRIPTORS

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_ImportedSituationFlag; data type BoolFieldDescriptor.
    /// </summary>
    public BoolFieldDescriptor AccountSituationCEE_ImportedSituationFlag
    {
      // Read-only: callers get the descriptor object but cannot replace it, so the backing field
      // is never assigned through this property.
      get
      {
        // Fields on the entity itself, with the single AccountSituationCEE_ prefix, pass
        // ed_FULLY_DEFINED. InternalMakeDefinition runs on every read and before the return, so
        // the value handed back is whatever the backing field holds after that call. Swapping the
        // two lines, or reading the backing field directly, skips the call.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_ImportedSituationFlag;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_AccountingPeriod; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEE_AccountingPeriod
    {
      get
      {
        // This getter passes the same status as ImportedSituationFlag and Version: all three
        // header fields use ed_FULLY_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_AccountingPeriod;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEE_Version
    {
      get
      {
        // Header Version uses TimeStampFieldDescriptor, while the MadeDate and UpdateDate fields
        // of the views use DatetimeFieldDescriptor. A type change here changes what callers
        // receive.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_Version;
      }
    }

    #endregion // FIELD DESCRIPTORS

    #region TABLE VIEWS

    /// <summary>
    /// Get view AccountSituationCEERows; data type ITableDescriptorView.
    /// </summary>
    public ITableDescriptorView AccountSituationCEERows
    {
      get
      {
        // Each table view in this region passes ed_TABLE_VIEWS_DEFINED, and so does every field
        // getter listed under it. A view and its fields always pass the same status here, so a
        // field of a view goes through InternalMakeDefinition with the same argument as the view
        // itself. A field added to Rows, Area, Heading, Location or Footnote should keep that
        // status.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_AccountSituationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_AccountSituationCode
    {
      get
      {
        // First field of the Rows view. It passes the view's status, ed_TABLE_VIEWS_DEFINED, not
        // the ed_FULLY_DEFINED the header fields use.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_AccountSituationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_BalanceSheetItemCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_BalanceSheetItemCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_BalanceSheetItemCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_BalanceSheetModelCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_BalanceSheetModelCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_BalanceSheetModelCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_CompanyCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_CompanyCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_CompanyCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_CompanyGroupCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_CompanyGroupCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_CompanyGroupCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_LineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_LineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_LineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_MadeDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEERows_MadeDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_MadeDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_MadeUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_MadeUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_MadeUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_UpdateDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEERows_UpdateDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_UpdateDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_UpdateUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_UpdateUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_UpdateUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_AdjustmentAmount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_AdjustmentAmount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_AdjustmentAmount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_BalanceSheetCEEAccount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_BalanceSheetCEEAccount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_BalanceSheetCEEAccount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_BalanceSheetCEERoundedUnitAccount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_BalanceSheetCEERoundedUnitAccount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_BalanceSheetCEERoundedUnitAccount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_PrintingPositionNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_PrintingPositionNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_PrintingPositionNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_PreviousTotalAmount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_PreviousTotalAmount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_PreviousTotalAmount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_PreviousRoundedUnitTotalAmount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_PreviousRoundedUnitTotalAmount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_PreviousRoundedUnitTotalAmount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_TotalAmount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEERows_TotalAmount
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_TotalAmount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_PreviousText; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEERows_PreviousText
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_PreviousText;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEERows_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEERows_Version
    {
      get
      {
        // Every table view ends with its own Version field, typed TimeStampFieldDescriptor. Rows,
        // Area, Heading, Location and Footnote each carry one, separate from the header
        // AccountSituationCEE_Version.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEERows_Version;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEEArea; data type ITableDescriptorView.
    /// </summary>
    public ITableDescriptorView AccountSituationCEEArea
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_AccountSituationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEArea_AccountSituationCode
    {
      get
      {
        // Area repeats the key fields AccountSituationCode, BalanceSheetModelCode, CompanyCode and
        // CompanyGroupCode, each with its own descriptor object. They are not shared with the Rows
        // view.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_AccountSituationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_AreaCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEArea_AreaCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_AreaCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_BalanceSheetModelCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEArea_BalanceSheetModelCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_BalanceSheetModelCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_CompanyCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEArea_CompanyCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_CompanyCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_CompanyGroupCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEArea_CompanyGroupCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_CompanyGroupCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_MadeDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEArea_MadeDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_MadeDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_MadeUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEArea_MadeUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_MadeUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_UpdateDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEArea_UpdateDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_UpdateDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_UpdateUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEArea_UpdateUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_UpdateUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEArea_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEEArea_Version
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEArea_Version;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEEHeading; data type ITableDescriptorView.
    /// </summary>
    public ITableDescriptorView AccountSituationCEEHeading
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_AccountSituationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_AccountSituationCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_AccountSituationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_BalanceSheetModelCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_BalanceSheetModelCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_BalanceSheetModelCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_BoldLettersFlag; data type BoolFieldDescriptor.
    /// </summary>
    public BoolFieldDescriptor AccountSituationCEEHeading_BoldLettersFlag
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_BoldLettersFlag;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_CharacterType; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_CharacterType
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_CharacterType;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_CompanyCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_CompanyCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_CompanyCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_CompanyGroupCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_CompanyGroupCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_CompanyGroupCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_HeadingLineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEHeading_HeadingLineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_HeadingLineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_ItalicsFlag; data type BoolFieldDescriptor.
    /// </summary>
    public BoolFieldDescriptor AccountSituationCEEHeading_ItalicsFlag
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_ItalicsFlag;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_LineDescription; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEHeading_LineDescription
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_LineDescription;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_LineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEHeading_LineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_LineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_MadeDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEHeading_MadeDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_MadeDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_MadeUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEHeading_MadeUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_MadeUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_UnderlinedFlag; data type BoolFieldDescriptor.
    /// </summary>
    public BoolFieldDescriptor AccountSituationCEEHeading_UnderlinedFlag
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_UnderlinedFlag;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_UpdateDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEHeading_UpdateDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_UpdateDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_UpdateUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEHeading_UpdateUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_UpdateUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_HeadingTypeIndicator; data type EnumeratedFieldDescriptor.
    /// </summary>
    public EnumeratedFieldDescriptor AccountSituationCEEHeading_HeadingTypeIndicator
    {
      get
      {
        // HeadingTypeIndicator and AlignmentIndicator are EnumeratedFieldDescriptor, unlike the
        // other Heading fields. They pass the same status as the rest of the view.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_HeadingTypeIndicator;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_AlignmentIndicator; data type EnumeratedFieldDescriptor.
    /// </summary>
    public EnumeratedFieldDescriptor AccountSituationCEEHeading_AlignmentIndicator
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_AlignmentIndicator;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_CharacterDimension; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEHeading_CharacterDimension
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_CharacterDimension;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEHeading_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEEHeading_Version
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEHeading_Version;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEELocation; data type ITableDescriptorView.
    /// </summary>
    public ITableDescriptorView AccountSituationCEELocation
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_AccountSituationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_AccountSituationCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_AccountSituationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_BalanceSheetModelCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_BalanceSheetModelCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_BalanceSheetModelCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_CompanyCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_CompanyCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_CompanyCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_CompanyGroupCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_CompanyGroupCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_CompanyGroupCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_LineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEELocation_LineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_LineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_LocationBalanceSheetCEEAccount; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEELocation_LocationBalanceSheetCEEAccount
    {
      get
      {
        // LocationBalanceSheetCEEAccount belongs to the Location view and has its own backing
        // field. It is a different descriptor from AccountSituationCEERows_BalanceSheetCEEAccount.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_LocationBalanceSheetCEEAccount;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_LocationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_LocationCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_LocationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_LocationLineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEELocation_LocationLineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_LocationLineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_MadeDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEELocation_MadeDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_MadeDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_MadeUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEELocation_MadeUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_MadeUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_UpdateDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEELocation_UpdateDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_UpdateDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_UpdateUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEELocation_UpdateUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_UpdateUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_BalanceSheetItemCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEELocation_BalanceSheetItemCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_BalanceSheetItemCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEELocation_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEELocation_Version
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEELocation_Version;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEEFootnote; data type ITableDescriptorView.
    /// </summary>
    public ITableDescriptorView AccountSituationCEEFootnote
    {
      get
      {
        // Footnote declares CompanyGroupCode before CompanyCode, the reverse of the other views.
        // Property declaration order has no effect on how C# resolves these members.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_AccountSituationCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEFootnote_AccountSituationCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_AccountSituationCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_CompanyGroupCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEFootnote_CompanyGroupCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_CompanyGroupCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_CompanyCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEFootnote_CompanyCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_CompanyCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_BalanceSheetModelCode; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEFootnote_BalanceSheetModelCode
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_BalanceSheetModelCode;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_LineNumber; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEFootnote_LineNumber
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_LineNumber;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_CurrentText; data type StringFieldDescriptor.
    /// </summary>
    public StringFieldDescriptor AccountSituationCEEFootnote_CurrentText
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_CurrentText;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_MadeDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEFootnote_MadeDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_MadeDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_UpdateDate; data type DatetimeFieldDescriptor.
    /// </summary>
    public DatetimeFieldDescriptor AccountSituationCEEFootnote_UpdateDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_UpdateDate;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_UpdateUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEFootnote_UpdateUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_UpdateUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_MadeUser; data type NumericFieldDescriptor.
    /// </summary>
    public NumericFieldDescriptor AccountSituationCEEFootnote_MadeUser
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_MadeUser;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_CurrentLanguage; data type EnumeratedFieldDescriptor.
    /// </summary>
    public EnumeratedFieldDescriptor AccountSituationCEEFootnote_CurrentLanguage
    {
      get
      {
        // CurrentLanguage is the only EnumeratedFieldDescriptor in Footnote. It passes the view's
        // status like the other Footnote fields.
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_CurrentLanguage;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEEFootnote_Version; data type TimeStampFieldDescriptor.
    /// </summary>
    public TimeStampFieldDescriptor AccountSituationCEEFootnote_Version
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEEFootnote_Version;
      }
    }

    #endregion // TABLE VIEWS

    #region EXTERNAL TABLE VIEWS

    /// <summary>
    /// Get view AccountSituationCEE_CompanyGroup; data type IExternalTableDescriptorView.
    /// </summary>
    public IExternalTableDescriptorView AccountSituationCEE_CompanyGroup
    {
      get
      {
        // External views pass their own status, ed_EXTERNAL_TABLE_VIEWS_DEFINED. No table view or
        // header field uses it. A new IExternalTableDescriptorView getter should pass this status
        // rather than ed_TABLE_VIEWS_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_EXTERNAL_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEE_CompanyGroup;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_CompanyGroup_CompanyGroupName; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_CompanyGroup_CompanyGroupName
    {
      get
      {
        // This field of the CompanyGroup external view passes ed_FULLY_DEFINED, not the
        // ed_EXTERNAL_TABLE_VIEWS_DEFINED its view getter passes. Reading the view and reading its
        // field therefore call InternalMakeDefinition with different statuses. A new external
        // field added here should pass ed_FULLY_DEFINED to match the four pairs in this region.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_CompanyGroup_CompanyGroupName;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEE_BalanceSheetModel; data type IExternalTableDescriptorView.
    /// </summary>
    public IExternalTableDescriptorView AccountSituationCEE_BalanceSheetModel
    {
      get
      {
        // BalanceSheetModel is an external view with the same status as the other three external
        // views.
        InternalMakeDefinition(EntityDefinitionStatus.ed_EXTERNAL_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEE_BalanceSheetModel;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_BalanceSheetModel_BalanceSheetModelDescription; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_BalanceSheetModel_BalanceSheetModelDescription
    {
      get
      {
        // This external field passes ed_FULLY_DEFINED, while its view getter above passes
        // ed_EXTERNAL_TABLE_VIEWS_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_BalanceSheetModel_BalanceSheetModelDescription;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEE_CompanyMaster; data type IExternalTableDescriptorView.
    /// </summary>
    public IExternalTableDescriptorView AccountSituationCEE_CompanyMaster
    {
      get
      {
        // CompanyMaster follows the external-view pattern: the view passes
        // ed_EXTERNAL_TABLE_VIEWS_DEFINED, and its CompanyName field below passes
        // ed_FULLY_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_EXTERNAL_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEE_CompanyMaster;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_CompanyMaster_CompanyName; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_CompanyMaster_CompanyName
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_CompanyMaster_CompanyName;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEE_AccountActivity; data type IExternalTableDescriptorView.
    /// </summary>
    public IExternalTableDescriptorView AccountSituationCEE_AccountActivity
    {
      get
      {
        // AccountActivity follows the same split as the other external views: this view passes
        // ed_EXTERNAL_TABLE_VIEWS_DEFINED, and ActivityDescription passes ed_FULLY_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_EXTERNAL_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEE_AccountActivity;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_AccountActivity_ActivityDescription; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_AccountActivity_ActivityDescription
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_AccountActivity_ActivityDescription;
      }
    }

    /// <summary>
    /// Get view AccountSituationCEE_ActivityAccountingPeriod; data type IExternalTableDescriptorView.
    /// </summary>
    public IExternalTableDescriptorView AccountSituationCEE_ActivityAccountingPeriod
    {
      get
      {
        // ActivityAccountingPeriod is the only external view with two fields. Both use
        // GenericFieldDescriptor, as every field in this region does.
        InternalMakeDefinition(EntityDefinitionStatus.ed_EXTERNAL_TABLE_VIEWS_DEFINED);
        return _AccountSituationCEE_ActivityAccountingPeriod;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodCondition; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodCondition
    {
      get
      {
        // Both ActivityAccountingPeriod fields pass ed_FULLY_DEFINED, while their shared view
        // passes ed_EXTERNAL_TABLE_VIEWS_DEFINED.
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodCondition;
      }
    }

    /// <summary>
    /// Get Field Descriptor AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodFinalDate; data type GenericFieldDescriptor.
    /// </summary>
    public GenericFieldDescriptor AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodFinalDate
    {
      get
      {
        InternalMakeDefinition(EntityDefinitionStatus.ed_FULLY_DEFINED);
        return _AccountSituationCEE_ActivityAccountingPeriod_AccountingPeriodFinalDate;
      }
    }

    #endregion // EXTERNAL TABLE VIEWS
  } // end of public partial class AccountSituationCEEED : EntityDefinition
} // end of namespace BelriVel.eFiscali.XBRL.ED
