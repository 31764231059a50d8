/*
 * Tracks a business object's lifecycle state and deserialization level, and answers whether new,
 * read, save, delete and modify are allowed. Action methods such as Modify and Save delegate to
 * the current BusinessState, passing this manager along. SetBusinessState raises
 * BusinessStateChanged with the old and new state. While the manager is suspended, the
 * state-changing methods other than ForceBusinessState return without effect. Suspend/Resume and
 * IsLoading nest through counters that start at Int32.MinValue, so only the outermost pair changes
 * the flag.
 */
using System;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.Framework.BusinessStatesManager
{
    [Serializable()]
    public class StateManager
    {
        private bool suspended;
        private bool isValid;
        private bool isLoading;
        private DeserializationLevel deserializationLevel;
        private BusinessState businessState;

        /// <summary>
        /// Starts as Created at FullExternals, not suspended, not valid and not loading.
        /// </summary>
        public StateManager()
        {
            this.deserializationLevel = DeserializationLevel.FullExternals;
            this.businessState = BusinessState.Created;
            return;
        }

        protected internal void SetDeserializationLevel(DeserializationLevel level)
        {
            if (this.suspended)
            {
                return;
            }
            this.deserializationLevel = level;
            return;
        }

        /// <summary>
        /// The old state is captured before it is overwritten so the event can report both; the
        /// event fires even when the new state equals the old one.
        /// </summary>
        protected internal void SetBusinessState(BusinessState state)
        {
            BusinessState currentState;
            if (this.suspended)
            {
                return;
            }
            currentState = this.businessState;
            this.businessState = state;
            this.OnBusinessStateChanged(currentState, this.businessState);
            return;
        }

        /// <summary>
        /// Bypasses suspension and raises no event.
        /// </summary>
        internal void ForceBusinessState(DeserializationLevel level, BusinessState state)
        {
            this.deserializationLevel = level;
            this.businessState = state;
            return;
        }

        protected internal void Modify()
        {
            if (this.suspended)
            {
                return;
            }
            this.businessState.Modify(this);
            return;
        }

        protected internal void Save()
        {
            if (this.suspended)
            {
                return;
            }
            this.businessState.Save(this);
            return;
        }

        protected internal void New()
        {
            if (this.suspended)
            {
                return;
            }
            this.businessState.New(this);
            return;
        }

        protected internal void Delete()
        {
            if (this.suspended)
            {
                return;
            }
            this.businessState.Delete(this);
            return;
        }

        protected internal void Read()
        {
            if (this.suspended)
            {
                return;
            }
            this.businessState.Read(this);
            return;
        }

        protected internal void ReadError()
        {
            if (this.suspended)
            {
                return;
            }
            // A read error moves the state through GotoError; HasError then compares against
            // BusinessState.Error.
            this.businessState.GotoError(this);
            return;
        }

        /// <summary>
        /// Int32.MinValue means not suspended and each Suspend adds one: Suspend twice gives
        /// MinValue+2; one Resume leaves MinValue+1, still suspended; the second Resume clears the
        /// flag and returns to MinValue.
        /// </summary>
        private int suspendCounter = Int32.MinValue;
        public bool Suspended
        {
            get { return suspended; }
        }

        /// <summary>
        /// Only the first, outermost Suspend sets the flag.
        /// </summary>
        public void Suspend()
        {
            if (suspendCounter == Int32.MinValue)
                suspended = true;

            suspendCounter++;
        }

        /// <summary>
        /// The flag is cleared only by the Resume that brings the counter back from MinValue+1,
        /// matching the first Suspend.
        /// </summary>
        public void Resume()
        {
            if (suspendCounter == Int32.MinValue + 1)
                suspended = false;

            suspendCounter--;
        }

        public DeserializationLevel CurrentDeserializationLevel
        {
            get
            {
                return this.deserializationLevel;
            }
        }

        public BusinessState CurrentBusinessState
        {
            get
            {
                return this.businessState;
            }
        }

        public bool HasError
        {
            get
            {
                return this.CurrentBusinessState == BusinessState.Error;
            }
        }

        public virtual bool IsValid
        {
            get
            {
                return this.isValid;
            }
            protected internal set
            {
                this.isValid = value;
            }
        }

        /// <summary>
        /// Same nesting as Suspend: each true adds one and sets the flag, each false subtracts one
        /// and clears the flag only back at MinValue, so true, true, false still reads as loading.
        /// </summary>
        private int isLoadingCounter = Int32.MinValue;
        public bool IsLoading
        {
            get
            {
                return this.isLoading;
            }
            set
            {
                if (value)
                {
                    this.isLoadingCounter++;
                    this.isLoading = true;
                }
                else
                {
                    this.isLoadingCounter--;
                    if (this.isLoadingCounter == Int32.MinValue)
                        this.isLoading = false;
                }
            }
        }

        public event BusinessStateChangedHandler BusinessStateChanged;
        /// <summary>
        /// Invoked only from SetBusinessState; virtual so a subclass can change how the change is
        /// reported.
        /// </summary>
        protected virtual void OnBusinessStateChanged(BusinessState oldState, BusinessState newState)
        {
            if (BusinessStateChanged != null)
                BusinessStateChanged(this, new BusinessStateChangedEventArgs(oldState, newState));
        }

        /// <summary>
        /// During loading, new and read are allowed whatever the state and level say, whereas save,
        /// delete and modify are refused.
        /// </summary>
        public bool CanNew
        {
            get
            {
                return this.IsLoading || (this.CurrentBusinessState.CanNew && this.CurrentDeserializationLevel.CanNew);
            }
        }

        public bool CanRead
        {
            get
            {
                return this.IsLoading || (this.CurrentBusinessState.CanRead && this.CurrentDeserializationLevel.CanRead);
            }
        }

        /// <summary>
        /// Save and modify also need IsValid, which starts false and changes only through its
        /// protected internal setter.
        /// </summary>
        public bool CanSave
        {
            get
            {
                return this.IsValid && !this.IsLoading && (this.CurrentBusinessState.CanSave && this.CurrentDeserializationLevel.CanSave);
            }
        }

        /// <summary>
        /// Unlike save and modify, delete does not look at IsValid.
        /// </summary>
        public bool CanDelete
        {
            get
            {
                return !this.IsLoading && (this.CurrentBusinessState.CanDelete && this.CurrentDeserializationLevel.CanDelete);
            }
        }

        public bool CanModify
        {
            get
            {
                return this.IsValid && !this.IsLoading && (this.CurrentBusinessState.CanModify && this.CurrentDeserializationLevel.CanModify);
            }
        }
    }
}
