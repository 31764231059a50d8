/*
 * Identifiers for menu and toolbar commands with explicit values that run without gaps from 0 to
 * 21, so any int in that range casts to a defined member.
 */
namespace BelriVel.Framework.BasePresentations
{
    public enum ToolBoxItems : int
    {
        menuEdit = 0,
        menuEditAdd = 1,
        menuEditDelete = 2,
        menuEditInsert = 3,
        menuFile = 4,
        menuGenericClose = 5,
        menuGenericDelete = 6,
        menuGenericNew = 7,
        menuGenericSave = 8,
        menuGenericSaveAndNew = 9,
        menuFileUndo = 10,
        menuHelp = 11,
        menuHelpAbout = 12,
        menuHelpOnline = 13,
        menuView = 14,
        menuViewFirst = 15,
        menuViewLast = 16,
        menuViewNext = 17,
        menuViewNextGroup = 18,
        menuViewPrevious = 19,
        menuViewPreviousGroup = 20,
        menuGenericReturn = 21
    }     
}
