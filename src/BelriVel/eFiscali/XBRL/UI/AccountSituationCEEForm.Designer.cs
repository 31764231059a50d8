namespace BelriVel.eFiscali.XBRL.UI
{
    partial class AccountSituationCEEForm
    {
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEERows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousRoundedUnitTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdjustmentAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEERoundedUnitAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCEERows_BalanceSheetModelDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEERows_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEERows_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_BalanceSheetItemDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_PrintingInitItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_ElementaryItemFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_FormulaFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCEELocations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintingPositionNumber", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEELocations", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationBalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEELocation_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEELocation_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationTypeIndicator");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEEHeading", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BoldLettersFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CharacterDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CharacterType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItalicsFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnderlinedFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingTypeIndicator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AlignmentIndicator");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEEHeading_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEEHeading_CompanyGroupName");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEERows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousRoundedUnitTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdjustmentAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEERoundedUnitAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCEERows_BalanceSheetModelDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEERows_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEERows_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_PrintingInitItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_BalanceSheetItemDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_ElementaryItemFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_FormulaFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCEELocations");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEELocations", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationBalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEELocation_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEELocation_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationTypeIndicator");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEELocation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationBalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEELocation_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEELocation_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationTypeIndicator");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEERows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PreviousRoundedUnitTotalAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdjustmentAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCEERoundedUnitAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCEERows_BalanceSheetModelDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEERows_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEERows_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_PrintingInitItem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_BalanceSheetItemDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_ElementaryItemFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_FormulaFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCEELocations");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AccountSituationCEELocations", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountSituationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationBalanceSheetCEEAccount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyMasterCEELocation_CompanyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCEELocation_CompanyGroupName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocationMaster_LocationTypeIndicator");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountSituationCEEForm));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxDatiXBRL = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbXbrlData = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditBalanceSheetCodeXBRLLinked = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelPreviousXBRLAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditPreviousXBRLAccountSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditPreviousXBRLAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditXBRLAccountSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditXBRLAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelXBRLAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckImportedSituation = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditPreviousAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditTrueBasilea2Flag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditDefinitiveHeadingFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditTrueIncomeTaxReturnFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditDefinitiveSituationFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelNote = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditNote = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridAccountSituationCEERows = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridAccountSituationCEEHeading = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxAreeContabiliExtracontabili = new Infragistics.Win.Misc.UltraGroupBox();
            this.rightLeftViewAree = new BelriVel.eFiscali.SharedObjects.UI.RightLeftListView();
            this.alrilixLabelAreeSelezionate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelAreePresenti = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridAccountSituationCEERowsMaster = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.gridaccountSituationCEELocations = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxFootnote = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixLabel5 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCurrentText = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditPreviousText = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gridAccountSituationCEERowsMasterFootnote = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.fontDialogHeadingSettings = new System.Windows.Forms.FontDialog();
            this.ugbMaster = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLastNumericSituationCode = new System.Windows.Forms.TextBox();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixIntEditAccountingPeriod = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixLabelFinalDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditFinalDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelStartDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditStartDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelDescrizioneSituazioneContabile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAccountSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAccountingPeriod = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelActivityCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditActivityCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelLocationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditLocationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAccountingPeriodCompleteDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAccountActivity_ActivityDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditLocationMaster_LocationName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyMaster_CompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ugbTools = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonUpdateBalanceRows = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonGeneraBilancioXBRL = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCreaIstanzaXBRL = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCreaIntestazione = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCalcolaSaldi = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCreateBalanceRows = new Infragistics.Win.Misc.UltraButton();
            this.ugbDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControlAccountSituation = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.labelStatusBar = new System.Windows.Forms.Label();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDatiXBRL)).BeginInit();
            this.ultraGroupBoxDatiXBRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbXbrlData)).BeginInit();
            this.ugbXbrlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetCodeXBRLLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousXBRLAccountSituationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousXBRLAccountSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditXBRLAccountSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditXBRLAccountSituationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedSituation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousAccountSituationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTrueBasilea2Flag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDefinitiveHeadingFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTrueIncomeTaxReturnFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDefinitiveSituationFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNote)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERows)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEEHeading)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAreeContabiliExtracontabili)).BeginInit();
            this.ultraGroupBoxAreeContabiliExtracontabili.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERowsMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridaccountSituationCEELocations)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFootnote)).BeginInit();
            this.ultraGroupBoxFootnote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCurrentText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERowsMasterFootnote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMaster)).BeginInit();
            this.ugbMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditAccountingPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountingPeriodCompleteDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountActivity_ActivityDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationMaster_LocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyMaster_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTools)).BeginInit();
            this.ugbTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetails)).BeginInit();
            this.ugbDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlAccountSituation)).BeginInit();
            this.ultraTabControlAccountSituation.SuspendLayout();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.ugbDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.ugbTools);
            this.BaseForm_Fill_Panel.Controls.Add(this.ugbMaster);
            resources.ApplyResources(this.BaseForm_Fill_Panel, "BaseForm_Fill_Panel");
            // 
            // documentStatusBar
            // 
            resources.ApplyResources(this.documentStatusBar, "documentStatusBar");
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxDatiXBRL);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraGroupBoxDatiXBRL
            // 
            this.ultraGroupBoxDatiXBRL.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.ugbXbrlData);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixCheckImportedSituation);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixTextEditPreviousAccountSituationCode);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixLabel2);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixCheckEditTrueBasilea2Flag);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixCheckEditDefinitiveHeadingFlag);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixCheckEditTrueIncomeTaxReturnFlag);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixCheckEditDefinitiveSituationFlag);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixLabelNote);
            this.ultraGroupBoxDatiXBRL.Controls.Add(this.alrilixTextEditNote);
            resources.ApplyResources(this.ultraGroupBoxDatiXBRL, "ultraGroupBoxDatiXBRL");
            this.ultraGroupBoxDatiXBRL.Name = "ultraGroupBoxDatiXBRL";
            // 
            // ugbXbrlData
            // 
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription);
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditBalanceSheetCodeXBRLLinked);
            this.ugbXbrlData.Controls.Add(this.alrilixLabel1);
            this.ugbXbrlData.Controls.Add(this.alrilixLabelPreviousXBRLAccountSituationCode);
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditPreviousXBRLAccountSituationDescription);
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditPreviousXBRLAccountSituationCode);
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditXBRLAccountSituationDescription);
            this.ugbXbrlData.Controls.Add(this.alrilixTextEditXBRLAccountSituationCode);
            this.ugbXbrlData.Controls.Add(this.alrilixLabelXBRLAccountSituationCode);
            resources.ApplyResources(this.ugbXbrlData, "ugbXbrlData");
            this.ugbXbrlData.Name = "ugbXbrlData";
            // 
            // alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.Appearance = appearance5;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelXBRL_BalanceSheetModelDescription", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription, "alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription");
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.Name = "alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription";
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription.ZeroFilled = false;
            // 
            // alrilixTextEditBalanceSheetCodeXBRLLinked
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.Appearance = appearance7;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetCodeXBRLLinked", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetCodeXBRLLinked, "alrilixTextEditBalanceSheetCodeXBRLLinked");
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.Name = "alrilixTextEditBalanceSheetCodeXBRLLinked";
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.ZeroFilled = false;
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditBalanceSheetCodeXBRLLinked_KeyDown);
            this.alrilixTextEditBalanceSheetCodeXBRLLinked.Validated += new System.EventHandler(this.alrilixTextEditBalanceSheetCodeXBRLLinked_Validated);
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixTextEditBalanceSheetCodeXBRLLinked;
            resources.ApplyResources(this.alrilixLabel1, "alrilixLabel1");
            this.alrilixLabel1.Name = "alrilixLabel1";
            // 
            // alrilixLabelPreviousXBRLAccountSituationCode
            // 
            this.alrilixLabelPreviousXBRLAccountSituationCode.AssociatedControl = this.alrilixTextEditPreviousXBRLAccountSituationCode;
            resources.ApplyResources(this.alrilixLabelPreviousXBRLAccountSituationCode, "alrilixLabelPreviousXBRLAccountSituationCode");
            this.alrilixLabelPreviousXBRLAccountSituationCode.Name = "alrilixLabelPreviousXBRLAccountSituationCode";
            // 
            // alrilixTextEditPreviousXBRLAccountSituationCode
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.alrilixTextEditPreviousXBRLAccountSituationCode.Appearance = appearance8;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreviousXBRLAccountSituationCode", true));
            resources.ApplyResources(this.alrilixTextEditPreviousXBRLAccountSituationCode, "alrilixTextEditPreviousXBRLAccountSituationCode");
            this.alrilixTextEditPreviousXBRLAccountSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.MasterBindingSource = null;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.MasterDataMember = null;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.Name = "alrilixTextEditPreviousXBRLAccountSituationCode";
            this.alrilixTextEditPreviousXBRLAccountSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.ZeroFilled = false;
            this.alrilixTextEditPreviousXBRLAccountSituationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditPreviousXBRLAccountSituationCode_KeyDown);
            this.alrilixTextEditPreviousXBRLAccountSituationCode.Validated += new System.EventHandler(this.alrilixTextEditPreviousXBRLAccountSituationCode_Validated);
            // 
            // alrilixTextEditPreviousXBRLAccountSituationDescription
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.Appearance = appearance1;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.alrilixTextEditPreviousXBRLAccountSituationDescription, "alrilixTextEditPreviousXBRLAccountSituationDescription");
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.MasterBindingSource = null;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.MasterDataMember = null;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.Name = "alrilixTextEditPreviousXBRLAccountSituationDescription";
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.ZeroFilled = false;
            // 
            // alrilixTextEditXBRLAccountSituationDescription
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditXBRLAccountSituationDescription.Appearance = appearance18;
            this.alrilixTextEditXBRLAccountSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.alrilixTextEditXBRLAccountSituationDescription, "alrilixTextEditXBRLAccountSituationDescription");
            this.alrilixTextEditXBRLAccountSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditXBRLAccountSituationDescription.MasterBindingSource = null;
            this.alrilixTextEditXBRLAccountSituationDescription.MasterDataMember = null;
            this.alrilixTextEditXBRLAccountSituationDescription.Name = "alrilixTextEditXBRLAccountSituationDescription";
            this.alrilixTextEditXBRLAccountSituationDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditXBRLAccountSituationDescription.ZeroFilled = false;
            // 
            // alrilixTextEditXBRLAccountSituationCode
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            this.alrilixTextEditXBRLAccountSituationCode.Appearance = appearance11;
            this.alrilixTextEditXBRLAccountSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditXBRLAccountSituationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "XBRLAccountSituationCode", true));
            resources.ApplyResources(this.alrilixTextEditXBRLAccountSituationCode, "alrilixTextEditXBRLAccountSituationCode");
            this.alrilixTextEditXBRLAccountSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditXBRLAccountSituationCode.MasterBindingSource = null;
            this.alrilixTextEditXBRLAccountSituationCode.MasterDataMember = null;
            this.alrilixTextEditXBRLAccountSituationCode.Name = "alrilixTextEditXBRLAccountSituationCode";
            this.alrilixTextEditXBRLAccountSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditXBRLAccountSituationCode.ZeroFilled = false;
            this.alrilixTextEditXBRLAccountSituationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditXBRLAccountSituationCode_KeyDown);
            this.alrilixTextEditXBRLAccountSituationCode.Validated += new System.EventHandler(this.alrilixTextEditXBRLAccountSituationCode_Validated);
            // 
            // alrilixLabelXBRLAccountSituationCode
            // 
            this.alrilixLabelXBRLAccountSituationCode.AssociatedControl = this.alrilixTextEditXBRLAccountSituationCode;
            resources.ApplyResources(this.alrilixLabelXBRLAccountSituationCode, "alrilixLabelXBRLAccountSituationCode");
            this.alrilixLabelXBRLAccountSituationCode.Name = "alrilixLabelXBRLAccountSituationCode";
            // 
            // alrilixCheckImportedSituation
            // 
            this.alrilixCheckImportedSituation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckImportedSituation.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ImportedSituationFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckImportedSituation, "alrilixCheckImportedSituation");
            this.alrilixCheckImportedSituation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckImportedSituation.MasterBindingSource = null;
            this.alrilixCheckImportedSituation.MasterDataMember = null;
            this.alrilixCheckImportedSituation.Name = "alrilixCheckImportedSituation";
            this.alrilixCheckImportedSituation.SelectionLength = 0;
            // 
            // alrilixTextEditPreviousAccountSituationCode
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPreviousAccountSituationCode.Appearance = appearance3;
            this.alrilixTextEditPreviousAccountSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditPreviousAccountSituationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreviousAccountSituationCode", true));
            resources.ApplyResources(this.alrilixTextEditPreviousAccountSituationCode, "alrilixTextEditPreviousAccountSituationCode");
            this.alrilixTextEditPreviousAccountSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPreviousAccountSituationCode.MasterBindingSource = null;
            this.alrilixTextEditPreviousAccountSituationCode.MasterDataMember = null;
            this.alrilixTextEditPreviousAccountSituationCode.Name = "alrilixTextEditPreviousAccountSituationCode";
            this.alrilixTextEditPreviousAccountSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditPreviousAccountSituationCode.ZeroFilled = false;
            this.alrilixTextEditPreviousAccountSituationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditPreviousAccountSituationCode_KeyDown);
            this.alrilixTextEditPreviousAccountSituationCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextEditPreviousAccountSituationCode_Validating);
            // 
            // alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.Appearance = appearance2;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountSituationCEEPrev_AccountSituationDescription", true));
            resources.ApplyResources(this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription, "alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription");
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.MasterBindingSource = null;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.MasterDataMember = null;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.Name = "alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription";
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription.ZeroFilled = false;
            // 
            // alrilixLabel2
            // 
            resources.ApplyResources(this.alrilixLabel2, "alrilixLabel2");
            this.alrilixLabel2.Name = "alrilixLabel2";
            // 
            // alrilixCheckEditTrueBasilea2Flag
            // 
            this.alrilixCheckEditTrueBasilea2Flag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditTrueBasilea2Flag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "TrueBasilea2Flag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckEditTrueBasilea2Flag, "alrilixCheckEditTrueBasilea2Flag");
            this.alrilixCheckEditTrueBasilea2Flag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditTrueBasilea2Flag.MasterBindingSource = null;
            this.alrilixCheckEditTrueBasilea2Flag.MasterDataMember = null;
            this.alrilixCheckEditTrueBasilea2Flag.Name = "alrilixCheckEditTrueBasilea2Flag";
            this.alrilixCheckEditTrueBasilea2Flag.SelectionLength = 0;
            // 
            // alrilixCheckEditDefinitiveHeadingFlag
            // 
            this.alrilixCheckEditDefinitiveHeadingFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditDefinitiveHeadingFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DefinitiveHeadingFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckEditDefinitiveHeadingFlag, "alrilixCheckEditDefinitiveHeadingFlag");
            this.alrilixCheckEditDefinitiveHeadingFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditDefinitiveHeadingFlag.MasterBindingSource = null;
            this.alrilixCheckEditDefinitiveHeadingFlag.MasterDataMember = null;
            this.alrilixCheckEditDefinitiveHeadingFlag.Name = "alrilixCheckEditDefinitiveHeadingFlag";
            this.alrilixCheckEditDefinitiveHeadingFlag.SelectionLength = 0;
            this.alrilixCheckEditDefinitiveHeadingFlag.CheckedChanged += new System.EventHandler(this.alrilixCheckEditDefinitiveHeadingFlag_CheckedChanged);
            // 
            // alrilixCheckEditTrueIncomeTaxReturnFlag
            // 
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "TrueIncomeTaxReturnFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckEditTrueIncomeTaxReturnFlag, "alrilixCheckEditTrueIncomeTaxReturnFlag");
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.MasterBindingSource = null;
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.MasterDataMember = null;
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.Name = "alrilixCheckEditTrueIncomeTaxReturnFlag";
            this.alrilixCheckEditTrueIncomeTaxReturnFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditDefinitiveSituationFlag
            // 
            this.alrilixCheckEditDefinitiveSituationFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditDefinitiveSituationFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DefinitiveSituationFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckEditDefinitiveSituationFlag, "alrilixCheckEditDefinitiveSituationFlag");
            this.alrilixCheckEditDefinitiveSituationFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditDefinitiveSituationFlag.MasterBindingSource = null;
            this.alrilixCheckEditDefinitiveSituationFlag.MasterDataMember = null;
            this.alrilixCheckEditDefinitiveSituationFlag.Name = "alrilixCheckEditDefinitiveSituationFlag";
            this.alrilixCheckEditDefinitiveSituationFlag.SelectionLength = 0;
            this.alrilixCheckEditDefinitiveSituationFlag.CheckedValueChanged += new System.EventHandler(this.alrilixCheckEditDefinitiveSituationFlag_CheckedValueChanged);
            // 
            // alrilixLabelNote
            // 
            this.alrilixLabelNote.AssociatedControl = this.alrilixTextEditNote;
            resources.ApplyResources(this.alrilixLabelNote, "alrilixLabelNote");
            this.alrilixLabelNote.Name = "alrilixLabelNote";
            // 
            // alrilixTextEditNote
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditNote.Appearance = appearance4;
            this.alrilixTextEditNote.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditNote.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Note", true));
            resources.ApplyResources(this.alrilixTextEditNote, "alrilixTextEditNote");
            this.alrilixTextEditNote.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditNote.MasterBindingSource = null;
            this.alrilixTextEditNote.MasterDataMember = null;
            this.alrilixTextEditNote.Name = "alrilixTextEditNote";
            this.alrilixTextEditNote.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditNote.ZeroFilled = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.gridAccountSituationCEERows);
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // gridAccountSituationCEERows
            // 
            this.gridAccountSituationCEERows.AutoResize = false;
            this.gridAccountSituationCEERows.DisableBehavior = false;
            this.gridAccountSituationCEERows.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 14;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 32;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 15;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 32;
            ultraGridColumn4.Header.VisiblePosition = 17;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 32;
            ultraGridColumn5.Header.VisiblePosition = 16;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 32;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn9.Header.VisiblePosition = 12;
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 24;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn24.Header.VisiblePosition = 19;
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn38});
            ultraGridColumn39.Header.VisiblePosition = 0;
            ultraGridColumn40.Header.VisiblePosition = 1;
            ultraGridColumn41.Header.VisiblePosition = 2;
            ultraGridColumn42.Header.VisiblePosition = 3;
            ultraGridColumn43.Header.VisiblePosition = 4;
            ultraGridColumn44.Header.VisiblePosition = 5;
            ultraGridColumn45.Header.VisiblePosition = 6;
            ultraGridColumn46.Header.VisiblePosition = 7;
            ultraGridColumn47.Header.VisiblePosition = 8;
            ultraGridColumn48.Header.VisiblePosition = 9;
            ultraGridColumn49.Header.VisiblePosition = 10;
            ultraGridColumn50.Header.VisiblePosition = 11;
            ultraGridColumn51.Header.VisiblePosition = 12;
            ultraGridColumn52.Header.VisiblePosition = 13;
            ultraGridColumn53.Header.VisiblePosition = 14;
            ultraGridColumn54.Header.VisiblePosition = 15;
            ultraGridColumn55.Header.VisiblePosition = 16;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55});
            this.gridAccountSituationCEERows.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridAccountSituationCEERows.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridAccountSituationCEERows.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            this.gridAccountSituationCEERows.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance17.AlphaLevel = ((short)(125));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance17.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance17.BackColorDisabled2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.Color.Black;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridAccountSituationCEERows.DisplayLayout.Override.CellAppearance = appearance17;
            this.gridAccountSituationCEERows.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridAccountSituationCEERows.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance15.BackColor = System.Drawing.Color.Azure;
            this.gridAccountSituationCEERows.DisplayLayout.Override.RowAlternateAppearance = appearance15;
            appearance21.BackColor = System.Drawing.Color.White;
            this.gridAccountSituationCEERows.DisplayLayout.Override.RowAppearance = appearance21;
            this.gridAccountSituationCEERows.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.gridAccountSituationCEERows, "gridAccountSituationCEERows");
            this.gridAccountSituationCEERows.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridAccountSituationCEERows.MasterBindingSource = this.businessBindingSource;
            this.gridAccountSituationCEERows.MasterDataMember = "AccountSituationCEERowss";
            this.gridAccountSituationCEERows.Name = "gridAccountSituationCEERows";
            this.gridAccountSituationCEERows.SaveLayout = true;
            this.gridAccountSituationCEERows.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccountSituationCEERows_InitializeLayout);
            this.gridAccountSituationCEERows.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAccountSituationCEERows_InitializeRow);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.gridAccountSituationCEEHeading);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // gridAccountSituationCEEHeading
            // 
            this.gridAccountSituationCEEHeading.AutoResize = true;
            this.gridAccountSituationCEEHeading.DisableBehavior = false;
            this.gridAccountSituationCEEHeading.DisableContextMenu = false;
            ultraGridColumn80.Header.VisiblePosition = 7;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn80.Width = 32;
            ultraGridColumn102.Header.VisiblePosition = 10;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn102.Width = 32;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridColumn104.Header.VisiblePosition = 3;
            ultraGridColumn105.Header.VisiblePosition = 5;
            ultraGridColumn106.Header.VisiblePosition = 14;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn106.Width = 32;
            ultraGridColumn107.Header.VisiblePosition = 13;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn107.Width = 32;
            ultraGridColumn108.Header.VisiblePosition = 8;
            ultraGridColumn109.Header.VisiblePosition = 9;
            ultraGridColumn110.Header.VisiblePosition = 11;
            ultraGridColumn111.Header.VisiblePosition = 12;
            ultraGridColumn112.Header.VisiblePosition = 0;
            ultraGridColumn113.Header.VisiblePosition = 2;
            ultraGridColumn114.Header.VisiblePosition = 15;
            ultraGridColumn115.Header.VisiblePosition = 4;
            ultraGridColumn116.Header.VisiblePosition = 6;
            ultraGridColumn117.Header.VisiblePosition = 16;
            ultraGridColumn118.Header.VisiblePosition = 17;
            ultraGridColumn119.Header.VisiblePosition = 18;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 19;
            ultraGridColumn120.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            this.gridAccountSituationCEEHeading.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance30.AlphaLevel = ((short)(125));
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance30.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance30.BackColorDisabled2 = System.Drawing.Color.White;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.Color.Black;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            appearance30.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.CellAppearance = appearance30;
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance6.BackColor = System.Drawing.Color.Azure;
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.RowAlternateAppearance = appearance6;
            appearance9.BackColor = System.Drawing.Color.White;
            this.gridAccountSituationCEEHeading.DisplayLayout.Override.RowAppearance = appearance9;
            this.gridAccountSituationCEEHeading.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.gridAccountSituationCEEHeading, "gridAccountSituationCEEHeading");
            this.gridAccountSituationCEEHeading.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridAccountSituationCEEHeading.MasterBindingSource = this.businessBindingSource;
            this.gridAccountSituationCEEHeading.MasterDataMember = "AccountSituationCEEHeadings";
            this.gridAccountSituationCEEHeading.Name = "gridAccountSituationCEEHeading";
            this.gridAccountSituationCEEHeading.SaveLayout = true;
            this.gridAccountSituationCEEHeading.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccountSituationCEEHeading_InitializeLayout);
            this.gridAccountSituationCEEHeading.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridAccountSituationCEEHeading_InitializeRow);
            this.gridAccountSituationCEEHeading.AfterExitEditMode += new System.EventHandler(this.gridAccountSituationCEEHeading_AfterExitEditMode);
            this.gridAccountSituationCEEHeading.AfterRowActivate += new System.EventHandler(this.gridAccountSituationCEEHeading_AfterRowActivate);
            this.gridAccountSituationCEEHeading.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAccountSituationCEEHeading_KeyDown);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBoxAreeContabiliExtracontabili);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // ultraGroupBoxAreeContabiliExtracontabili
            // 
            this.ultraGroupBoxAreeContabiliExtracontabili.Controls.Add(this.rightLeftViewAree);
            this.ultraGroupBoxAreeContabiliExtracontabili.Controls.Add(this.alrilixLabelAreeSelezionate);
            this.ultraGroupBoxAreeContabiliExtracontabili.Controls.Add(this.alrilixLabelAreePresenti);
            resources.ApplyResources(this.ultraGroupBoxAreeContabiliExtracontabili, "ultraGroupBoxAreeContabiliExtracontabili");
            this.ultraGroupBoxAreeContabiliExtracontabili.Name = "ultraGroupBoxAreeContabiliExtracontabili";
            // 
            // rightLeftViewAree
            // 
            resources.ApplyResources(this.rightLeftViewAree, "rightLeftViewAree");
            this.rightLeftViewAree.Name = "rightLeftViewAree";
            this.rightLeftViewAree.ChangedLists += new BelriVel.eFiscali.SharedObjects.UI.ChangedEventHandler(this.rightLeftViewAree_ChangedLists);
            // 
            // alrilixLabelAreeSelezionate
            // 
            resources.ApplyResources(this.alrilixLabelAreeSelezionate, "alrilixLabelAreeSelezionate");
            this.alrilixLabelAreeSelezionate.Name = "alrilixLabelAreeSelezionate";
            // 
            // alrilixLabelAreePresenti
            // 
            resources.ApplyResources(this.alrilixLabelAreePresenti, "alrilixLabelAreePresenti");
            this.alrilixLabelAreePresenti.Name = "alrilixLabelAreePresenti";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridAccountSituationCEERowsMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridaccountSituationCEELocations);
            // 
            // gridAccountSituationCEERowsMaster
            // 
            this.gridAccountSituationCEERowsMaster.AutoResize = true;
            this.gridAccountSituationCEERowsMaster.DisableBehavior = false;
            this.gridAccountSituationCEERowsMaster.DisableContextMenu = false;
            ultraGridColumn121.Header.VisiblePosition = 4;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn121.Width = 32;
            ultraGridColumn122.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn122.Header.VisiblePosition = 0;
            ultraGridColumn122.Width = 123;
            ultraGridColumn123.Header.VisiblePosition = 11;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn123.Width = 32;
            ultraGridColumn124.Header.VisiblePosition = 15;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn124.Width = 32;
            ultraGridColumn125.Header.VisiblePosition = 13;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn125.Width = 32;
            ultraGridColumn126.Header.VisiblePosition = 10;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn126.Width = 8;
            ultraGridColumn127.Header.VisiblePosition = 1;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 2;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 3;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 5;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 7;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn131.Width = 220;
            ultraGridColumn132.Header.VisiblePosition = 8;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 9;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.VisiblePosition = 12;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn135.Header.VisiblePosition = 14;
            ultraGridColumn136.Header.VisiblePosition = 16;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 17;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 18;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 19;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 20;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 6;
            ultraGridColumn141.Width = 416;
            ultraGridColumn142.Header.VisiblePosition = 21;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 22;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 23;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 24;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145});
            ultraGridColumn146.Header.VisiblePosition = 0;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 1;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 2;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 3;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 4;
            ultraGridColumn151.Header.VisiblePosition = 5;
            ultraGridColumn152.Header.VisiblePosition = 6;
            ultraGridColumn153.Header.VisiblePosition = 7;
            ultraGridColumn154.Header.VisiblePosition = 8;
            ultraGridColumn155.Header.VisiblePosition = 9;
            ultraGridColumn156.Header.VisiblePosition = 10;
            ultraGridColumn157.Header.VisiblePosition = 11;
            ultraGridColumn158.Header.VisiblePosition = 12;
            ultraGridColumn159.Header.VisiblePosition = 13;
            ultraGridColumn160.Header.VisiblePosition = 14;
            ultraGridColumn161.Header.VisiblePosition = 15;
            ultraGridColumn162.Header.VisiblePosition = 16;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162});
            this.gridAccountSituationCEERowsMaster.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.gridAccountSituationCEERowsMaster.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance27.AlphaLevel = ((short)(125));
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance27.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance27.BackColorDisabled2 = System.Drawing.Color.White;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.Color.Black;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.CellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.Azure;
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.White;
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.RowAppearance = appearance29;
            this.gridAccountSituationCEERowsMaster.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.gridAccountSituationCEERowsMaster, "gridAccountSituationCEERowsMaster");
            this.gridAccountSituationCEERowsMaster.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridAccountSituationCEERowsMaster.MasterBindingSource = this.businessBindingSource;
            this.gridAccountSituationCEERowsMaster.MasterDataMember = "AccountSituationCEERowss";
            this.gridAccountSituationCEERowsMaster.Name = "gridAccountSituationCEERowsMaster";
            this.gridAccountSituationCEERowsMaster.SaveLayout = true;
            // 
            // gridaccountSituationCEELocations
            // 
            this.gridaccountSituationCEELocations.AutoResize = true;
            this.gridaccountSituationCEELocations.DisableBehavior = false;
            this.gridaccountSituationCEELocations.DisableContextMenu = false;
            ultraGridColumn171.Header.VisiblePosition = 6;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn171.Width = 118;
            ultraGridColumn172.Header.VisiblePosition = 0;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn172.Width = 136;
            ultraGridColumn173.Header.VisiblePosition = 15;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn173.Width = 82;
            ultraGridColumn174.Header.VisiblePosition = 5;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn174.Width = 113;
            ultraGridColumn175.Header.VisiblePosition = 4;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn175.Width = 68;
            ultraGridColumn176.Header.VisiblePosition = 8;
            ultraGridColumn176.Width = 184;
            ultraGridColumn177.Header.VisiblePosition = 2;
            ultraGridColumn177.Width = 76;
            ultraGridColumn178.Header.VisiblePosition = 11;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn178.Width = 111;
            ultraGridColumn179.Header.VisiblePosition = 9;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 10;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 12;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.Header.VisiblePosition = 13;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.VisiblePosition = 16;
            ultraGridColumn183.Hidden = true;
            ultraGridColumn183.Width = 127;
            ultraGridColumn184.Header.VisiblePosition = 1;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn184.Width = 240;
            ultraGridColumn185.Header.VisiblePosition = 14;
            ultraGridColumn185.Hidden = true;
            ultraGridColumn185.Width = 269;
            ultraGridColumn186.Header.VisiblePosition = 3;
            ultraGridColumn186.Width = 163;
            ultraGridColumn187.Header.VisiblePosition = 7;
            ultraGridColumn187.Width = 202;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187});
            this.gridaccountSituationCEELocations.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance20.AlphaLevel = ((short)(125));
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance20.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance20.BackColorDisabled2 = System.Drawing.Color.White;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.ForeColor = System.Drawing.Color.Black;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridaccountSituationCEELocations.DisplayLayout.Override.CellAppearance = appearance20;
            appearance22.BackColor = System.Drawing.Color.Azure;
            this.gridaccountSituationCEELocations.DisplayLayout.Override.RowAlternateAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.White;
            this.gridaccountSituationCEELocations.DisplayLayout.Override.RowAppearance = appearance23;
            this.gridaccountSituationCEELocations.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.gridaccountSituationCEELocations, "gridaccountSituationCEELocations");
            this.gridaccountSituationCEELocations.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridaccountSituationCEELocations.MasterBindingSource = this.businessBindingSource;
            this.gridaccountSituationCEELocations.MasterDataMember = "AccountSituationCEERowss.AccountSituationCEELocations";
            this.gridaccountSituationCEELocations.Name = "gridaccountSituationCEELocations";
            this.gridaccountSituationCEELocations.SaveLayout = true;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBoxFootnote);
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            // 
            // ultraGroupBoxFootnote
            // 
            this.ultraGroupBoxFootnote.Controls.Add(this.alrilixLabel5);
            this.ultraGroupBoxFootnote.Controls.Add(this.alrilixLabel3);
            this.ultraGroupBoxFootnote.Controls.Add(this.alrilixTextEditPreviousText);
            this.ultraGroupBoxFootnote.Controls.Add(this.alrilixTextEditCurrentText);
            this.ultraGroupBoxFootnote.Controls.Add(this.gridAccountSituationCEERowsMasterFootnote);
            resources.ApplyResources(this.ultraGroupBoxFootnote, "ultraGroupBoxFootnote");
            this.ultraGroupBoxFootnote.Name = "ultraGroupBoxFootnote";
            // 
            // alrilixLabel5
            // 
            this.alrilixLabel5.AssociatedControl = this.alrilixTextEditCurrentText;
            resources.ApplyResources(this.alrilixLabel5, "alrilixLabel5");
            this.alrilixLabel5.Name = "alrilixLabel5";
            // 
            // alrilixTextEditCurrentText
            // 
            resources.ApplyResources(this.alrilixTextEditCurrentText, "alrilixTextEditCurrentText");
            this.alrilixTextEditCurrentText.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditCurrentText.MasterDataMember = "AccountSituationCEERowss.AccountSituationCEEFootnotes.CurrentText";
            this.alrilixTextEditCurrentText.Name = "alrilixTextEditCurrentText";
            this.alrilixTextEditCurrentText.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditCurrentText.ZeroFilled = false;
            this.alrilixTextEditCurrentText.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextEditCurrentText_Validating);
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.AssociatedControl = this.alrilixTextEditPreviousText;
            resources.ApplyResources(this.alrilixLabel3, "alrilixLabel3");
            this.alrilixLabel3.Name = "alrilixLabel3";
            // 
            // alrilixTextEditPreviousText
            // 
            resources.ApplyResources(this.alrilixTextEditPreviousText, "alrilixTextEditPreviousText");
            this.alrilixTextEditPreviousText.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditPreviousText.MasterDataMember = "AccountSituationCEERowss.PreviousText";
            this.alrilixTextEditPreviousText.Name = "alrilixTextEditPreviousText";
            this.alrilixTextEditPreviousText.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditPreviousText.ZeroFilled = false;
            this.alrilixTextEditPreviousText.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextEditPreviousText_Validating);
            // 
            // gridAccountSituationCEERowsMasterFootnote
            // 
            this.gridAccountSituationCEERowsMasterFootnote.AutoResize = true;
            this.gridAccountSituationCEERowsMasterFootnote.DisableBehavior = false;
            this.gridAccountSituationCEERowsMasterFootnote.DisableContextMenu = true;
            ultraGridColumn196.Header.VisiblePosition = 4;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn196.Width = 32;
            ultraGridColumn197.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn197.Header.VisiblePosition = 0;
            ultraGridColumn197.Width = 123;
            ultraGridColumn198.Header.VisiblePosition = 11;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn198.Width = 32;
            ultraGridColumn199.Header.VisiblePosition = 15;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn199.Width = 32;
            ultraGridColumn200.Header.VisiblePosition = 13;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn200.Width = 32;
            ultraGridColumn201.Header.VisiblePosition = 10;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn201.Width = 8;
            ultraGridColumn202.Header.VisiblePosition = 1;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.VisiblePosition = 2;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.Header.VisiblePosition = 3;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 5;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 7;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn206.Width = 220;
            ultraGridColumn207.Header.VisiblePosition = 8;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 9;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 12;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 14;
            ultraGridColumn211.Header.VisiblePosition = 16;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 17;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 18;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 19;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 20;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 6;
            ultraGridColumn216.Width = 416;
            ultraGridColumn217.Header.VisiblePosition = 21;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 22;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 23;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 24;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220});
            ultraGridColumn221.Header.VisiblePosition = 0;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 1;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 2;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 3;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 4;
            ultraGridColumn226.Header.VisiblePosition = 5;
            ultraGridColumn227.Header.VisiblePosition = 6;
            ultraGridColumn228.Header.VisiblePosition = 7;
            ultraGridColumn229.Header.VisiblePosition = 8;
            ultraGridColumn230.Header.VisiblePosition = 9;
            ultraGridColumn231.Header.VisiblePosition = 10;
            ultraGridColumn232.Header.VisiblePosition = 11;
            ultraGridColumn233.Header.VisiblePosition = 12;
            ultraGridColumn234.Header.VisiblePosition = 13;
            ultraGridColumn235.Header.VisiblePosition = 14;
            ultraGridColumn236.Header.VisiblePosition = 15;
            ultraGridColumn237.Header.VisiblePosition = 16;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237});
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            appearance33.AlphaLevel = ((short)(125));
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance33.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance33.BackColorDisabled2 = System.Drawing.Color.White;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.Color.Black;
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            appearance33.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.Override.CellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.Azure;
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.Override.RowAlternateAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.White;
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.Override.RowAppearance = appearance35;
            this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.gridAccountSituationCEERowsMasterFootnote, "gridAccountSituationCEERowsMasterFootnote");
            this.gridAccountSituationCEERowsMasterFootnote.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridAccountSituationCEERowsMasterFootnote.MasterBindingSource = this.businessBindingSource;
            this.gridAccountSituationCEERowsMasterFootnote.MasterDataMember = "AccountSituationCEERowss";
            this.gridAccountSituationCEERowsMasterFootnote.Name = "gridAccountSituationCEERowsMasterFootnote";
            this.gridAccountSituationCEERowsMasterFootnote.SaveLayout = true;
            this.gridAccountSituationCEERowsMasterFootnote.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridAccountSituationCEERowsMasterFootnote_InitializeLayout);
            // 
            // ugbMaster
            // 
            this.ugbMaster.Controls.Add(this.ultraLabel1);
            this.ugbMaster.Controls.Add(this.txtLastNumericSituationCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.ugbMaster.Controls.Add(this.alrilixLabelCompanyGroupCode1);
            this.ugbMaster.Controls.Add(this.alrilixIntEditAccountingPeriod);
            this.ugbMaster.Controls.Add(this.alrilixLabelFinalDate);
            this.ugbMaster.Controls.Add(this.alrilixLabelStartDate);
            this.ugbMaster.Controls.Add(this.alrilixLabelDescrizioneSituazioneContabile);
            this.ugbMaster.Controls.Add(this.alrilixTextEditAccountSituationDescription);
            this.ugbMaster.Controls.Add(this.alrilixDateTimeEditFinalDate);
            this.ugbMaster.Controls.Add(this.alrilixDateTimeEditStartDate);
            this.ugbMaster.Controls.Add(this.alrilixLabelAccountingPeriod);
            this.ugbMaster.Controls.Add(this.alrilixLabelActivityCode);
            this.ugbMaster.Controls.Add(this.alrilixLabelLocationCode);
            this.ugbMaster.Controls.Add(this.alrilixLabelBalanceSheetModelCode);
            this.ugbMaster.Controls.Add(this.alrilixLabelAccountSituationCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditAccountingPeriodCompleteDescription);
            this.ugbMaster.Controls.Add(this.alrilixTextEditAccountActivity_ActivityDescription);
            this.ugbMaster.Controls.Add(this.alrilixTextEditActivityCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditLocationMaster_LocationName);
            this.ugbMaster.Controls.Add(this.alrilixTextEditLocationCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription);
            this.ugbMaster.Controls.Add(this.alrilixTextEditBalanceSheetModelCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditAccountSituationCode);
            this.ugbMaster.Controls.Add(this.alrilixTextEditCompanyMaster_CompanyName);
            this.ugbMaster.Controls.Add(this.alrilixTextEditCompanyCode);
            this.ugbMaster.Controls.Add(this.alrilixLabelCompanyCode);
            resources.ApplyResources(this.ugbMaster, "ugbMaster");
            this.ugbMaster.Name = "ugbMaster";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // txtLastNumericSituationCode
            // 
            resources.ApplyResources(this.txtLastNumericSituationCode, "txtLastNumericSituationCode");
            this.txtLastNumericSituationCode.Name = "txtLastNumericSituationCode";
            this.txtLastNumericSituationCode.ReadOnly = true;
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance13;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            resources.ApplyResources(this.alrilixTextEditCompanyGroupCode, "alrilixTextEditCompanyGroupCode");
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode1
            // 
            this.alrilixLabelCompanyGroupCode1.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            resources.ApplyResources(this.alrilixLabelCompanyGroupCode1, "alrilixLabelCompanyGroupCode1");
            this.alrilixLabelCompanyGroupCode1.Name = "alrilixLabelCompanyGroupCode1";
            // 
            // alrilixIntEditAccountingPeriod
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIntEditAccountingPeriod.Appearance = appearance39;
            this.alrilixIntEditAccountingPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixIntEditAccountingPeriod.CustomPromptChar = false;
            this.alrilixIntEditAccountingPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountingPeriod", true));
            this.alrilixIntEditAccountingPeriod.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixIntEditAccountingPeriod, "alrilixIntEditAccountingPeriod");
            this.alrilixIntEditAccountingPeriod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIntEditAccountingPeriod.InsertMode = true;
            this.alrilixIntEditAccountingPeriod.MaskInput = "-nnnnnnnnnnnnnnnnnnnnn";
            this.alrilixIntEditAccountingPeriod.MasterBindingSource = null;
            this.alrilixIntEditAccountingPeriod.MasterDataMember = null;
            this.alrilixIntEditAccountingPeriod.Name = "alrilixIntEditAccountingPeriod";
            this.alrilixIntEditAccountingPeriod.Nullable = true;
            this.alrilixIntEditAccountingPeriod.NullText = null;
            this.alrilixIntEditAccountingPeriod.PromptChar = ' ';
            this.alrilixIntEditAccountingPeriod.ShowDigitGroupingSymbol = false;
            // 
            // alrilixLabelFinalDate
            // 
            this.alrilixLabelFinalDate.AssociatedControl = this.alrilixDateTimeEditFinalDate;
            resources.ApplyResources(this.alrilixLabelFinalDate, "alrilixLabelFinalDate");
            this.alrilixLabelFinalDate.Name = "alrilixLabelFinalDate";
            // 
            // alrilixDateTimeEditFinalDate
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditFinalDate.Appearance = appearance40;
            this.alrilixDateTimeEditFinalDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditFinalDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FinalDate", true));
            resources.ApplyResources(this.alrilixDateTimeEditFinalDate, "alrilixDateTimeEditFinalDate");
            this.alrilixDateTimeEditFinalDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditFinalDate.MasterBindingSource = null;
            this.alrilixDateTimeEditFinalDate.MasterDataMember = null;
            this.alrilixDateTimeEditFinalDate.Name = "alrilixDateTimeEditFinalDate";
            this.alrilixDateTimeEditFinalDate.NullText = null;
            // 
            // alrilixLabelStartDate
            // 
            this.alrilixLabelStartDate.AssociatedControl = this.alrilixDateTimeEditStartDate;
            resources.ApplyResources(this.alrilixLabelStartDate, "alrilixLabelStartDate");
            this.alrilixLabelStartDate.Name = "alrilixLabelStartDate";
            // 
            // alrilixDateTimeEditStartDate
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditStartDate.Appearance = appearance16;
            this.alrilixDateTimeEditStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "StartDate", true));
            resources.ApplyResources(this.alrilixDateTimeEditStartDate, "alrilixDateTimeEditStartDate");
            this.alrilixDateTimeEditStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditStartDate.MasterBindingSource = null;
            this.alrilixDateTimeEditStartDate.MasterDataMember = null;
            this.alrilixDateTimeEditStartDate.Name = "alrilixDateTimeEditStartDate";
            this.alrilixDateTimeEditStartDate.NullText = null;
            // 
            // alrilixLabelDescrizioneSituazioneContabile
            // 
            this.alrilixLabelDescrizioneSituazioneContabile.AssociatedControl = this.alrilixTextEditAccountSituationDescription;
            resources.ApplyResources(this.alrilixLabelDescrizioneSituazioneContabile, "alrilixLabelDescrizioneSituazioneContabile");
            this.alrilixLabelDescrizioneSituazioneContabile.Name = "alrilixLabelDescrizioneSituazioneContabile";
            // 
            // alrilixTextEditAccountSituationDescription
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationDescription.Appearance = appearance44;
            this.alrilixTextEditAccountSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountSituationDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountSituationDescription", true));
            resources.ApplyResources(this.alrilixTextEditAccountSituationDescription, "alrilixTextEditAccountSituationDescription");
            this.alrilixTextEditAccountSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationDescription.MasterBindingSource = null;
            this.alrilixTextEditAccountSituationDescription.MasterDataMember = null;
            this.alrilixTextEditAccountSituationDescription.Name = "alrilixTextEditAccountSituationDescription";
            this.alrilixTextEditAccountSituationDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditAccountSituationDescription.ZeroFilled = false;
            this.alrilixTextEditAccountSituationDescription.Enter += new System.EventHandler(this.alrilixTextEditAccountSituationDescription_Enter);
            // 
            // alrilixLabelAccountingPeriod
            // 
            resources.ApplyResources(this.alrilixLabelAccountingPeriod, "alrilixLabelAccountingPeriod");
            this.alrilixLabelAccountingPeriod.Name = "alrilixLabelAccountingPeriod";
            // 
            // alrilixLabelActivityCode
            // 
            this.alrilixLabelActivityCode.AssociatedControl = this.alrilixTextEditActivityCode;
            resources.ApplyResources(this.alrilixLabelActivityCode, "alrilixLabelActivityCode");
            this.alrilixLabelActivityCode.Name = "alrilixLabelActivityCode";
            // 
            // alrilixTextEditActivityCode
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityCode.Appearance = appearance19;
            this.alrilixTextEditActivityCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditActivityCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ActivityCode", true));
            resources.ApplyResources(this.alrilixTextEditActivityCode, "alrilixTextEditActivityCode");
            this.alrilixTextEditActivityCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditActivityCode.MasterBindingSource = null;
            this.alrilixTextEditActivityCode.MasterDataMember = null;
            this.alrilixTextEditActivityCode.Name = "alrilixTextEditActivityCode";
            this.alrilixTextEditActivityCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditActivityCode.ZeroFilled = false;
            // 
            // alrilixLabelLocationCode
            // 
            this.alrilixLabelLocationCode.AssociatedControl = this.alrilixTextEditLocationCode;
            resources.ApplyResources(this.alrilixLabelLocationCode, "alrilixLabelLocationCode");
            this.alrilixLabelLocationCode.Name = "alrilixLabelLocationCode";
            // 
            // alrilixTextEditLocationCode
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Appearance = appearance45;
            this.alrilixTextEditLocationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditLocationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationCode", true));
            resources.ApplyResources(this.alrilixTextEditLocationCode, "alrilixTextEditLocationCode");
            this.alrilixTextEditLocationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.MasterBindingSource = null;
            this.alrilixTextEditLocationCode.MasterDataMember = null;
            this.alrilixTextEditLocationCode.Name = "alrilixTextEditLocationCode";
            this.alrilixTextEditLocationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditLocationCode.ZeroFilled = false;
            // 
            // alrilixLabelBalanceSheetModelCode
            // 
            this.alrilixLabelBalanceSheetModelCode.AssociatedControl = this.alrilixTextEditBalanceSheetModelCode;
            resources.ApplyResources(this.alrilixLabelBalanceSheetModelCode, "alrilixLabelBalanceSheetModelCode");
            this.alrilixLabelBalanceSheetModelCode.Name = "alrilixLabelBalanceSheetModelCode";
            // 
            // alrilixTextEditBalanceSheetModelCode
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.Appearance = appearance46;
            this.alrilixTextEditBalanceSheetModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelCode", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetModelCode, "alrilixTextEditBalanceSheetModelCode");
            this.alrilixTextEditBalanceSheetModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModelCode.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModelCode.Name = "alrilixTextEditBalanceSheetModelCode";
            this.alrilixTextEditBalanceSheetModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditBalanceSheetModelCode.ZeroFilled = false;
            // 
            // alrilixLabelAccountSituationCode
            // 
            this.alrilixLabelAccountSituationCode.AssociatedControl = this.alrilixTextEditAccountSituationCode;
            resources.ApplyResources(this.alrilixLabelAccountSituationCode, "alrilixLabelAccountSituationCode");
            this.alrilixLabelAccountSituationCode.Name = "alrilixLabelAccountSituationCode";
            // 
            // alrilixTextEditAccountSituationCode
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCode.Appearance = appearance10;
            this.alrilixTextEditAccountSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountSituationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountSituationCode", true));
            resources.ApplyResources(this.alrilixTextEditAccountSituationCode, "alrilixTextEditAccountSituationCode");
            this.alrilixTextEditAccountSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCode.MasterBindingSource = null;
            this.alrilixTextEditAccountSituationCode.MasterDataMember = null;
            this.alrilixTextEditAccountSituationCode.Name = "alrilixTextEditAccountSituationCode";
            this.alrilixTextEditAccountSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditAccountSituationCode.ZeroFilled = false;
            // 
            // alrilixTextEditAccountingPeriodCompleteDescription
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountingPeriodCompleteDescription.Appearance = appearance36;
            this.alrilixTextEditAccountingPeriodCompleteDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountingPeriodCompleteDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountingPeriodCompleteDescription", true));
            resources.ApplyResources(this.alrilixTextEditAccountingPeriodCompleteDescription, "alrilixTextEditAccountingPeriodCompleteDescription");
            this.alrilixTextEditAccountingPeriodCompleteDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountingPeriodCompleteDescription.MasterBindingSource = null;
            this.alrilixTextEditAccountingPeriodCompleteDescription.MasterDataMember = null;
            this.alrilixTextEditAccountingPeriodCompleteDescription.Name = "alrilixTextEditAccountingPeriodCompleteDescription";
            this.alrilixTextEditAccountingPeriodCompleteDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditAccountingPeriodCompleteDescription.ZeroFilled = false;
            // 
            // alrilixTextEditAccountActivity_ActivityDescription
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountActivity_ActivityDescription.Appearance = appearance37;
            this.alrilixTextEditAccountActivity_ActivityDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountActivity_ActivityDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountActivity_ActivityDescription", true));
            resources.ApplyResources(this.alrilixTextEditAccountActivity_ActivityDescription, "alrilixTextEditAccountActivity_ActivityDescription");
            this.alrilixTextEditAccountActivity_ActivityDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountActivity_ActivityDescription.MasterBindingSource = null;
            this.alrilixTextEditAccountActivity_ActivityDescription.MasterDataMember = null;
            this.alrilixTextEditAccountActivity_ActivityDescription.Name = "alrilixTextEditAccountActivity_ActivityDescription";
            this.alrilixTextEditAccountActivity_ActivityDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditAccountActivity_ActivityDescription.ZeroFilled = false;
            // 
            // alrilixTextEditLocationMaster_LocationName
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationMaster_LocationName.Appearance = appearance38;
            this.alrilixTextEditLocationMaster_LocationName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditLocationMaster_LocationName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationMaster_LocationName", true));
            resources.ApplyResources(this.alrilixTextEditLocationMaster_LocationName, "alrilixTextEditLocationMaster_LocationName");
            this.alrilixTextEditLocationMaster_LocationName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationMaster_LocationName.MasterBindingSource = null;
            this.alrilixTextEditLocationMaster_LocationName.MasterDataMember = null;
            this.alrilixTextEditLocationMaster_LocationName.Name = "alrilixTextEditLocationMaster_LocationName";
            this.alrilixTextEditLocationMaster_LocationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditLocationMaster_LocationName.ZeroFilled = false;
            // 
            // alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Appearance = appearance32;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModel_BalanceSheetModelDescription", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription, "alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription");
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Name = "alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription";
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyMaster_CompanyName
            // 
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyMaster_CompanyName.Appearance = appearance47;
            this.alrilixTextEditCompanyMaster_CompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyMaster_CompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyMaster_CompanyName", true));
            resources.ApplyResources(this.alrilixTextEditCompanyMaster_CompanyName, "alrilixTextEditCompanyMaster_CompanyName");
            this.alrilixTextEditCompanyMaster_CompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyMaster_CompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyMaster_CompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyMaster_CompanyName.Name = "alrilixTextEditCompanyMaster_CompanyName";
            this.alrilixTextEditCompanyMaster_CompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditCompanyMaster_CompanyName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance50;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            resources.ApplyResources(this.alrilixTextEditCompanyCode, "alrilixTextEditCompanyCode");
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.NotApply;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyCode
            // 
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            resources.ApplyResources(this.alrilixLabelCompanyCode, "alrilixLabelCompanyCode");
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            // 
            // ugbTools
            // 
            this.ugbTools.Controls.Add(this.ultraButtonUpdateBalanceRows);
            this.ugbTools.Controls.Add(this.ultraButtonGeneraBilancioXBRL);
            this.ugbTools.Controls.Add(this.ultraButtonCreaIstanzaXBRL);
            this.ugbTools.Controls.Add(this.ultraButtonCreaIntestazione);
            this.ugbTools.Controls.Add(this.ultraButtonCalcolaSaldi);
            this.ugbTools.Controls.Add(this.ultraButtonCreateBalanceRows);
            resources.ApplyResources(this.ugbTools, "ugbTools");
            this.ugbTools.Name = "ugbTools";
            // 
            // ultraButtonUpdateBalanceRows
            // 
            resources.ApplyResources(this.ultraButtonUpdateBalanceRows, "ultraButtonUpdateBalanceRows");
            this.ultraButtonUpdateBalanceRows.Name = "ultraButtonUpdateBalanceRows";
            this.ultraButtonUpdateBalanceRows.Click += new System.EventHandler(this.ultraButtonAggiornaVociCEE_Click);
            // 
            // ultraButtonGeneraBilancioXBRL
            // 
            resources.ApplyResources(this.ultraButtonGeneraBilancioXBRL, "ultraButtonGeneraBilancioXBRL");
            this.ultraButtonGeneraBilancioXBRL.Name = "ultraButtonGeneraBilancioXBRL";
            this.ultraButtonGeneraBilancioXBRL.Click += new System.EventHandler(this.ultraButtonGeneraBilancioXBRL_Click);
            // 
            // ultraButtonCreaIstanzaXBRL
            // 
            resources.ApplyResources(this.ultraButtonCreaIstanzaXBRL, "ultraButtonCreaIstanzaXBRL");
            this.ultraButtonCreaIstanzaXBRL.Name = "ultraButtonCreaIstanzaXBRL";
            this.ultraButtonCreaIstanzaXBRL.Click += new System.EventHandler(this.ultraButtonCreaIstanzaXBRL_Click);
            // 
            // ultraButtonCreaIntestazione
            // 
            resources.ApplyResources(this.ultraButtonCreaIntestazione, "ultraButtonCreaIntestazione");
            this.ultraButtonCreaIntestazione.Name = "ultraButtonCreaIntestazione";
            this.ultraButtonCreaIntestazione.Click += new System.EventHandler(this.ultraButtonCreaIntestazione_Click);
            // 
            // ultraButtonCalcolaSaldi
            // 
            resources.ApplyResources(this.ultraButtonCalcolaSaldi, "ultraButtonCalcolaSaldi");
            this.ultraButtonCalcolaSaldi.Name = "ultraButtonCalcolaSaldi";
            this.ultraButtonCalcolaSaldi.Click += new System.EventHandler(this.ultraButtonCalcolaSaldi_Click);
            // 
            // ultraButtonCreateBalanceRows
            // 
            resources.ApplyResources(this.ultraButtonCreateBalanceRows, "ultraButtonCreateBalanceRows");
            this.ultraButtonCreateBalanceRows.Name = "ultraButtonCreateBalanceRows";
            this.ultraButtonCreateBalanceRows.Click += new System.EventHandler(this.ultraButtonRecuperaSaldi_Click);
            // 
            // ugbDetails
            // 
            this.ugbDetails.Controls.Add(this.ultraTabControlAccountSituation);
            resources.ApplyResources(this.ugbDetails, "ugbDetails");
            this.ugbDetails.Name = "ugbDetails";
            // 
            // ultraTabControlAccountSituation
            // 
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControlAccountSituation.Controls.Add(this.ultraTabPageControl6);
            resources.ApplyResources(this.ultraTabControlAccountSituation, "ultraTabControlAccountSituation");
            this.ultraTabControlAccountSituation.Name = "ultraTabControlAccountSituation";
            this.ultraTabControlAccountSituation.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.Key = "DatiGenerali";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            ultraTab2.Key = "VociBilancio";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.Key = "Intestazione";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.Key = "Aree";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            ultraTab5.Key = "Sede";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab6.Key = "Footnote";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            this.ultraTabControlAccountSituation.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // labelStatusBar
            // 
            resources.ApplyResources(this.labelStatusBar, "labelStatusBar");
            this.labelStatusBar.Name = "labelStatusBar";
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.AssociatedControl = this.alrilixTextEditCurrentText;
            resources.ApplyResources(this.alrilixLabel4, "alrilixLabel4");
            this.alrilixLabel4.Name = "alrilixLabel4";
            // 
            // AccountSituationCEEForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStatusBar);
            this.Name = "AccountSituationCEEForm";
            this.Load += new System.EventHandler(this.AccountSituationCEEForm_Load);
            this.Controls.SetChildIndex(this.documentStatusBar, 0);
            this.Controls.SetChildIndex(this.labelStatusBar, 0);
            this.Controls.SetChildIndex(this.BaseForm_Fill_Panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDatiXBRL)).EndInit();
            this.ultraGroupBoxDatiXBRL.ResumeLayout(false);
            this.ultraGroupBoxDatiXBRL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbXbrlData)).EndInit();
            this.ugbXbrlData.ResumeLayout(false);
            this.ugbXbrlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetCodeXBRLLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousXBRLAccountSituationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousXBRLAccountSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditXBRLAccountSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditXBRLAccountSituationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedSituation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousAccountSituationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTrueBasilea2Flag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDefinitiveHeadingFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTrueIncomeTaxReturnFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDefinitiveSituationFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNote)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERows)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEEHeading)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAreeContabiliExtracontabili)).EndInit();
            this.ultraGroupBoxAreeContabiliExtracontabili.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERowsMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridaccountSituationCEELocations)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFootnote)).EndInit();
            this.ultraGroupBoxFootnote.ResumeLayout(false);
            this.ultraGroupBoxFootnote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCurrentText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPreviousText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSituationCEERowsMasterFootnote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbMaster)).EndInit();
            this.ugbMaster.ResumeLayout(false);
            this.ugbMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditAccountingPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditActivityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountingPeriodCompleteDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountActivity_ActivityDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationMaster_LocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyMaster_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTools)).EndInit();
            this.ugbTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetails)).EndInit();
            this.ugbDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlAccountSituation)).EndInit();
            this.ultraTabControlAccountSituation.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
