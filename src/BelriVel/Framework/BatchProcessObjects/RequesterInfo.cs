/*
 * Serializable holder for a requester's presentation class name and a query code. It is built
 * either empty or from a string handed to the MarshalByValueXmlObject base constructor.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions; 
using BelriVel.Framework.Messages; 
using BelriVel.Framework.Serialization;
using BelriVel.Framework.Specializer;

namespace BelriVel.Framework.BatchProcessObjects
{
    /// <summary>
    /// RequesterInfo class. Obiekt zawierający informacje o obiekcie wywołującym żądanie
    /// </summary>
    [Serializable]
    public class RequesterInfo : MarshalByValueXmlObject
    {
        /// <summary>
        /// Both fields stay null until set, because neither constructor assigns them here.
        /// </summary>
        private String presentationClassName;
        private String queryCode;

        /// <summary>
        /// Konstruktor RequesterInfo.
        /// </summary>			
        public RequesterInfo()
        {
        }

        /// <summary>
        /// Konstruktor RequesterInfo.
        /// </summary>			
        /// <param name="soapString"></param>
        public RequesterInfo(string soapString) : base(soapString)
        {
        }

        /// <summary>
        /// Właściwość PresentationClassName. 
        /// </summary>
        public String PresentationClassName
        {
            set
            {
                this.presentationClassName = value;
            }
            get
            {
                return this.presentationClassName;
            }
        }

        /// <summary>
        /// Private, so the query code can be read or written only from inside this class.
        /// </summary>
        private String QueryCode
        {
            set
            {
                this.queryCode = value;
            }
            get
            {
                return this.queryCode;
            }
        }
    }
}
