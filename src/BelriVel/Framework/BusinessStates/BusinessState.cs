/*
 * Models the lifecycle of a business object as a state machine in which each state is a singleton
 * subclass that decides where each operation leads. A transition method receives the StateManager
 * and does one of three things: it calls SetBusinessState with the next singleton, returns without
 * change, or throws AlrilixException with Errore3087. For every state, the Can properties are
 * false exactly where the matching transition throws, so callers can test before acting. Equality
 * is by Name, which lets deserialized copies of a state match the static singletons.
 */
using System;

using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessStatesManager;

namespace BelriVel.Framework.BusinessStates
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    /// <summary>
    /// Being serializable, a state can be deserialized as a new instance, which is why equality
    /// below compares Name rather than references.
    /// </summary>
    [System.Serializable()]
    public abstract class BusinessState : IEquatable<BusinessState>
    {
        // THESE ARE THE POSSIBLE STATES, BUT CONTEXT WITH DATA, DB AND TRANSACTION DEPENDENT.

        // NOT HAPPENED DB ACTIONS, JUST INSTANCED.
        public static readonly BusinessState Created = new BusinessStateCreated();

        // EXISTED INTO DB AND RECENTLY DELETE OPERATION HAPPENED.
        public static readonly BusinessState Deleted = new BusinessStateDeleted();

        // NEW RECORD INTO THE DB.
        public static readonly BusinessState Inserted = new BusinessStateInserted();

        // EXISTED INTO DB AND RECENTLY UPDATE OPERATION HAPPENED.
        public static readonly BusinessState Modified = new BusinessStateModified();

        // DON'T HAPPENED A DB OPERATION, BUT DATA FILLED.
        public static readonly BusinessState NewData = new BusinessStateNewData();

        // RECENTLY READED BY QUERY.
        public static readonly BusinessState Readed = new BusinessStateReaded();

        // WHILE A BUSINESS IN ERROR, MOST OPERATIONS ARE DENIED.
        public static readonly BusinessState Error = new BusinessStateError();

        // THE STATE TRANSITIONS.
        public abstract void New(StateManager stateManager);
        /// <summary>
        /// New leads to NewData and Read leads to Readed from every state, and GotoError leads to
        /// Error. Save leads to Readed from NewData, Inserted and Modified. Delete leads to Deleted
        /// from Inserted, Modified and Readed. Modify leads to Modified from Readed and to Inserted
        /// from NewData. Example: Created, New gives NewData, Modify gives Inserted, Save gives
        /// Readed, Modify gives Modified, Delete gives Deleted.
        /// </summary>
        public abstract void Read(StateManager stateManager);
        public abstract void GotoError(StateManager stateManager);
        public abstract void Save(StateManager stateManager);
        public abstract void Delete(StateManager stateManager);
        public abstract void Modify(StateManager stateManager);

        // THE CAN PROPERTIES.
        public abstract bool CanNew { get; }
        /// <summary>
        /// CanNew and CanRead are true in every state here; only CanSave, CanDelete and CanModify
        /// vary.
        /// </summary>
        public abstract bool CanRead { get; }
        public abstract bool CanSave { get; }
        public abstract bool CanDelete { get; }
        public abstract bool CanModify { get; }
        /// <summary>
        /// Name is the identity key: Equals and GetHashCode use it, so each subclass must return a
        /// distinct value.
        /// </summary>
        public abstract string Name { get; }

        // EQUALS.
        public bool Equals(BusinessState other)
        {
            if (other == null)
                return false;
            // The static singletons match here by reference, without a string comparison.
            if (object.ReferenceEquals(this, other))
                return true;

            // Relies on Name being non-null; every subclass here returns a literal.
            return this.Name.Equals(other.Name);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as BusinessState);
        }

        /// <summary>
        /// Hashing Name keeps the hash in line with Equals, so states equal by Name hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public static bool operator ==(BusinessState o1, BusinessState o2)
        {
            // Casting to object compares against null without re-entering this operator, which
            // would otherwise recurse; two nulls are equal.
            if ((object)o1 != null)
                return o1.Equals(o2);
            else
                return ((object)o2 == null);
        }

        public static bool operator !=(BusinessState o1, BusinessState o2)
        {
            // Uses the same null handling as ==, negated, so one null side makes the states
            // unequal.
            if ((object)o1 != null)
                return !o1.Equals(o2);
            else
                return !((object)o2 == null);
        }
    }

    // SUB CLASES OF THE STATE.
    [System.Serializable()]
    public class BusinessStateCreated : BusinessState
    {
        /// <summary>
        /// From Created, only New (to NewData), Read (to Readed) and GotoError are allowed; Save,
        /// Delete and Modify throw.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            // The thrown exception carries an operation name and this state's ToString.
            throw new AlrilixException(SystemErrors.Errore3087, "Save", this.ToString());
        }
        public override void Delete(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Delete", this.ToString());
        }
        public override void Modify(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Modify", this.ToString());
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return false; }
        }
        public override bool CanDelete
        {
            get { return false; }
        }
        public override bool CanModify
        {
            get { return false; }
        }
        public override string Name
        {
            get { return "BusinessStateCreated"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateDeleted : BusinessState
    {
        /// <summary>
        /// After a delete, the business can start again with New or be reread; Save, Delete and
        /// Modify throw.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Read", this.ToString());
        }
        public override void Delete(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Delete", this.ToString());
        }
        public override void Modify(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Delete", this.ToString());
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return false; }
        }
        public override bool CanDelete
        {
            get { return false; }
        }
        public override bool CanModify
        {
            get { return false; }
        }
        public override string Name
        {
            get { return "BusinessStateDeleted"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateInserted : BusinessState
    {
        /// <summary>
        /// From Inserted, both Save and Read lead to Readed, and Delete leads to Deleted.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void Delete(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Deleted);
        }

        /// <summary>
        /// Modify keeps the Inserted state, so further edits before saving leave the business
        /// marked as inserted.
        /// </summary>
        public override void Modify(StateManager stateManager)
        {
            return;
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
        public override bool CanModify
        {
            get { return true; }
        }
        public override string Name
        {
            get { return "BusinessStateInserted"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateModified : BusinessState
    {
        /// <summary>
        /// Modified moves exactly like Inserted: Save and Read lead to Readed, and Delete leads to
        /// Deleted.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void Delete(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Deleted);
        }

        /// <summary>
        /// Further edits keep the Modified state.
        /// </summary>
        public override void Modify(StateManager stateManager)
        {
            return;
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
        public override bool CanModify
        {
            get { return true; }
        }
        public override string Name
        {
            get { return "BusinessStateModified"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateNewData : BusinessState
    {
        /// <summary>
        /// New on NewData is a no-op, so calling New twice keeps the state.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            return;
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            // Save from NewData goes straight to Readed without passing through Inserted.
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void Delete(StateManager stateManager)
        {
            // Throws, matching CanDelete being false in this state.
            throw new AlrilixException(SystemErrors.Errore3087, "Delete", this.ToString());
        }
        public override void Modify(StateManager stateManager)
        {
            // Editing data on a NewData business moves it to Inserted, which Save then turns into
            // Readed.
            stateManager.SetBusinessState(BusinessState.Inserted);
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return false; }
        }
        public override bool CanModify
        {
            get { return true; }
        }
        public override string Name
        {
            get { return "BusinessStateNewData"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateReaded : BusinessState
    {
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            // Rereading keeps the Readed state.
            return;
        }
        public override void GotoError(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Error);
        }
        public override void Save(StateManager stateManager)
        {
            // Save on an unchanged, read business is a no-op and stays Readed.
            return;
        }
        public override void Delete(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Deleted);
        }
        public override void Modify(StateManager stateManager)
        {
            // The first edit after a read moves the business to Modified.
            stateManager.SetBusinessState(BusinessState.Modified);
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return true; }
        }
        public override bool CanDelete
        {
            get { return true; }
        }
        public override bool CanModify
        {
            get { return true; }
        }
        public override string Name
        {
            get { return "BusinessStateReaded"; }
        }
    }

    [System.Serializable()]
    public class BusinessStateError : BusinessState
    {
        /// <summary>
        /// Error is left only through New or Read; Save, Delete and Modify throw, and a repeated
        /// GotoError is a no-op.
        /// </summary>
        public override void New(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.NewData);
        }
        public override void Read(StateManager stateManager)
        {
            stateManager.SetBusinessState(BusinessState.Readed);
        }
        public override void GotoError(StateManager stateManager)
        {
            return;
        }
        public override void Save(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Save", this.ToString());
        }
        public override void Delete(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Delete", this.ToString());
        }
        public override void Modify(StateManager stateManager)
        {
            throw new AlrilixException(SystemErrors.Errore3087, "Modify", this.ToString());
        }
        public override bool CanNew
        {
            get { return true; }
        }
        public override bool CanRead
        {
            get { return true; }
        }
        public override bool CanSave
        {
            get { return false; }
        }
        public override bool CanDelete
        {
            get { return false; }
        }
        public override bool CanModify
        {
            get { return false; }
        }
        public override string Name
        {
            get { return "BusinessStateError"; }
        }
    }
}
