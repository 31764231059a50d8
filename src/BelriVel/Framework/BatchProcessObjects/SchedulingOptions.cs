using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.Specializer;

namespace BelriVel.Framework.BatchProcessObjects
{
    /// <summary>
    /// SchedulingOptions class.
    /// </summary>
    [Serializable]
    public class SchedulingOptions : MarshalByValueXmlObject
    {
        private Guid schedulingIdentifier;
        private FrequencyOptions frequency;
        private DateTime startDateTime;
        private DateTime endDateTime;

        /// <summary>
        /// Właściwość SchedulingIdentifier. Identyfikator klasy 
        /// </summary>
        public Guid SchedulingIdentifier
        {
            get
            {
                return this.schedulingIdentifier;
            }
        }

        /// <summary>
        /// Opcje częstotliwości uruchomienia procesu
        /// </summary>
        public FrequencyOptions Frequency
        {
            get
            {
                return this.frequency;
            }
            set
            {
                this.frequency = value;
            }
        }

        /// <summary>
        /// Data/Czas rozpoczecia okresu, w którym uruchomienie bedzie mozliwe.
        /// </summary>
        public DateTime StartDateTime
        {
            get
            {
                return this.startDateTime;
            }
            set
            {
                this.startDateTime = value;
            }
        }

        /// <summary>
        /// Data/Czas graniczny końca okresu, w którym uruchomienie bedzie mozliwe. Jeżeli
        /// proces uruchomi się już po tej dacie/czasie, wynik procesu zostanie zignorowany.
        /// </summary>
        public DateTime  EndDateTime
        {
            get
            {
                return this.endDateTime;
            }
            set
            {   
                this.endDateTime = value;
            }
        }

        /// <summary>
        /// Konstruktor SchedulingOptions.
        /// </summary>			
        public SchedulingOptions()
        {
            this.schedulingIdentifier = Guid.NewGuid();
        }

        /// <summary>
        /// Konstruktor SchedulingOptions. Tworzy obiekt SchedulingOptions na podstawie przekazanego Soap.
        /// </summary>			
        /// <param name="soapString"></param>
        public SchedulingOptions(string soapString) : base(soapString)
        {
        }

        
    }

}
