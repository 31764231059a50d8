-- A company saved in Aziende (020 CompanyMasterBS.SaveInternal) is registered in FW_Companies by 033 FwCompanyDAO.Create
-- with its Code and Description only: its data are in the system's database (070), which is DataBaseName's default.
ALTER TABLE FW_Companies MODIFY DataBaseName VARCHAR2(255) DEFAULT (DATABASE()) NOT NULL;
