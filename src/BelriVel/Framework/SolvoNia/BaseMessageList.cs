/*
 * Lists messages and adds queries that count, test for, or return the items of one subtype:
 * errors, warnings split by TreatAsError, informations and messages. Count methods walk the whole
 * list and Contains methods stop at the first match. The Get methods return deferred queries
 * evaluated when enumerated, so changing the list while enumerating one of them throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Linq;

namespace BelriVel.Framework.SolvoNia
{
    [Serializable]
    public class BaseMessageList : List<BaseMessage>
    {
        /// <summary>
        /// &amp;&amp; binds before ||, so an item counts when it is an Error, or a Warning with
        /// TreatAsError set.
        /// </summary>
        public int ErrorsOrWarningsTreatedAsErrorCount()
        {
            return this.Count(item => item is Error || item is Warning && ((Warning)item).TreatAsError);
        }
        public Boolean ContainsErrorsOrWarningsTreatedAsError()
        {
            // FirstOrDefault yields null when nothing matches. The != here goes through
            // BaseMessage's operator, which returns true for any non-null item.
            return this.FirstOrDefault(item => item is Error || item is Warning && ((Warning)item).TreatAsError) != null;
        }

        public int ErrorsCount()
        
{
            return this.Count(item => item is Error);
        }

        public Boolean ContainsErrors()
        {
            return this.FirstOrDefault(item => item is Error) != null;
        }

        public Boolean ContainsWarningsTreatedAsErrors()
        {
            return this.FirstOrDefault(item => item is Warning && ((Warning)item).TreatAsError) != null;
        }

        public int WarningsNoTreatedAsErrorsCount()
        
{
            return this.Count(item => item is Warning && !((Warning)item).TreatAsError);
        }

        public Boolean ContainsWarningsNoTreatedAsErrors()
        {
            return this.FirstOrDefault(item => item is Warning && !((Warning)item).TreatAsError) != null;
        }

        public int InformationsCount()
        {
            return this.Count(item => item is Information);
        }

        public Boolean ContainsInformations()
        {
            return this.FirstOrDefault(item => item is Information) != null;
        }

        public int MessagesCount()
        {
            return this.Count(item => item is Message);
        }

        public Boolean ContainsMessages()
        {
            return this.FirstOrDefault(item => item is Message) != null;
        }
        public IEnumerable<Warning> GetWarnings()
        {
            return this.OfType<Warning>();            
        }

        /// <summary>
        /// OfType drops null entries before the TreatAsError filter runs.
        /// </summary>
        public IEnumerable<Warning> GetWarningsNoTreatAsError()
        {
            return from item in this.OfType<Warning>() where !item.TreatAsError select item;
        }

        public IEnumerable<Warning> GetWarningsTreatAsError()
        {
            return from item in this.OfType<Warning>() where item.TreatAsError select item;
        }

        public IEnumerable<Message> GetMessages()
        {
            return this.OfType<Message>();
        }

        public IEnumerable<Information> GetInformations()
        {
            return this.OfType<Information>();
        }

        public IEnumerable<Error> GetErrors()
        {
            return this.OfType<Error>();
        }

        /// <summary>
        /// Writes one line per element's ToString, each ending with a newline; an empty list gives
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (BaseMessage message in this)
            {
                stringBuilder.AppendLine(message.ToString());
            }
            return stringBuilder.ToString();
        }
    }
}
