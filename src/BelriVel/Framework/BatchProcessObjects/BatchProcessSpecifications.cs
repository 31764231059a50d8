using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Serialization;

namespace BelriVel.Framework.BatchProcessObjects
{
    /// <summary>
    /// Specifiche di un'esecuzione di un processo batch: informazioni di sistema del processo,
    /// modalità di esecuzione, pianificazione e opzioni di output.
    /// </summary>
    [Serializable]
    public class BatchProcessSpecifications : MarshalByValueXmlObject
    {
        private Guid executionIdentifier;
        private BatchProcessInfoSystem batchProcessInfo;
        private ExecutionOptions executionMode = new ExecutionOptions();
        private SchedulingOptions schedulingMode = new SchedulingOptions();
        private BaseOutputOptions outputOptions = new BaseOutputOptions();

        public BatchProcessSpecifications()
        {
        }

        public BatchProcessSpecifications(string soapString) : base(soapString)
        {
        }

        /// <summary>
        /// Identificatore dell'esecuzione corrente.
        /// </summary>
        public Guid ExecutionIdentifier
        {
            get { return this.executionIdentifier; }
        }

        public BatchProcessInfoSystem BatchProcessInfo
        {
            get { return this.batchProcessInfo; }
            set { this.batchProcessInfo = value; }
        }

        public ExecutionOptions ExecutionMode
        {
            get { return this.executionMode; }
            set { this.executionMode = value; }
        }

        public SchedulingOptions SchedulingMode
        {
            get { return this.schedulingMode; }
            set { this.schedulingMode = value; }
        }

        public BaseOutputOptions OutputOptions
        {
            get { return this.outputOptions; }
            set { this.outputOptions = value; }
        }

        /// <summary>
        /// Assegna un nuovo identificatore all'esecuzione che parte.
        /// </summary>
        public void NewExecutionIdentifier()
        {
            this.executionIdentifier = Guid.NewGuid();
        }

        /// <summary>
        /// Controlla che le specifiche siano complete.
        /// </summary>
        public virtual void Validate()
        {
            if (this.executionMode == null)
            {
                throw new ArgumentNullException("ExecutionMode");
            }
            if (this.outputOptions == null)
            {
                throw new ArgumentNullException("OutputOptions");
            }
        }
    }

    /// <summary>
    /// Modalità di esecuzione di un processo batch.
    /// </summary>
    [Serializable]
    public class ExecutionOptions : MarshalByValueXmlObject
    {
        private SynchronizationOptions synchronization = SynchronizationOptions.Synchronized;
        private PriorityOptions priority = PriorityOptions.Normal;

        public SynchronizationOptions Synchronization
        {
            get { return this.synchronization; }
            set { this.synchronization = value; }
        }

        public PriorityOptions Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }
    }

    /// <summary>
    /// Opzioni di output di un processo batch: gli output gestiti e il plug-in di report che li rende.
    /// </summary>
    [Serializable]
    public class BaseOutputOptions : MarshalByValueXmlObject
    {
        private BatchProcessOutputs managedProcessOutputs;
        private string reportPlugInClassName;

        public BatchProcessOutputs ManagedProcessOutputs
        {
            get { return this.managedProcessOutputs; }
            set { this.managedProcessOutputs = value; }
        }

        public string ReportPlugInClassName
        {
            get { return this.reportPlugInClassName; }
            set { this.reportPlugInClassName = value; }
        }
    }
}
