// Stand-in for Infragistics NetAdvantage UltraMaskedEdit: a MaskedTextBox taking Infragistics input masks.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskedEditTabNavigation { NextSection, NextControl }
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Currency, Date, Time, DateTime }
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }

    public class MaskValidationErrorEventArgs : CancelEventArgs
    {
        public MaskValidationErrorEventArgs(string text) { Text = text; }
        public string Text { get; private set; }
        public bool RetainFocus { get; set; }
    }

    public class InvalidCharEventArgs : EventArgs
    {
        public InvalidCharEventArgs(char character, int position) { Char = character; Position = position; }
        public char Char { get; private set; }
        public int Position { get; private set; }
    }

    public class UltraMaskedEdit : MaskedTextBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        public delegate void InvalidCharEventHandler(object sender, InvalidCharEventArgs e);

        private string inputMask;
        private MaskMode dataMode = MaskMode.IncludeLiterals;

        public UltraMaskedEdit()
        {
            Appearance = new Appearance();
            DataMode = MaskMode.IncludeLiterals;
            MaskInputRejected += RaiseInvalidChar;
        }

        public AppearanceBase Appearance { get; set; }
        public EditAsType EditAs { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public MaskMode DisplayMode { get; set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return null; } }

        /// <summary>The Infragistics mask ('#' or 'n' a digit, 'a'/'A' letters or digits, '&amp;'/'C' any character,
        /// {date} and {time} the culture's pattern); it is put on the MaskedTextBox as its own mask.</summary>
        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; Mask = ToMask(value); }
        }

        public MaskMode DataMode
        {
            get { return dataMode; }
            set
            {
                dataMode = value;
                switch (value)
                {
                    case MaskMode.Raw: TextMaskFormat = MaskFormat.ExcludePromptAndLiterals; break;
                    case MaskMode.IncludePromptChars: TextMaskFormat = MaskFormat.IncludePrompt; break;
                    case MaskMode.IncludeBoth: TextMaskFormat = MaskFormat.IncludePromptAndLiterals; break;
                    default: TextMaskFormat = MaskFormat.IncludeLiterals; break;
                }
            }
        }

        /// <summary>The text in the data mode's format, or DBNull when nothing was typed.</summary>
        public object Value
        {
            get
            {
                MaskFormat shown = TextMaskFormat;
                TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                bool empty = Text.Trim().Length == 0;
                TextMaskFormat = shown;
                return empty ? (object)DBNull.Value : Text;
            }
            set { Text = value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value); }
        }

        private static string ToMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return string.Empty;
            mask = mask.Replace("{LOC}", string.Empty).Replace("{date}", "00/00/0000").Replace("{time}", "00:00");
            StringBuilder result = new StringBuilder();
            foreach (char c in mask)
            {
                switch (c)
                {
                    case '#': result.Append('0'); break;
                    case 'n': result.Append('9'); break;
                    case 'a': result.Append('a'); break;
                    case 'A': result.Append('A'); break;
                    case '&': result.Append('&'); break;
                    case 'C': result.Append('C'); break;
                    case '>': case '<': result.Append(c); break;
                    case '0': case '9': case 'L': case '?': case '|': case '\\': case '$': case '.': case ',': case ':': case '/':
                        result.Append(c); break;
                    default:
                        if (char.IsLetterOrDigit(c)) result.Append('\\');
                        result.Append(c);
                        break;
                }
            }
            return result.ToString();
        }

        public event InvalidCharEventHandler InvalidChar;
        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs args) { if (ValueChanged != null) ValueChanged(this, args); }
        protected virtual void OnMaskValidationError(MaskValidationErrorEventArgs e) { }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(EventArgs.Empty);
        }

        private void RaiseInvalidChar(object sender, MaskInputRejectedEventArgs e)
        {
            if (InvalidChar != null) InvalidChar(this, new InvalidCharEventArgs(Text.Length > e.Position ? Text[e.Position] : ' ', e.Position));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!MaskCompleted && Value != DBNull.Value)
            {
                MaskValidationErrorEventArgs args = new MaskValidationErrorEventArgs(Text);
                OnMaskValidationError(args);
                if (args.Cancel || args.RetainFocus) e.Cancel = true;
            }
            base.OnValidating(e);
        }

        void ISupportInitialize.BeginInit() { OnBeginInit(); }
        void ISupportInitialize.EndInit() { OnEndInit(); }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    /// <summary>A part of an input mask: a run of digits or a literal.</summary>
    public abstract class SectionBase
    {
    }

    public class NumberSection : SectionBase
    {
        public int MaxValue { get; set; }
    }

    public class SectionsCollection : System.Collections.ObjectModel.ReadOnlyCollection<SectionBase>
    {
        public SectionsCollection(System.Collections.Generic.IList<SectionBase> sections) : base(sections) { }
    }
}
