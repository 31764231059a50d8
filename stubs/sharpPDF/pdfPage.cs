// Stand-in for sharpPDF's pdfPage: keeps what is put on the page (PDF coordinates, origin bottom left)
// until the document is written, so text can still be added to earlier pages (page numbers).
using System;
using System.Collections.Generic;
using PdfSharp.Drawing;
using sharpPDF.Enumerators;

namespace sharpPDF
{
    public class pdfPage
    {
        private readonly List<Action<XGraphics>> elements = new List<Action<XGraphics>>();

        internal pdfPage(int height, int width)
        {
            this.height = height;
            this.width = width;
        }

        public int height { get; private set; }

        public int width { get; private set; }

        public void addText(string text, int x, int y, predefinedFont fontType, int fontSize)
        {
            XFont font = CreateFont(fontType, fontSize);
            int pageHeight = height;
            elements.Add(gfx => gfx.DrawString(text, font, XBrushes.Black, x, pageHeight - y, XStringFormats.BaseLineLeft));
        }

        public void drawLine(int X, int Y, int X1, int Y1)
        {
            int pageHeight = height;
            elements.Add(gfx => gfx.DrawLine(XPens.Black, X, pageHeight - Y, X1, pageHeight - Y1));
        }

        /// <summary>Rettangolo fra gli angoli (X, Y) e (X1, Y1), riempito e bordato.</summary>
        public void drawRectangle(int X, int Y, int X1, int Y1, predefinedColor strokeColor, predefinedColor fillColor)
        {
            int pageHeight = height;
            XPen pen = new XPen(ToXColor(strokeColor));
            XBrush brush = new XSolidBrush(ToXColor(fillColor));
            elements.Add(gfx => gfx.DrawRectangle(pen, brush, Math.Min(X, X1), pageHeight - Math.Max(Y, Y1), Math.Abs(X1 - X), Math.Abs(Y1 - Y)));
        }

        private static XColor ToXColor(predefinedColor color)
        {
            return color == predefinedColor.csWhite ? XColors.White : XColors.Black;
        }

        private static XFont CreateFont(predefinedFont font, int size)
        {
            StandardFontResolver.Install();
            int index = (int)font - 1;
            string family = index < 4 ? "Helvetica" : index < 8 ? "Courier" : "Times";
            XFontStyleEx style = XFontStyleEx.Regular;
            if (index % 4 == 1 || index % 4 == 3) style |= XFontStyleEx.Bold;
            if (index % 4 >= 2) style |= XFontStyleEx.Italic;
            return new XFont(family, size, style);
        }

        internal void Draw(XGraphics gfx)
        {
            foreach (Action<XGraphics> element in elements)
            {
                element(gfx);
            }
        }
    }
}
