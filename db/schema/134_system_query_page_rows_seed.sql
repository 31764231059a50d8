-- The rows read at a time by the process forms that page their leaf's query (035 ManageVATRowsForm, ManageVATInvoiceRowsForm, ModifyRelatedVATDataForm:
-- "QueryPaginatedNumRow", their next page by "Leggi ulteriori righe"); without it they read pages of no rows and listed nothing.
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('QueryPaginatedNumRow', '100', 'Righe lette per pagina dalle elaborazioni su query');
