using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    /// <summary>
    /// Editor della colonna di modifica delle righe: pulsanti aggiungi, elimina, sposta su, sposta giù.
    /// </summary>
    [ToolboxItem(false)]
    public class EditRowBox : UltraTextEditor
    {
        private readonly EditorButton buttonAdd;

        public event EditEventDelegate EditEvent;

        public EditRowBox()
        {
            ReadOnly = true;
            buttonAdd = AddButton(EditEventType.Add, "+");
            AddButton(EditEventType.Del, "-");
            AddButton(EditEventType.MoveUp, "\u25B2");
            AddButton(EditEventType.MoveDown, "\u25BC");
        }

        public bool ButtonAddVisible
        {
            get { return buttonAdd.Visible; }
            set { buttonAdd.Visible = value; }
        }

        private EditorButton AddButton(EditEventType type, string text)
        {
            EditorButton button = new EditorButton(type.ToString());
            button.Text = text;
            button.Click += new EditorButtonEventHandler(button_Click);
            ButtonsRight.Add(button);
            return button;
        }

        private void button_Click(object sender, EditorButtonEventArgs e)
        {
            if (EditEvent != null)
                EditEvent((EditEventType)Enum.Parse(typeof(EditEventType), e.Button.Key));
        }
    }

    /// <summary>
    /// Editor del numero di parentesi: il valore si mostra come il carattere ripetuto, i pulsanti lo cambiano.
    /// </summary>
    [ToolboxItem(false)]
    public class NumericSelector : UltraTextEditor
    {
        private char caracter = '(';
        private int count;

        public NumericSelector()
        {
            ReadOnly = true;
            EditorButton more = new EditorButton("More");
            more.Text = "+";
            more.Click += delegate(object sender, EditorButtonEventArgs e) { Value = count + 1; };
            ButtonsRight.Add(more);
            EditorButton less = new EditorButton("Less");
            less.Text = "-";
            less.Click += delegate(object sender, EditorButtonEventArgs e) { if (count > 0) Value = count - 1; };
            ButtonsRight.Add(less);
        }

        public char Caracter
        {
            get { return caracter; }
            set { caracter = value; Text = new string(caracter, count); }
        }

        [Bindable(true)]
        public new int Value
        {
            get { return count; }
            set
            {
                if (count == value)
                    return;
                count = value;
                Text = new string(caracter, count); // cambia anche il ValueChanged del testo
            }
        }
    }

    /// <summary>
    /// Editor dell'elemento di sinistra della clausola: un campo del business trascinato o scelto.
    /// </summary>
    [ToolboxItem(false)]
    public class LeftClauseBoxEditor : ClauseBox
    {
        /// <summary>Vero se non è stato scelto alcun campo.</summary>
        public bool IsUnchecked
        {
            get { return Value == null; }
        }
    }
}
