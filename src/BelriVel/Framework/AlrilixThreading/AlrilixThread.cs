/*
 * Runs a delegate on a dedicated worker thread when asked, and lets the caller either wait for
 * each run or fire it without waiting. AlrilixThreadController owns one AlrilixThread, the
 * parameters object and a set of AlrilixThreadEvent events; its constructor starts the worker and
 * blocks until the worker signals that it is ready. DoCommand and DoAsyncCommand set the
 * command-start event, the worker runs ExecuteMethodToRun and sets the command-over event. Stop
 * sets the stop event and waits for that same command-over signal. Every event is manual-reset, so
 * each side resets an event after acting on it, and a pending asynchronous run is awaited before
 * the next command or stop.
 */
using System;
using System.Threading;
using System.Collections.Generic;

namespace BelriVel.Framework.AlrilixThreading
{
    public class AlrilixThread : IDisposable
    {
        private Thread th = null;
        AlrilixThreadController m_alrilixThreadController;

        public AlrilixThread(AlrilixThreadController alrilixThreadController)
        {
            m_alrilixThreadController = alrilixThreadController;
        }

        /// <summary>
        /// The worker loop signals start, then waits on the stop and command-start events until it
        /// sees stop. Each command, and the exit, ends by setting CmdOverEvt, which is the event
        /// the controller waits on.
        /// </summary>
        static void ThreadControllerFunction(object threadController)
        {
            AlrilixThreadController alrilixThreadController = (AlrilixThreadController)threadController;
            int waitIndex = -1;

            /* 
             * la thread controlla quale evento è stato segnalato ed esegue
             * il comando richiesto; l'esito della richiesta viene segnalato
             * attraverso il segnale SignalCommandOverEvent
             */

            // prima di tutto segnala che la Thread è pronta ad eseguire comndi
            alrilixThreadController.AlrilixThreadEvents.SignalStartEvent();
            while (waitIndex != AlrilixThreadEvent.StopEvtIdx)
            {
                // si mette in attesa di uno dei segnali ricevuti
                // aspetta su un solo evento alla volta, e ignora tutti gli altri.
                waitIndex = WaitHandle.WaitAny(alrilixThreadController.AlrilixThreadEvents.Events);

                // verifica quale evento è stato è stato ricevuto
                // ed esegue le logiche necessarie
                switch (waitIndex)
                {
                    case AlrilixThreadEvent.StopEvtIdx:
                        // Reset before leaving so the same events can serve a later Start, which
                        // creates a new thread.
                        alrilixThreadController.AlrilixThreadEvents.ResetEvent(AlrilixThreadEvent.StopEvtIdx);
                        waitIndex = AlrilixThreadEvent.StopEvtIdx;
                        break;
                    // The start event is reset before the delegate runs, so a signal that arrives
                    // during the run stays set and causes one more run instead of being lost.
                    case AlrilixThreadEvent.CmdStartEvtIdx:
                        // segnala che la domanda è stata ricevuta
                        alrilixThreadController.AlrilixThreadEvents.ResetEvent(AlrilixThreadEvent.CmdStartEvtIdx);

                        // here *** the call to operation logiche ***
                        alrilixThreadController.ThreadParameters.ExecuteMethodToRun();

                        // qui segnala il termine della procedura
                        alrilixThreadController.AlrilixThreadEvents.SignalCommandOverEvent();
                        waitIndex = -1;
                        break;
                    default:
                        throw new Exception("Unknow wait handle");
                }
            }
            // This final CmdOverEvt is what Stop waits for after it sets the stop event.
            alrilixThreadController.AlrilixThreadEvents.SignalCommandOverEvent();
        }
        /// <summary>
        /// Creates a new Thread on each call and passes the controller as the start argument. The
        /// controller calls this only when it is not running.
        /// </summary>
        public void Start()
        {
            ParameterizedThreadStart tPr = new ParameterizedThreadStart(ThreadControllerFunction);
            th = new Thread(tPr);
            th.Start(m_alrilixThreadController);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Constructing a controller starts the worker at once. IsRunning gates every command, so calls
    /// made after Stop and before another Start are ignored.
    /// </summary>
    public class AlrilixThreadController
    {
        AlrilixThreadEvent alrilixThreadEvents = new AlrilixThreadEvent();

        public AlrilixThreadController(AlrilixThreadParameters threadParameters)
        {
            // The thread wrapper is created and the parameters are stored before Start runs. The
            // worker reads the parameters only when a command arrives.
            m_alrilixThread = new AlrilixThread(this);
            this.threadParameters = threadParameters;

            Start();
        }

        private string m_name;
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        internal AlrilixThreadEvent AlrilixThreadEvents
        {
            get
            {
                return alrilixThreadEvents;
            }
        }

        private AlrilixThreadParameters threadParameters;
        public AlrilixThreadParameters ThreadParameters
        {
            get
            {
                return threadParameters;
            }
        }

        private bool m_isRunning;
        public bool IsRunning
        {
            get
            {
                return m_isRunning;
            }
            set
            {
                m_isRunning = value;
            }
        }

        private AlrilixThread m_alrilixThread;

        private bool m_asyncCommandPending;

        /// <summary>
        /// Called before each command and before Stop, so the command-over signal of an earlier
        /// asynchronous run is consumed and not mistaken for the new one.
        /// </summary>
        private void WaitAsyncCommandOver()
        {
            if (m_asyncCommandPending)
            {
                alrilixThreadEvents.WaitCommandOverEvent();
                alrilixThreadEvents.ResetCommandOverEvent();
                m_asyncCommandPending = false;
            }
        }

        public void Start()
        {
            // A second Start while running does nothing. After Stop it starts a fresh thread and
            // waits again for its start signal, which is why StartEvt is reset right after that
            // wait.
            if (m_alrilixThread != null && !IsRunning)
            {
                m_alrilixThread.Start();

                /* wait for thread start */
                alrilixThreadEvents.WaitStartEvent();

                /* risetta la startedEvent */
                alrilixThreadEvents.ResetStartEvent();

                IsRunning = true;
            }
        }

        /// <summary>
        /// Blocks the caller until the worker has run the delegate once.
        /// </summary>
        public void DoCommand()
        {
            if ((m_alrilixThread != null) && IsRunning)
            {
                WaitAsyncCommandOver();

                /* segnala l'evento */
                alrilixThreadEvents.SignalCommandStartEvent();

                /* aspetta che l'operazione finisca */
                alrilixThreadEvents.WaitCommandOverEvent();

                /* risetta la Evt di Commando effettuato */
                alrilixThreadEvents.ResetCommandOverEvent();
            }
        }

        /// <summary>
        /// Returns without waiting, and the flag makes the next DoCommand or Stop wait for this
        /// run. A second call before the worker resets the start event only sets an event that is
        /// already set, so it produces a single run.
        /// </summary>
        public void DoAsyncCommand()
        {
            if ((m_alrilixThread != null) && IsRunning)
            {
                /* segnala l'evento */
                alrilixThreadEvents.SignalCommandStartEvent();
                m_asyncCommandPending = true;
            }
        }

        /// <summary>
        /// Waits for any pending asynchronous run, then sends the stop signal and blocks until the
        /// worker has left its loop.
        /// </summary>
        public void Stop()
        {
            if ((m_alrilixThread != null) && IsRunning)
            {
                WaitAsyncCommandOver();

                /* segnala l'evento */
                alrilixThreadEvents.SignalStopEvent();
                /* aspetta che l'operazione finisca */
                alrilixThreadEvents.WaitCommandOverEvent();
                /* risetta la Evt di Comando effettuato */
                alrilixThreadEvents.ResetCommandOverEvent();

                IsRunning = false;
            }
        }
    }

    /// <summary>
    /// Looks controllers up by Name with a linear scan and Equals, so a controller whose Name is
    /// null makes the string indexer throw. With duplicate names the first match is used.
    /// </summary>
    public class AlrilixThreadControllerList : List<AlrilixThreadController>
    {
        public AlrilixThreadControllerList()
        {
        }

        public System.Collections.IEnumerable Names()
        {
            foreach (AlrilixThreadController alrilixThread in this)
                yield return alrilixThread.Name;
        }

        /// <summary>
        /// Removes only the first controller with that name and does nothing if none matches. The
        /// removed controller is not stopped.
        /// </summary>
        public void Remove(string name)
        {
            AlrilixThreadController controller = this[name];
            if (controller != null)
                Remove(controller);
        }

        public AlrilixThreadController this[string name]
        {
            get
            {
                foreach (AlrilixThreadController alrilixThread in this)
                {
                    if (alrilixThread.Name.Equals(name))
                        return alrilixThread;
                }
                return null;
            }
            // Replaces the first controller with that name; nothing is added when none matches.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Name.Equals(name))
                    {
                        this[i] = value;
                        break;
                    }
                }
            }
        }
    }

    /* 
     * definiamo gli eventi per comunicare con la Thread e per
     * segnalare alla Thread il Comando che deve essere Eseguito 
	*/
    internal class AlrilixThreadEvent
    {
        /// <summary>
        /// StartEvt and CmdOverEvt are kept out of the Events array because only the controller
        /// waits on them, while the worker waits on this array.
        /// </summary>
        public const int StopEvtIdx = 0;
        public const int CmdStartEvtIdx = 1;

        public System.Threading.ManualResetEvent StartEvt;
        public System.Threading.ManualResetEvent CmdOverEvt;

        private System.Threading.ManualResetEvent[] m_Events;
        public AlrilixThreadEvent()
        {
            m_Events = new System.Threading.ManualResetEvent[2];

            // the "fire command" Event
            m_Events[StopEvtIdx] = new System.Threading.ManualResetEvent(false);
            m_Events[CmdStartEvtIdx] = new System.Threading.ManualResetEvent(false);

            // the "Thread START" event
            StartEvt = new System.Threading.ManualResetEvent(false);

            // the "Command Over" event
            CmdOverEvt = new System.Threading.ManualResetEvent(false);
        }

        public System.Threading.ManualResetEvent[] Events
        {
            get { return m_Events; }
        }

        /***** AbendStart *****/

        internal void SignalStartEvent()
        {
            StartEvt.Set();
        }

        internal void ResetStartEvent()
        {
            StartEvt.Reset();
        }

        internal void WaitStartEvent()
        {
            StartEvt.WaitOne();
        }

        /***** AbendCommandOver *****/

        internal void SignalCommandOverEvent()
        {
            CmdOverEvt.Set();
        }

        internal void ResetCommandOverEvent()
        {
            CmdOverEvt.Reset();
        }

        internal void WaitCommandOverEvent()
        {
            CmdOverEvt.WaitOne();
        }

        /***** AbendStopThread *****/

        internal void SignalStopEvent()
        {
            m_Events[StopEvtIdx].Set();
        }

        /***** AbendCommandStart *****/

        internal void SignalCommandStartEvent()
        {
            m_Events[CmdStartEvtIdx].Set();
        }

        internal void ResetEvent(int i)
        {
            m_Events[i].Reset();
        }

        internal void WaitOneEvent(int i)
        {
            m_Events[i].WaitOne();
        }
    }

    /// <summary>
    /// A constructor without a delegate leaves MethodToRun null, and the derived ExecuteMethodToRun
    /// then does nothing.
    /// </summary>
    public abstract class AlrilixThreadParameters
    {
        protected Delegate MethodToRun;
        protected List<object> parameters;
        protected object returnValue;

        public abstract void ExecuteMethodToRun();

        protected AlrilixThreadParameters() { }

        public AlrilixThreadParameters(params object[] paramList)
        {
            parameters = new List<object>(paramList);
        }

        public AlrilixThreadParameters(System.Delegate methodToRun)
        {
            MethodToRun = methodToRun;
        }

        public AlrilixThreadParameters(System.Delegate methodToRun, params object[] paramList)
            : this(methodToRun)
        {
            parameters = new List<object>(paramList);
        }

        public List<object> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
    }

    public class AlrilixThreadParamParameterizedThreadStart : AlrilixThreadParameters
    {
        public AlrilixThreadParamParameterizedThreadStart(ParameterizedThreadStart methodToCall)
            : base(methodToCall) { }

        public AlrilixThreadParamParameterizedThreadStart(ParameterizedThreadStart methodToCall, params object[] paramList)
            : base(methodToCall, paramList)	{ }

        /// <summary>
        /// The whole parameter list is passed as the single object argument rather than spread out.
        /// With parameters a and b the delegate receives a List&lt;object&gt; holding a and b; with
        /// the one-argument constructor it receives null.
        /// </summary>
        public override void ExecuteMethodToRun()
        {
            if (MethodToRun != null)
                ((ParameterizedThreadStart)MethodToRun).Invoke(parameters);
        }
    }

    public class AlrilixThreadParamThreadStart : AlrilixThreadParameters
    {
        public AlrilixThreadParamThreadStart(ThreadStart methodToCall)
            : base(methodToCall) { }

        /// <summary>
        /// Any Parameters set on this object are ignored.
        /// </summary>
        public override void ExecuteMethodToRun()
        {
            if (MethodToRun != null)
                ((ThreadStart)MethodToRun).Invoke();
        }
    }
}
