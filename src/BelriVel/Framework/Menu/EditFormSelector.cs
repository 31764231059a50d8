using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Dati della scelta dell'elemento (query di lookup o form di gestione) collegato a un campo, per livello di
    /// validità (Relevance: standard, applicazione, azienda, utente; generale o per form).
    /// ElementLinked contiene, per livello, i collegamenti scelti (copie dell'identificativo col valore scelto).
    /// </summary>
    public class EditFormSelectorData
    {
        /// <summary>Livelli di validità offerti: a00, a01, a10, a11 e gli stessi per la sola form (b..).</summary>
        public static readonly int[] Levels = { 0, 1, 2, 3, 10, 11, 12, 13 };

        public EditFormSelectorData(ILookUpSerializatorIdentifier identifier, IEntityView entity, List<LookUpSerializatorListElement> elements, List<ILookUpSerializatorValue> values, UserType userType)
        {
            Identifier = identifier;
            Entity = entity;
            Elements = elements;
            Values = values;
            UserType = userType;
            ElementLinked = new Dictionary<int, List<ILookUpSerializatorValue>>();
        }

        public ILookUpSerializatorIdentifier Identifier { get; private set; }
        public IEntityView Entity { get; private set; }
        public List<LookUpSerializatorListElement> Elements { get; private set; }
        public List<ILookUpSerializatorValue> Values { get; private set; }
        public UserType UserType { get; private set; }
        public Dictionary<int, List<ILookUpSerializatorValue>> ElementLinked { get; private set; }

        /// <summary>I livelli standard (0 e 10) sono modificabili solo dagli utenti di sistema.</summary>
        public bool CanEdit(int level)
        {
            return (level != 0 && level != 10) || UserType <= UserType.System;
        }

        /// <summary>Valore attuale del livello (null se non collegato).</summary>
        public object GetValue(int level)
        {
            foreach (ILookUpSerializatorValue value in Values)
                if (value.Relevance == level)
                    return value.Value;
            return null;
        }

        /// <summary>Registra il collegamento del livello al valore scelto.</summary>
        public void Link(int level, object value)
        {
            ILookUpSerializatorValue linked = (ILookUpSerializatorValue)Identifier.GetCopy(level);
            linked.Value = value;
            ElementLinked[level] = new List<ILookUpSerializatorValue> { linked };
        }
    }

    /// <summary>
    /// Finestra di scelta, livello per livello, dell'elemento collegato al campo.
    /// </summary>
    public class EditFormSelector : Form
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
        private readonly Dictionary<int, ComboBox> choices = new Dictionary<int, ComboBox>();
        private EditFormSelectorData data;

        public EditFormSelector()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(panel);
        }

        public EditFormSelectorData Data
        {
            get { return data; }
            set
            {
                data = value;
                Text = data.Identifier.BusinessName + " - " + data.Identifier.ElementAlias + "." + data.Identifier.FieldAlias;
                panel.Controls.Clear();
                choices.Clear();
                foreach (int level in EditFormSelectorData.Levels)
                {
                    ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300, DisplayMember = "Description", Enabled = data.CanEdit(level) };
                    combo.Items.Add(new LookUpSerializatorListElement(string.Empty, string.Empty));
                    object current = data.GetValue(level);
                    foreach (LookUpSerializatorListElement element in data.Elements)
                    {
                        combo.Items.Add(element);
                        if (current != null && element.Identity == current.ToString())
                            combo.SelectedItem = element;
                    }
                    if (combo.SelectedIndex < 0)
                        combo.SelectedIndex = 0;
                    combo.Tag = combo.SelectedItem;
                    panel.Controls.Add(new Label { Text = LevelName(level), AutoSize = true, Anchor = AnchorStyles.Left });
                    panel.Controls.Add(combo);
                    choices[level] = combo;
                }
                Button ok = new Button { Text = "OK" };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                ok.Click += ok_Click;
                AcceptButton = ok;
                CancelButton = cancel;
                panel.Controls.Add(ok);
                panel.Controls.Add(cancel);
            }
        }

        private static string LevelName(int level)
        {
            string scope = level >= 10 ? "Form: " : string.Empty;
            switch (level % 10)
            {
                case 0: return scope + "Standard";
                case 1: return scope + "Application";
                case 2: return scope + "Company";
                default: return scope + "User";
            }
        }

        /// <summary>Registra i soli livelli cambiati.</summary>
        private void ok_Click(object sender, System.EventArgs e)
        {
            foreach (KeyValuePair<int, ComboBox> choice in choices)
                if (choice.Value.SelectedItem != choice.Value.Tag)
                    data.Link(choice.Key, ((LookUpSerializatorListElement)choice.Value.SelectedItem).Identity);
            DialogResult = DialogResult.OK;
        }
    }
}
