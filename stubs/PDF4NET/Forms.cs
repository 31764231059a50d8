// Stand-in for PDF4NET's form classes: the AcroForm fields of a PDFsharp document, text fields filled by name.
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;

namespace O2S.Components.PDF4NET.Forms
{
    public class PDFForm
    {
        internal PDFForm(PdfDocument document)
        {
            Fields = new PDFFieldCollection(document);
        }

        public PDFFieldCollection Fields { get; private set; }
    }

    public class PDFFieldCollection
    {
        private readonly PdfDocument document;

        internal PDFFieldCollection(PdfDocument document)
        {
            this.document = document;
        }

        public PDFField this[string name]
        {
            get
            {
                PdfAcroField field = document.AcroForm == null ? null : document.AcroForm.Fields[name];
                if (field == null)
                {
                    return null;
                }
                if (field is PdfTextField)
                {
                    return new PDFTextBoxField(document, (PdfTextField)field);
                }
                return new PDFField();
            }
        }
    }

    public class PDFField
    {
    }

    public class PDFTextBoxField : PDFField
    {
        private readonly PdfDocument document;
        private readonly PdfTextField field;

        internal PDFTextBoxField(PdfDocument document, PdfTextField field)
        {
            this.document = document;
            this.field = field;
        }

        public string Text
        {
            get { return field.Text; }
            set
            {
                field.Text = value;
                // let the viewer draw the field with its new value
                document.AcroForm.Elements.SetBoolean("/NeedAppearances", true);
            }
        }
    }
}
