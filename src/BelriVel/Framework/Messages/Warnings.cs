namespace BelriVel.Framework.Messages
{
	public enum Warnings
	{
		Unknown = 0,

		SaveCurrentChangesRequest = 20000,															// Request about storing current changes.
		RestoreOriginalData = 23000,	// Owner will call restore original data activity
		ConcurrencyExceptionRestoreOriginalDataRequest = 23001,											// Request if restore original data is needed after concurrency
		DeleteSingleRowPrompt = 20001,																// Delete current record prompt.
		DeleteMultipleRowsPrompt = 20002,															// Delete multiple rows prompt.
		DeleteSingleRowMessageTitle = 20003,														// Delete single row message title.
		DeleteRowsMessageTitle = 20004,																// Delete rows message title.
		DeleteCurrentRecordRequest = 20005,															// Delete the current row
		CloseRequest	= 20006,																	// Request about closing the current activity.
		DeleteMenuRequest = 20007,																	// Request about deleting menu.
		DeleteNodeRequest = 20008,																	// Request about deleting selected node.
		DeleteTabRequest = 20009,																	// Request about deleting menu.
		DeleteElementRequest = 20010,																// Request about deleting element.
		DeletePreferredRequest = 20011,																// Request about deleting bookmark.
		DeletePreferredLeafRequest = 20012,															// Request about deleting bookmark.

		QueryRowsNumber = 20030,																	// Informations message about query rows numbers.
		DescriptionDuplicated = 20031,																// Warning per segnalare la duplicazione delle frasi creare il componente di IML
		UserInterfaceNotAssociated = 20032,															// Warning per segnalare che l'interfaccia utente associata all'activity non è stata trovata
		ConfirmCancelChangedMessage = 20013,														// Request about discarding current changes.
		ChangeCompany = 20014,																		// Request about changing company (the open forms are closed).

		// names of the same warnings in the callers of other versions
		se20000 = SaveCurrentChangesRequest,
		W20000 = SaveCurrentChangesRequest,
		ConfirmSaveChangedMessage = SaveCurrentChangesRequest,
		NeedSaveWarning = SaveCurrentChangesRequest,
		se23001 = ConcurrencyExceptionRestoreOriginalDataRequest,
		ConfirmDelete = DeleteCurrentRecordRequest,
		DoYouReallyWantCloseProgram = CloseRequest,
		RemoveMenu = DeleteMenuRequest,
		RemoveNode = DeleteNodeRequest,
		RemoveTab = DeleteTabRequest,
		RemoveLeaf = DeleteElementRequest,
		RemovePreferred = DeletePreferredRequest,
		RemoveLeafPreferred = DeletePreferredLeafRequest,
		ResultCountWarning = QueryRowsNumber,
		DuplicatedViewName = DescriptionDuplicated,
		SaveDescriptionError = DescriptionDuplicated,
		se20032 = UserInterfaceNotAssociated,
		DefaultFormNotDefined = UserInterfaceNotAssociated,

	}
}
