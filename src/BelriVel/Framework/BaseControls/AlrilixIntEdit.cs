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
    /// Campo numerico interi, che gestisce un  AlrilixInt
    /// </summary>
    [Designer(typeof(AlrilixIntEditDesigner))]
    [ToolboxItem(true)]
    public class AlrilixIntEdit : AlrilixNumericEdit, ISupportedTypes, IProvidesValue, IProvidesAppearance, IProvidesEmbeddableEditor
    {
        #region Private Fields

        private AlrilixIntEditEditor editor = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Costruttore del controllo AlrilixIntEdit
        /// </summary>
        public AlrilixIntEdit()
            : base(new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixInt, AlrilixInt.DefaultPrecision, AlrilixInt.DefaultScale, AlrilixInt.DefaultRounding))
        { }

        /// <summary>
        ///  Costruttore del controlloAlrilixIntEdit
        /// </summary>
        /// <param name="fieldDescriptor">
        /// Parametri di descrizione del campo da editare
        /// </param>
        public AlrilixIntEdit(GenericFieldDescriptor fieldDescriptor)
            : base(new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixInt, AlrilixInt.DefaultPrecision, AlrilixInt.DefaultScale, AlrilixInt.DefaultRounding), fieldDescriptor)
        { }
        #endregion Constructors

        /// <summary>
        /// Dispose di tutte le risorse associate con l’oggetto
        /// </summary>
        /// <param name="disposing">True per liberare le risorse managed e unmanaged</param>
        /// <remarks>
        /// Implementazione secondo il principio della protected non virtual interface
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && editor != null)
            {
                editor.Dispose();      
            }

            editor = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Parametro di formattazione
        /// </summary>
        /// <example>
        /// Con un formato definito:
        /// <code lang="C#" title="Codice C#">
        /// this.esnNumeric.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixInt, AlrilixInt.DefaultPrecision);
        /// </code>
        /// <code lang="VB.Net" title="Codice VB.Net">
        /// Me.esnNumeric.NumericFormat = New AlrilixNumericFormat(AlrilixNumericTypes.AlrilixInt, AlrilixInt.DefaultPrecision)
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
                var newFormat = new AlrilixNumericFormat(
                    AlrilixNumericTypes.AlrilixInt, value.Precision, AlrilixInt.DefaultScale, AlrilixInt.DefaultRounding);
                base.NumericFormat = newFormat;
            }
        }

        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
        {
            get
            {
                if (editor == null)
                {
                    editor = new AlrilixIntEditEditor(this);
                }

                isEmbedded = true;
                return editor;
            }
        }

        #region Value
        /// <summary>
        /// Restituisce o imposta il valore che contiene il controllo
        /// </summary>
        [Category("Alrilix")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object Value
        {
            get { return (AlrilixInt)base.Value; }
            set { base.Value = new AlrilixInt(value); }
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
            return type == typeof(AlrilixInt) || type == typeof(Int32);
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
    }
}
