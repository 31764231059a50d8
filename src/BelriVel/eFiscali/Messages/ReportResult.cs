/*
 * Collects the exceptions, warnings and logs produced by an elaboration into one ordered list of
 * report elements, while also keeping each raw item in a list of its own kind. Each Add overload
 * wraps the item in a matching element and appends it; AddHeader instead puts its log at the
 * front. The counts and the ThereAre checks are recomputed on every read by walking the element
 * list. Clear empties all four lists together.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Exceptions;


namespace BelriVel.eFiscali.Messages
{
    [Serializable()]
    public class ReportResultManager
    {
        #region internal vars
        /// <summary>
        /// The typed lists keep the raw items by kind, while elements keeps every item wrapped and
        /// in report order; the count properties read only elements.
        /// </summary>
        List<Exception> excList = null;
        ApplicationExceptionList alrilixExcList = null;
        ApplicationWarningMessageLogList warnMessLogList = null;
        List<ReportResultElement> elements = null;
        #endregion



        public ReportResultManager()
        {
            excList = new List<Exception>();
            alrilixExcList = new ApplicationExceptionList();
            warnMessLogList = new ApplicationWarningMessageLogList();
            elements = new List<ReportResultElement>();
        }

        #region properties

        /// <summary>
        /// Walks elements on each read and counts both Exception and AlrilixException entries, so
        /// one Add(Exception) plus one Add(AlrilixException) gives 2.
        /// </summary>
        public int ExceptionCount
        {
            get
            {
                int errors = 0;
                foreach (ReportResultElement e in elements)
                {
                    switch (e.Type)
                    {
                        case ReportResultElementType.Exception:
                        case ReportResultElementType.AlrilixException:
                            errors++;
                            break;
                    }
                }
                return errors;
            }
        }

        /// <summary>
        /// Counts only entries typed Warning; Log, Advice and any other type are left out, so a
        /// result holding only logs reports 0.
        /// </summary>
        public int WarningsCount
        {
            get
            {
                int warnings = 0;
                foreach (ReportResultElement e in elements)
                {
                    switch (e.Type)
                    {
                        case ReportResultElementType.Warning:
                            warnings++;
                            break;
                    }
                }
                return warnings;
            }
        }

        public int Count
        {
            get { return elements.Count; }
        }
        #endregion

        #region Collection Methods
        /// <summary>
        /// Every non-null item becomes a warning element, logs included, with no Log or Messaging
        /// dispatch. In the typed list the new items are inserted from index WarningAsErrorsCount
        /// onward and keep their order: with a count of 2, items A and B land at positions 2 and 3.
        /// In elements they are appended at the end.
        /// </summary>
        public void AddWarningsWithNoCheckExistence(WarningMessageLogList warnMessLogList)
        {
            int i = this.warnMessLogList.WarningAsErrorsCount;
            foreach (Warning warn in warnMessLogList)
            {

                if (warn != null)
                {
                    this.warnMessLogList.Insert(i, warn);
                    ReportResultWarningElement rowResultExceptionElement = new ReportResultWarningElement(warn);
                    elements.Add(rowResultExceptionElement);
                    i++;
                }
            }
        }

        /// <summary>
        /// Added exception Message Log to List elements
        /// </summary>
        /// <param name="warnMessLogList">List of exceptions, warnings and messages</param>
        public void Add(WarningMessageLogList warnMessLogList)
        {
            foreach (Warning warn in warnMessLogList)
            {
                // Log is tested before Messaging, and the casts pick the Add(Log) and Add(Warning)
                // overloads. Null items match no branch and are skipped.
                if (warn is Log)
                    Add((Log)warn);
                else if (warn is Messaging)
                    Add((Warning)(Messaging)warn);
                else if (warn != null)
                    Add(warn);
            }
        }

        /// <summary>
        /// Added warning to List elements
        /// </summary>
        /// <param name="warning">Warning</param>
        public void Add(Warning warning)
        {
            warnMessLogList.Add(warning);
            ReportResultWarningElement rowResultExceptionElement = new ReportResultWarningElement(warning);
            elements.Add(rowResultExceptionElement);
        }

        /// <summary>
        /// Added alrilixException to List elements
        /// </summary>
        /// <param name="alrilixException">AlrilixEsception</param>
        public void Add(AlrilixException alrilixException)
        {
            alrilixExcList.Add(alrilixException);
            ReportResultAlrilixExceptionElement rowResultAlrilixExceptionElement = new ReportResultAlrilixExceptionElement(alrilixException);
            elements.Add(rowResultAlrilixExceptionElement);
        }

        /// <summary>
        /// Added exception to List elements
        /// </summary>
        /// <param name="exception">Exception</param>
        public void Add(Exception exception)
        {
            excList.Add(exception);
            ReportResultExceptionElement rowResultExceptionElement = new ReportResultExceptionElement(exception);
            elements.Add(rowResultExceptionElement);
        }

        /// <summary>
        /// Added log to List elements
        /// </summary>
        /// <param name="log">Log</param>
        public void Add(Log log)
        {
            warnMessLogList.Add(log);
            ReportResultLogElement reportResultLogElement = new ReportResultLogElement(log);
            elements.Add(reportResultLogElement);

        }

        /// <summary>
        /// Added log to List elements
        /// </summary>
        /// <param name="log">Log</param>
        public void AddHeader(Log log)
        {
            warnMessLogList.Add(log);
            ReportResultLogElement reportResultLogElement = new ReportResultLogElement(log);
            // The header goes first in elements but last in the typed list; after two calls, the
            // later header ends up in front of the earlier one.
            this.elements.Insert(0, reportResultLogElement);

        }
        /// <summary>
        /// A public GetEnumerator lets foreach walk the report even though the class does not
        /// implement IEnumerable. It yields lazily from elements, so adding items while iterating
        /// makes the List enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerator<ReportResultElement> GetEnumerator()
        {
            foreach (ReportResultElement element in elements)
            {
                yield return element;
            }
        }

        /// <summary>
        /// Clear lists
        /// </summary>
        public void Clear()
        {
            // All four lists are emptied together so that the counts and the typed lists stay in
            // step.
            elements.Clear();
            excList.Clear();
            alrilixExcList.Clear();
            warnMessLogList.Clear();
        }
        #endregion

        #region checkValidity
        /// <summary>
        /// Check if the list elements object is empty
        /// </summary>
        public bool IsEmpty
        {
            get { return (elements.Count == 0); }
        }

        public bool ThereAreErrorsOrWarnings
        {
            // A result holding only logs is not empty, yet this returns false.
            get { return this.ThereAreErrors || this.ThereAreWarnings; }
        }

        /// <summary>
        /// Check if the list elements object has exception type
        /// </summary>
        public bool ThereAreErrors
        {
            get { return this.ExceptionCount > 0; }
        }

        /// <summary>
        /// Check if the list elements object has warning type
        /// </summary>
        public bool ThereAreWarnings
        {
            get { return this.WarningsCount > 0; }
        }
        #endregion
    }
}
