/*
 * Collects records into one or more output files and starts a new file whenever the current one
 * reaches MaxBodyRows rows. Rows go into the current TelematicFile. A split registers that file in
 * a dictionary under a numbered name derived from OutputFile, then starts a fresh file. Virtual
 * hooks (OnEndSupply, OnEndFile, OnSplittedFile, OnTerminate) run at each boundary for subclasses.
 * Registered files are written by Terminate or TerminateC3, one after another.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    public class TelematicFileManager
    {
        #region Constructors

        public TelematicFileManager()
        {
            outputFiles = new List<String>();
            telematicFile = new TelematicFile();
            telematicFiles = new Dictionary<string, TelematicFile>();
        }

        #endregion Constructors

        #region Properties

        public Dictionary<string, TelematicFile> TelematicFiles
        {
            get { return telematicFiles; }
        }

        #endregion Properties

        #region Interfaces

        public string OutputFile
        {
            get { return outputFile; }
            // This also renames the current file, but AddFile later overwrites that name with a
            // numbered one built from this path.
            set
            {
                outputFile = value;
                telematicFile.File = outputFile;
            }
        }

        public void AddBody(TelematicFileFields telematicFileFields)
        {
            // The limit is checked before adding. With MaxBodyRows left at 0 the test is true on
            // every call, so each row starts a new file, and the first call registers the empty
            // initial file.
            if (telematicFile.Count >= MaxBodyRows)
            {
                EndSupply();

                SplitFile();
            }

            telematicFile.Add(telematicFileFields);
        }

        /// <summary>
        /// Skips the row limit, so rows added here never cause a split, though they go through the
        /// same Add that AddBody uses.
        /// </summary>
        public void AddBodyHeadOrTail(TelematicFileFields telematicFileFields)
        {
            telematicFile.Add(telematicFileFields);
        }

        /// <summary>
        /// Replaces the current file without registering it, so this manager never writes its rows;
        /// a caller can still keep that file through GetTelematicFile before this call.
        /// </summary>
        public void SplitFileOnlyOneFile()
        { telematicFile = new TelematicFile(); }

        public void EndSupply()
        {
            OnEndSupply();
        }

        public void SplitFile()
        {
            // OnEndFile runs while the finished file is still current, and OnSplittedFile runs
            // after the fresh one is in place, so each hook works on the matching file.
            OnEndFile();

            AddFile();

            telematicFile = new TelematicFile();

            OnSplittedFile();
        }

        public Int32 GetRowNumber()
        {
            Int32 rowNumber = telematicFile.Count;

            return rowNumber;
        }

        public TelematicFile GetTelematicFile()
        {
            return telematicFile;
        }

        // Termina la gestione delle forniture
        public void Terminate()
        {
            // The last file is registered only if it holds rows, so no empty numbered file is
            // added at the end.
            if (telematicFile.Count > 0)
            {
                OnEndFile();

                AddFile();
            }

            // OnTerminate runs after the final registration and before anything is written.
            OnTerminate();

            WriteAll();
        }

        // Termina la gestione delle forniture
        public void TerminateC3()
        {
            // Unlike Terminate, the current file is not registered here, so only files already
            // added through SplitFile or AddFile are written.
            OnTerminate();

            WriteAllC3();
        }

        public void AddFile()
        {
            // The name depends on how many files are already registered, so calling AddFile twice
            // for one object registers it under two keys. A repeated name would make
            // Dictionary.Add throw ArgumentException.
            telematicFile.File = GetFile();

            telematicFiles.Add(telematicFile.File, telematicFile);
        }

        #endregion Interfaces

        #region Event Handlers

        protected virtual void OnSplittedFile() { }

        protected virtual void OnEndFile() { }

        protected virtual void OnEndSupply() { }

        protected virtual void OnTerminate()
        { }

        #endregion Event Handlers

        public void AddHead(TelematicFileFields telematicFileFields)
        { telematicFile.Heads.Add(telematicFileFields); }

        public void AddTail(TelematicFileFields telematicFileFields)
        { telematicFile.Tails.Add(telematicFileFields); }

        #region Private Methods

        private String GetFile()
        {
            string fileName = System.IO.Path.GetFileName(outputFile);
            string extension = System.IO.Path.GetExtension(fileName);
            fileName = System.IO.Path.GetFileNameWithoutExtension(fileName);
            // For example, OutputFile C:\out\F24.txt with two files already registered gives
            // C:\out\F24003.txt.
            fileName += (telematicFiles.Count + 1).ToString("D3") + extension; // Indica il numero di file +1 col formato 001

            string fileOut = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(outputFile), fileName);

            return (fileOut);
        }

        #endregion Private Methods

        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        public Int32 MaxBodyRows
        {
            get { return maxBodyRows; }
            set { maxBodyRows = value; }
        }

        private void WriteAll()
        {
            foreach (TelematicFile telematicFile in telematicFiles.Values)
            {
                telematicFile.WriteAll();
            }
        }

        private void WriteAllC3()
        {
            Int32 suffix = 0;
            string newSuffix = null;
            string oldSuffix = null;
            string file = null;

            foreach (TelematicFile telematicFile in telematicFiles.Values)
            {
				// With more than one file, each file is renamed for the write so that its last
				// four characters become _001, _002 and so on, in enumeration order. Replace
				// changes every occurrence of those four characters in the path, not only the
				// ending.
				if (telematicFiles.Count > 1)
				{
					// Keys are distinct names, so this is true for each file in turn and every
					// file is written once.
					if (String.IsNullOrEmpty(file) || file != telematicFile.File)
					{
						file = telematicFile.File;

						suffix = suffix + 1;

						newSuffix = "_" + suffix.ToString("D3");
                        oldSuffix = telematicFile.File.Substring(telematicFile.File.Length - 4, 4);

                        if (newSuffix != oldSuffix)
                        {
                            telematicFile.File = telematicFile.File.Replace(oldSuffix, newSuffix);
                        }

						telematicFile.WriteAll();
					}
				}
                // A single file is written under its registered name, and with no files nothing is
                // written.
                if (telematicFiles.Count == 1)
                {
                    telematicFile.WriteAll();
                }

                // Restores the registered name after writing, so File again matches its dictionary
                // key. For example, a file keyed ...X_003 that comes first is written as ...X_001
                // and then set back to ...X_003.
                if (!String.IsNullOrEmpty(file))
                {
                    if (newSuffix != oldSuffix)
                    {
                        telematicFile.File = file;
                    }
                }
            }
        }

        #region Fields

        private int maxBodyRows;
        private string outputFile;
        private List<String> outputFiles;
        private TelematicFile telematicFile;
        private Dictionary<string, TelematicFile> telematicFiles;

        #endregion Fields
    }
}
