/*
 * Builds one printed line from fields. The Add methods create fields that copy the row's font and
 * height, set value, width, alignment or bold, and append them in order. Build lays the fields out
 * left to right at the row's Top, each starting after the previous field's Right plus its
 * separator. It then sets Right to where a next field would start. Sections stack rows downward by
 * Height, which AddRow sets to 8.
 */
using System.Collections.Generic;

namespace BelriVel.PdfReport
{
    public class AlrilixPdfRow : AlrilixPdfObject
    {
        private AlrilixPdfSection alrilixPdfSectionOwner;
        private List<AlrilixPdfField> alrilixPdfFields;
        private AlrilixPdfFont alrilixPdfFont;

        public AlrilixPdfRow(AlrilixPdfSection alrilixPdfSectionOwner)
        {
            this.alrilixPdfSectionOwner = alrilixPdfSectionOwner;
            alrilixPdfFields = new List<AlrilixPdfField>();
            alrilixPdfFont = new AlrilixPdfFont();
        }

        public AlrilixPdfFont Font
        {
            get
            {
                return alrilixPdfFont;
            }
        }

        public AlrilixPdfSection SectionOwner
        {
            get
            {
                return alrilixPdfSectionOwner;
            }
        }

        public void AddField(AlrilixPdfField alrilixPdfField)
        {
            // Copies the row's Height at this moment; a row gets its Height only when a section's
            // AddRow adds it, so fields added before that get the earlier value.
            alrilixPdfField.Height = this.Height;
            alrilixPdfFields.Add(alrilixPdfField);
        }

        public void AddStringField(string value, int width)
        {
            AlrilixPdfField field = NewStringField(value, width);
            AddField(field);
        }

        public void AddStringField(string value)
        {
            // Width is the text's length, so a null value throws when Length is read.
            AddStringField(value, value.Length);
        }

        public void AddStringRightAlignedField(string value, int width)
        {
            AlrilixPdfField field = NewStringField(value, width);
            field.Alignment = AlignmentType.csRight;
            AddField(field);
        }

        public void AddStringRightAlignedField(string value)
        {
            AddStringRightAlignedField(value, value.Length);
        }

        public void AddBoldStringField(string value, int width)
        {
            AlrilixPdfField field = NewStringField(value, width);
            field.Font.FontType = FontType.csCourierBold;
            AddField(field);
        }

        public void AddBoldStringField(string value)
        {
            AddBoldStringField(value, value.Length);
        }

        public void AddBoldStringRightAlignedField(string value, int width)
        {
            AlrilixPdfField field = NewStringField(value, width);
            field.Alignment = AlignmentType.csRight;
            field.Font.FontType = FontType.csCourierBold;

            AddField(field);
        }

        public void AddBoldStringRightAlignedField(string value)
        {
            AddBoldStringRightAlignedField(value, value.Length);
        }

        /// <summary>
        /// Blank field: a null Value prints as Width spaces, so size 4 moves the next field by 4 *
        /// 5 = 20 units.
        /// </summary>
        public void AddIndentation(int size)
        {
            AlrilixPdfField field = NewField();
            field.Width = size;
            AddField(field);
        }

        private AlrilixPdfField NewStringField(string value, int width)
        {
            AlrilixPdfField field = NewField();
            field.Value = value;
            field.Width = width;
            return field;
        }

        /// <summary>
        /// Returned unattached; AddField puts it in the row.
        /// </summary>
        public AlrilixPdfField NewField()
        {
            AlrilixPdfField field = new AlrilixPdfField(this);
            field.Height = this.Height;
            field.Font.FontType = this.Font.FontType;
            field.Font.FontSize = this.Font.FontSize;
            return field;
        }

        /// <summary>
        /// Aggiunta di campo numerici esempio aggiunta decimali
        /// </summary>
        /// <returns></returns>
        public NumericField NewNumericField()
        {
            NumericField field = new NumericField(this);
            field.Height = this.Height;
            field.Font.FontType = this.Font.FontType;
            field.Font.FontSize = this.Font.FontSize;
            return field;
        }
        
        public AlrilixPdfField AddNewField(object value)
        {
            AlrilixPdfField field = NewField();
            field.Value = value;
            AddField(field);
            return field;
        }

        /// <summary>
        /// Width stays 0, so Build sizes the field to the value's text; the value prints through
        /// ToString, so NumericField's static helpers are what format it beforehand.
        /// </summary>
        public NumericField AddNewNumericField(object value)
        {
            NumericField field = NewNumericField();
            field.Value = value;
            AddField(field);
            return field;
        }


        /// <summary>
        /// Width is set after the field is added, which is fine because layout happens only in
        /// Build.
        /// </summary>
        public AlrilixPdfField AddNewField(object value, int width)
        {
            AlrilixPdfField field = AddNewField(value);
            field.Width = width;
            return field;
        }

        public NumericField AddNewNumericField(object value, int width)
        {
            NumericField field = NewNumericField();
            field.Value = value;
            field.Width = width;
            AddField(field);
            return field;
        }

        public AlrilixPdfField AddNewField(object value, int width,
            AlignmentType alignment)
        {
            AlrilixPdfField field = AddNewField(value, width);
            field.Alignment = alignment;
            return field;
        }

        public override void Build()
        {
            int currentLeft = 0;

            foreach (AlrilixPdfField field in alrilixPdfFields)
            {
                field.Top = this.Top;
                // A nonzero Left set by the caller is kept; the first field stays at its own Left
                // because currentLeft is still 0.
                if (currentLeft > 0 && field.Left == 0)
                {
                    field.Left = currentLeft;
                }
                field.Build();
                // Next start is Right plus the separator characters: widths 10 and 6 with one
                // separator and CharSize 5 put the first field at 0 to 50 and the second at 55 to
                // 85.
                currentLeft = field.Right + (field.SeparatorSpace *  Font.CharSize);
            }

            // The row's Height alone sets the vertical step, whatever its fields hold.
            Bottom = this.Top - this.Height;
            Right = currentLeft;
        }
    }
}
