namespace BelriVel.eFiscali.XBRL.DL {
    #region AccountActivityRowChangeEventHandler

    public delegate void AccountActivityRowChangeEventHandler(
        object sender,
        AccountActivityRowChangeEventArgs e);

    #endregion

    #region AccountActivityColumnChangeEventHandler

    public delegate void AccountActivityColumnChangeEventHandler(
        object sender,
        AccountActivityColumnChangeEventArgs e);

    #endregion

    #region ActivityAccountingPeriodRowChangeEventHandler

    public delegate void ActivityAccountingPeriodRowChangeEventHandler(
        object sender, 
        ActivityAccountingPeriodRowChangeEventArgs e);

    #endregion
    
    #region ActivityAccountingPeriodColumnChangeEventHandler

    public delegate void ActivityAccountingPeriodColumnChangeEventHandler(
        object sender,
        ActivityAccountingPeriodColumnChangeEventArgs e);

    #endregion

    #region AccountAreaRowChangeEventHandler

    public delegate void AccountAreaRowChangeEventHandler(object sender, AccountAreaRowChangeEventArgs e);

    #endregion

    #region AccountAreaColumnChangeEventHandler

    public delegate void AccountAreaColumnChangeEventHandler(
        object sender,
        AccountAreaColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEEAreaColumnChangeEventHandler

    public delegate void AccountSituationCEEAreaColumnChangeEventHandler(
        object sender,
        AccountSituationCEEAreaColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEEAreaRowChangeEventHandler

    public delegate void AccountSituationCEEAreaRowChangeEventHandler(object sender, AccountSituationCEEAreaRowChangeEventArgs e);

    #endregion

    #region AccountSituationCEEColumnChangeEventHandler

    public delegate void AccountSituationCEEColumnChangeEventHandler(object sender, AccountSituationCEEColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEEFootnoteColumnChangeEventHandler

    public delegate void AccountSituationCEEFootnoteColumnChangeEventHandler(
        object sender,
        AccountSituationCEEFootnoteColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEEFootnoteRowChangeEventHandler

    public delegate void AccountSituationCEEFootnoteRowChangeEventHandler(
        object sender,
        AccountSituationCEEFootnoteRowChangeEventArgs e);

    #endregion

    #region AccountSituationCEEHeadingColumnChangeEventHandler

    public delegate void AccountSituationCEEHeadingColumnChangeEventHandler(
        object sender,
        AccountSituationCEEHeadingColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEEHeadingRowChangeEventHandler

    public delegate void AccountSituationCEEHeadingRowChangeEventHandler(object sender, AccountSituationCEEHeadingRowChangeEventArgs e);

    #endregion

    #region AccountSituationCEELocationColumnChangeEventHandler

    public delegate void AccountSituationCEELocationColumnChangeEventHandler(
        object sender,
        AccountSituationCEELocationColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEELocationRowChangeEventHandler

    public delegate void AccountSituationCEELocationRowChangeEventHandler(object sender, AccountSituationCEELocationRowChangeEventArgs e);

    #endregion 

    #region AccountSituationCEERowChangeEventHandler

    public delegate void AccountSituationCEERowChangeEventHandler(object sender, AccountSituationCEERowChangeEventArgs e);

    #endregion

    #region AccountSituationCEERowsColumnChangeEventHandler

    public delegate void AccountSituationCEERowsColumnChangeEventHandler(
        object sender,
        AccountSituationCEERowsColumnChangeEventArgs e);

    #endregion

    #region AccountSituationCEERowsRowChangeEventHandler

    public delegate void AccountSituationCEERowsRowChangeEventHandler(object sender, AccountSituationCEERowsRowChangeEventArgs e);

    #endregion

    #region BalanceSheetModelColumnChangeEventHandler

    public delegate void BalanceSheetModelColumnChangeEventHandler(
        object sender,
        BalanceSheetModelColumnChangeEventArgs e);

    #endregion

    #region BalanceSheetModelHeadingColumnChangeEventHandler

    public delegate void BalanceSheetModelHeadingColumnChangeEventHandler(
        object sender,
        BalanceSheetModelHeadingColumnChangeEventArgs e);

    #endregion

    #region BalanceSheetModelHeadingRowChangeEventHandler

    public delegate void BalanceSheetModelHeadingRowChangeEventHandler(object sender, BalanceSheetModelHeadingRowChangeEventArgs e);

    #endregion

    #region BalanceSheetModelLevelsColumnChangeEventHandler

    public delegate void BalanceSheetModelLevelsColumnChangeEventHandler(
        object sender,
        BalanceSheetModelLevelsColumnChangeEventArgs e);

    #endregion

    #region BalanceSheetModelLevelsRowChangeEventHandler

    public delegate void BalanceSheetModelLevelsRowChangeEventHandler(object sender, BalanceSheetModelLevelsRowChangeEventArgs e);

    #endregion

    #region BalanceSheetModelRowChangeEventHandler

    public delegate void BalanceSheetModelRowChangeEventHandler(object sender, BalanceSheetModelRowChangeEventArgs e);

    #endregion

    #region BalanceSheetLinkedXBRLModelColumnChangeEventHandler

    public delegate void BalanceSheetLinkedXBRLModelColumnChangeEventHandler(
        object sender,
        BalanceSheetLinkedXBRLModelColumnChangeEventArgs e);

    #endregion

    #region BalanceSheetLinkedXBRLModelRowChangeEventHandler

    public delegate void BalanceSheetLinkedXBRLModelRowChangeEventHandler(object sender, BalanceSheetLinkedXBRLModelRowChangeEventArgs e);

    #endregion

    #region FieldStructureHeadingColumnChangeEventHandler

    public delegate void FieldStructureHeadingColumnChangeEventHandler(
        object sender,
        FieldStructureHeadingColumnChangeEventArgs e);

    #endregion

    #region FieldStructureHeadingRowChangeEventHandler

    public delegate void FieldStructureHeadingRowChangeEventHandler(object sender, FieldStructureHeadingRowChangeEventArgs e);

    #endregion

    #region INSituationColumnChangeEventHandler

    public delegate void INSituationColumnChangeEventHandler(object sender, INSituationColumnChangeEventArgs e);

    #endregion

    #region INSituationRowChangeEventHandler

    public delegate void INSituationRowChangeEventHandler(object sender, INSituationRowChangeEventArgs e);

    #endregion

    #region INSituationRowsColumnChangeEventHandler

    public delegate void INSituationRowsColumnChangeEventHandler(object sender, INSituationRowsColumnChangeEventArgs e);

    #endregion

    #region INSituationRowsRowChangeEventHandler

    public delegate void INSituationRowsRowChangeEventHandler(object sender, INSituationRowsRowChangeEventArgs e);

    #endregion

    #region INStructureColumnChangeEventHandler

    public delegate void INStructureColumnChangeEventHandler(object sender, INStructureColumnChangeEventArgs e);

    #endregion
   
    #region INStructureRowChangeEventHandler

    public delegate void INStructureRowChangeEventHandler(object sender, INStructureRowChangeEventArgs e);

    #endregion

    #region INStructureRowsColumnChangeEventHandler

    public delegate void INStructureRowsColumnChangeEventHandler(object sender, INStructureRowsColumnChangeEventArgs e);

    #endregion

    #region INStructureRowsRowChangeEventHandler

    public delegate void INStructureRowsRowChangeEventHandler(object sender, INStructureRowsRowChangeEventArgs e);

    #endregion

    #region INTaxonomyColumnChangeEventHandler

    public delegate void INTaxonomyColumnChangeEventHandler(object sender, INTaxonomyColumnChangeEventArgs e);

    #endregion

    #region INTaxonomyRowChangeEventHandler

    public delegate void INTaxonomyRowChangeEventHandler(object sender, INTaxonomyRowChangeEventArgs e);

    #endregion

    #region INTaxonomyTagColumnChangeEventHandler

    public delegate void INTaxonomyTagColumnChangeEventHandler(object sender, INTaxonomyTagColumnChangeEventArgs e);

    #endregion

    #region INTaxonomyTagRowChangeEventHandler

    public delegate void INTaxonomyTagRowChangeEventHandler(object sender, INTaxonomyTagRowChangeEventArgs e);

    #endregion

    #region ItemBalanceSheetColumnChangeEventHandler

    public delegate void ItemBalanceSheetColumnChangeEventHandler(object sender, ItemBalanceSheetColumnChangeEventArgs e);

    #endregion

    #region ItemBalanceSheetRowChangeEventHandler

    public delegate void ItemBalanceSheetRowChangeEventHandler(object sender, ItemBalanceSheetRowChangeEventArgs e);

    #endregion

    #region ItemBalanceSheetXBRLLinkedColumnChangeEventHandler

    public delegate void ItemBalanceSheetXBRLLinkedColumnChangeEventHandler(
        object sender,
        ItemBalanceSheetXBRLLinkedColumnChangeEventArgs e);

    #endregion

    #region ItemBalanceSheetXBRLLinkedRowChangeEventHandler

    public delegate void ItemBalanceSheetXBRLLinkedRowChangeEventHandler(object sender, ItemBalanceSheetXBRLLinkedRowChangeEventArgs e);

    #endregion

    #region INSituationRowDetailsColumnChangeEventHandler

    public delegate void INSituationRowDetailsColumnChangeEventHandler(
        object sender,
        INSituationRowDetailsColumnChangeEventArgs e);

    #endregion

    #region INSituationRowDetailsRowChangeEventHandler

    public delegate void INSituationRowDetailsRowChangeEventHandler(object sender, INSituationRowDetailsRowChangeEventArgs e);

    #endregion

}
