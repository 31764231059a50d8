using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.Navigator
{
    /// <summary>
    /// Parametro della richiesta di apertura di una form (segnalibro di navigazione) sulla riga corrente.
    /// </summary>
    public class CreateNavigatorMarkParameter
    {
        public CreateNavigatorMarkParameter(CreateNavigatorMarkMode mode)
            : this(mode, string.Empty, -1)
        {
        }

        public CreateNavigatorMarkParameter(CreateNavigatorMarkMode mode, string columnKey, int uiIndex)
        {
            Mode = mode;
            ColumnKey = columnKey;
            UiIndex = uiIndex;
        }

        public CreateNavigatorMarkMode Mode { get; private set; }
        /// <summary>Colonna della griglia da cui si apre la form.</summary>
        public string ColumnKey { get; private set; }
        /// <summary>Indice della form scelta fra quelle del business della colonna (-1: form predefinita).</summary>
        public int UiIndex { get; private set; }
    }

    /// <summary>
    /// Segnalibro di navigazione: una form aperta (Target) che segue una riga del risultato.
    /// </summary>
    public class NavigatorMark
    {
        public NavigatorMark(string identity, object target, string columnKey, string detailAlias, int position, bool standAlone)
        {
            Identity = identity;
            Target = target;
            ColumnKey = columnKey;
            DetailAlias = detailAlias;
            Position = position;
            StandAlone = standAlone;
        }

        public string Identity { get; private set; }
        public object Target { get; private set; }
        public string ColumnKey { get; private set; }
        public string DetailAlias { get; private set; }
        public int Position { get; set; }
        /// <summary>Form aperta su un solo record: non segue la riga corrente.</summary>
        public bool StandAlone { get; set; }

        /// <summary>Identità di un segnalibro: percorso dell'elemento e form aperta.</summary>
        public static string CreateIdentity(string forms, string targetId)
        {
            return forms + "|" + targetId;
        }
    }

    /// <summary>
    /// Controller dei segnalibri di navigazione: apre le form (tramite UIInstancer) sulle righe di un risultato,
    /// le fa seguire la riga corrente e inoltra alla griglia le richieste di spostamento delle form.
    /// </summary>
    public abstract class NavigatorController
    {
        /// <summary>Colonna del risultato con la posizione assoluta della riga.</summary>
        public const string NavigatorAbsoluteIndex = "NavigatorAbsoluteIndex";

        private string businessName;
        private readonly UIInstancer uiInstancer;
        private readonly List<NavigatorMark> marks = new List<NavigatorMark>();
        private int position = -1;
        private string column = string.Empty;

        [MediatorSource("ResultAction")]
        public MediatorDelegate ResultAction;

        [MediatorSource("NavigatorRequestAction")]
        public MediatorDelegate NavigatorRequestAction;

        protected NavigatorController(string businessName, UIInstancer uiInstancer)
        {
            this.businessName = businessName;
            this.uiInstancer = uiInstancer;
        }

        public string BusinessName
        {
            get { return businessName; }
            protected set { businessName = value; }
        }

        /// <summary>Posizione assoluta della riga corrente (-1: nessuna).</summary>
        public int Position
        {
            get { return position; }
        }

        public bool IsValidPosition
        {
            get { return position >= 0; }
        }

        /// <summary>Colonna corrente della griglia.</summary>
        public string Column
        {
            get { return column; }
        }

        protected abstract object GetNavigatorMarkKey(string columnKey, string detailAlias, int position);
        protected abstract string GetUIClassName(CreateNavigatorMarkParameter parameter);
        protected abstract string GetIdentifier(string columnKey, string targetId);
        protected abstract string GetColumnKey(string columnKey, string targetId);

        protected virtual void ColumnChanged(NavigatorRequestedActionParam par)
        {
        }

        protected List<NavigatorMark> GetMarksAt(int position)
        {
            return marks.FindAll(delegate(NavigatorMark m) { return m.Position == position; });
        }

        /// <summary>Chiude tutte le form aperte dal controller.</summary>
        public virtual void Close()
        {
            DoResultAction(new RequestedActionEventArgs(NavigatorAction.DeleteNavigatorMark, null));
            marks.Clear();
        }

        [MediatorTarget("RequestedAction")]
        public void ReceiveRequestedAction(object sender, EventArgs eargs)
        {
            RequestedActionEventArgs args = eargs as RequestedActionEventArgs;
            if (args != null)
                RequestAction(sender, args.Action, args.Parameter);
        }

        protected virtual bool RequestAction(object sender, string action, object parameter)
        {
            switch (action)
            {
                case NavigatorAction.ChangeCurrent:
                    ChangeCurrent(parameter as NavigatorRequestedActionParam ?? new NavigatorRequestedActionParam());
                    return true;
                case NavigatorAction.CreateNavigatorMark:
                    CreateMark(parameter as CreateNavigatorMarkParameter);
                    return true;
                case NavigatorAction.DeleteNavigatorMark:
                    marks.RemoveAll(delegate(NavigatorMark m) { return m.Target == sender; });
                    uiInstancer.Dispose(sender);
                    return true;
                case NavigatorAction.First:
                case NavigatorAction.Last:
                case NavigatorAction.Next:
                case NavigatorAction.Previous:
                    NavigatorMark mark = marks.Find(delegate(NavigatorMark m) { return m.Target == sender; });
                    if (mark != null)
                        mark.StandAlone = false; // a New form moved along the result (Last, its record saved) follows the rows from then on, as Read's
                    DoNavigatorRequestAction(new RequestedActionEventArgs(action, mark != null ? mark.Position : position));
                    return true;
            }
            return false;
        }

        /// <summary>Sposta la form indicata sulla riga successiva (o precedente, se era l'ultima).</summary>
        protected void NextOrPrevious(object target)
        {
            NavigatorMark mark = marks.Find(delegate(NavigatorMark m) { return m.Target == target; });
            if (mark != null)
                DoNavigatorRequestAction(new RequestedActionEventArgs(NavigatorAction.Next, mark.Position));
        }

        protected void DoResultAction(RequestedActionEventArgs args)
        {
            if (ResultAction != null)
                ResultAction(this, args);
        }

        protected void DoNavigatorRequestAction(RequestedActionEventArgs args)
        {
            if (NavigatorRequestAction != null)
                NavigatorRequestAction(this, args);
        }

        private void ChangeCurrent(NavigatorRequestedActionParam par)
        {
            if (par.HaveColumnKey)
                column = par.ColumnKey;
            if (par.HavePosition)
            {
                position = par.Position;
                if (IsValidPosition)
                    foreach (NavigatorMark mark in marks)
                        if (!mark.StandAlone)
                        {
                            mark.Position = position;
                            ShowMark(mark);
                        }
            }
            ColumnChanged(par);
        }

        private void CreateMark(CreateNavigatorMarkParameter parameter)
        {
            if (parameter == null)
                return;
            string uiClassName = GetUIClassName(parameter);
            if (string.IsNullOrEmpty(uiClassName))
                return;
            string columnKey = GetColumnKey(string.IsNullOrEmpty(parameter.ColumnKey) ? column : parameter.ColumnKey, uiClassName);
            string identity = GetIdentifier(columnKey, uiClassName);

            if (parameter.Mode == CreateNavigatorMarkMode.New)
            {
                object ui = uiInstancer.Create(uiClassName);
                if (ui != null)
                    marks.Add(new NavigatorMark(identity, ui, columnKey, string.Empty, position, true));
                return;
            }
            if (!IsValidPosition)
                return;
            if (parameter.Mode == CreateNavigatorMarkMode.SingleRead)
            {
                object standAlone = uiInstancer.CreateStandAlone(uiClassName, GetNavigatorMarkKey(columnKey, string.Empty, position));
                marks.Add(new NavigatorMark(identity, standAlone, columnKey, string.Empty, position, true));
                return;
            }

            NavigatorMark mark = marks.Find(delegate(NavigatorMark m) { return !m.StandAlone && m.Identity == identity; });
            if (mark == null)
            {
                object target = uiInstancer.Create(uiClassName, new BaseBusinessKey());
                mark = new NavigatorMark(identity, target, columnKey, uiInstancer.GetDetailAlias(target), position, false);
                marks.Add(mark);
            }
            mark.Position = position;
            ShowMark(mark);
        }

        /// <summary>Porta la form del segnalibro sulla chiave della riga del segnalibro.</summary>
        private void ShowMark(NavigatorMark mark)
        {
            FormController form = mark.Target as FormController;
            if (form != null)
                form.ReceiveCurrentChanged(this, new CurrentChangedEventArgs(GetNavigatorMarkKey(mark.ColumnKey, mark.DetailAlias, mark.Position)));
        }
    }

    /// <summary>
    /// Dati della richiesta di eliminazione di una riga: business e chiave del record eliminato.
    /// </summary>
    public class DeleteDataInfo
    {
        public DeleteDataInfo(string businessName, BaseBusinessKey key)
        {
            BusinessName = businessName;
            Key = key;
        }

        public string BusinessName { get; private set; }
        public BaseBusinessKey Key { get; private set; }
    }
}
