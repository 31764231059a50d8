using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using BelriVel.Framework.BaseControls.Design;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;

using Infragistics.Win;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// <span lang="it">Campo numerico interi, che gestisce un  AlrilixShort.</span><span lang="en">AlrilixShort numeric data control.</span>
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(AlrilixShortEditDesigner))]
    public class AlrilixShortEdit : AlrilixNumericEdit, ISupportedTypes, IProvidesValue, IProvidesAppearance, IProvidesEmbeddableEditor
    {
        #region Private Fields

        private AlrilixShortEditEditor editor = null;

        #endregion

        #region Constructors
        /// <summary>
        /// <span lang="it">Costruttore del controllo <b>AlrilixShortEdit</b>.</span> 
        /// <span lang="en">Constructor for the control <b>AlrilixShortEdit</b>.</span> 
        /// </summary>
        public AlrilixShortEdit()
            : base(new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixShort, AlrilixShort.DefaultPrecision, AlrilixShort.DefaultScale, AlrilixShort.DefaultRounding))
        { }

        /// <summary>
        /// <span lang="it">Costruttore del controllo <b>AlrilixShortEdit</b>.</span> 
        /// <span lang="en">Constructor for the control <b>AlrilixShortEdit</b>.</span> 
        /// </summary>
        /// <param name="fieldDescriptor"><span lang="it">Parametro di descrizione del campo da editare.</span><span lang="en">Parameter describing the field to edit.</span></param>
        public AlrilixShortEdit(GenericFieldDescriptor fieldDescriptor)
            : base(new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixShort, AlrilixShort.DefaultPrecision, AlrilixShort.DefaultScale, AlrilixShort.DefaultRounding), fieldDescriptor)
        { }
        #endregion Constructors

        #region Value

        /// <summary>
        /// <span lang="it">Restituisce o imposta il valore nullo.</span><span lang="en">Gets or sets if null values are allowed.</span>
        /// </summary>
        /// <example>
        /// <span lang="it">Codice che inizializza questa proprietà</span><span lang="en">Code initializing this value</span>
        /// <code lang="C#" title="Codice C#">
        /// esnNumeric.Nullable = true;
        /// </code>
        /// <code lang="VB.Net" title="Codice VB.Net">
        /// esnNumeric.Nullable = True
        /// </code>
        /// </example>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Alrilix")]
        public new object Value
        {
            get { return (AlrilixShort)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// <span lang="it">Parametro di formattazione.</span><span lang="en">Data format specification.</span>
        /// </summary>
        /// <example>
        /// <span lang="it">Esempio di codice C# e VB.Net che definisce un formato di visualizzazione.</span><span lang="en">C# and VB.Net code example of defining a display format.</span>
        /// <code lang="C#" title="Codice C#">
        /// this.esnNumeric.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixShort, AlrilixShort.DefaultPrecision);
        /// </code>
        /// <code lang="VB.Net" title="Codice VB.Net">
        /// Me.esnNumeric.NumericFormat = New AlrilixNumericFormat(AlrilixNumericTypes.AlrilixShort, AlrilixShort.DefaultPrecision)
        /// </code>
        /// </example>
        public override AlrilixNumericFormat NumericFormat
        {
            get
            {
                return base.NumericFormat;
            }
            set
            {
                var newFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixShort, value.Precision, (Int32)AlrilixShort.DefaultScale, AlrilixShort.DefaultRounding);
                base.NumericFormat = newFormat;
            }
        }
        #endregion Value

        #region Methods - ISupportedTypes
        /// <summary>
        /// Controlla se il tipo passato è un tipo supportato
        /// </summary>
        /// <param name="type">Tipo da controllare</param>
        /// <returns>true se è supportato</returns>
        public bool IsTypeSupported(Type type)
        {
            return type == typeof(AlrilixShort) || type == typeof(Int16);
        }
        #endregion Methods - ISupportedTypes

        #region IProvidesValue implementation
        bool IProvidesValue.Nullable
        {
            get { return Nullable; }
            set { Nullable = value; }
        }

        int IProvidesValue.SelectionLength
        {
            get { return SelectionLength; }
            set { SelectionLength = value; }
        }

        AppearanceBase IProvidesAppearance.Appearance
        {
            get
            {
                return base.Appearance;
            }
        }
        #endregion IProvidesValue implementation

        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
        {
            get
            {
                if (editor == null)
                {
                    editor = new AlrilixShortEditEditor(this);
                }

                isEmbedded = true;
                return editor;
            }
        }
    }

}
