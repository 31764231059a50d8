/*
 * Declares the verbosity levels, the kinds of log entry, and a file-log contract whose calls each
 * take an ID naming the log they act on; Open reports success as a bool.
 */
using System;

namespace BelriVel.eFiscali.ObjectsLibrary.Diagnostics
{
    public enum LogLevel
    {
        #region Values

        None = 0,
        Errors = 1,
        Warnings = 2,
        Informations = 3,
        /// <summary>
        /// Combined levels are separate ordinal values, not bit flags: ErrorsAndWarnings is 4,
        /// while Errors | Warnings would give 3, which is Informations.
        /// </summary>
        ErrorsAndWarnings = 4,
        WarningsAndInformations = 5,
        ErrorsWarningsInformations = 6,
        DeepLevel = 7

        #endregion Values
    }

    public enum LogType
    {
        #region Values

        Warning = 0,
        Error = 1,
        Information = 2,
        DeepLevelInformation = 3,
        Raw = 4

        #endregion Values
    }

    public interface IFileLog
    {
        #region Interfaces

        bool Open(String ID);

        void Add(String ID, LogType logType, String logMessage);

        void AddNewLine(String ID, LogType logType);

        void Close(String ID);

        String GetFileName(String ID);

        #endregion Interfaces
    }
}
