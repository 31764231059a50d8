/*
 * Prints one fixed-width text cell. Build turns Value into a string, fits it to Width characters
 * by padding or cutting according to Alignment, appends SeparatorSpace blanks, and writes it at
 * Left, Top on the report's current page. The owning row sets Top and Left before Build and reads
 * Right afterward to place the next field.
 */
using System;

using sharpPDF;
using sharpPDF.Enumerators;

namespace BelriVel.PdfReport
{
    public class AlrilixPdfField : AlrilixPdfObject
    {
        private const short CharSize = 5;

        private object fieldValue;
        private AlrilixPdfRow alrilixPdfRowOwner;
        private AlrilixPdfFont alrilixPdfFont;
        private int separatorSpace;
        private AlignmentType textAlignment;

        public AlrilixPdfField(AlrilixPdfRow alrilixPdfRowOwner)
        {
            this.alrilixPdfRowOwner = alrilixPdfRowOwner;
            alrilixPdfFont = new AlrilixPdfFont();
            separatorSpace = 0;
            textAlignment = AlignmentType.csLeft;
        }

        public virtual object Value
        {
            get
            {
                return fieldValue;
            }
            set
            {
                fieldValue = value;
            }
        }

        public AlrilixPdfFont Font
        {
            get
            {
                return alrilixPdfFont;
            }
        }

        public int SeparatorSpace
        {
            get
            {
                return separatorSpace;
            }
            set
            {
                separatorSpace = value;
            }
        }

        /// <summary>
        /// Set alignment
        /// </summary>
        /// <param name="alignment"></param>
        public AlignmentType Alignment
        {
            get
            {
                return textAlignment;
            }
            set
            {
                textAlignment = value;
            }
        }
               
        public override void Build()
        {
            string string_value = string.Empty;

            if (fieldValue != null)
            {
                string_value = fieldValue.ToString();
            }

            // Width counts characters; a zero or negative Width takes the text's own length, while
            // a positive one cuts longer text to that many characters.
            if (Width <= 0)
            {
                Width = string_value.Length;
            }
            else
            {
                if (string_value.Length > Width)
                {
                    string_value = string_value.Substring(0, Width);
                }
            }

            int leftPad = 0;

            switch (Alignment)
            {
                case BelriVel.PdfReport.AlignmentType.csLeft :
                    leftPad = Width;
                    string_value = string_value.PadRight(leftPad);
                    break;
                case BelriVel.PdfReport.AlignmentType.csRight :
                    leftPad = Width;
                    string_value = string_value.PadLeft(leftPad);
                    break;
                case BelriVel.PdfReport.AlignmentType.csCenter :
                    // Centering pads both sides by half the free space, rounded down: Width 10 and
                    // "abc" give 3 spaces each side, 9 characters in all; with one free character
                    // or none, nothing is padded.
                    leftPad = (Width - string_value.Length) / 2;
                    if (leftPad > 0)
                    {
                        string_value = string_value.Trim();
                        string_value = new string(' ', leftPad) + string_value;
                        string_value += new string(' ', leftPad);
                    }
                    break;
            }

            // Aggiunta dello spazio di separazione tra i vari campi
            string strSeparatorSpace = new string(' ', separatorSpace);
            // The separator blanks are part of the printed text, matching the row's advance of
            // SeparatorSpace characters after Right.
            string_value = string_value.Insert(string_value.Length, strSeparatorSpace);

            pdfPage page = alrilixPdfRowOwner.SectionOwner.ReportOwner.CurrentPage;
            // The cast maps by number, so each FontType value selects the predefinedFont member
            // with the same numeric value.
            page.addText(string_value, Left, Top, (predefinedFont)Font.FontType, Font.FontSize);

            // Right covers Width characters only, without the separator: Left 0, Width 10 and
            // CharSize 5 give Right 50.
            Right = Left + (Width * Font.CharSize);
        }
    }
}
