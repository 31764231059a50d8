/*
 * Base of everything a section stacks: sections, rows, fields, lines and interlines. Layout code
 * sets Top (and Left for fields), calls Build, then reads Bottom and Right to position what
 * follows. Build implementations compute Bottom as Top minus Height, so y values fall going down
 * the page. Index is the position the section gives an object when it is added, and it keys the
 * detail's page-break and header-switch entries.
 */
using sharpPDF;
using sharpPDF.Enumerators;

namespace BelriVel.PdfReport
{
    public abstract class AlrilixPdfObject
    {
        private int left;
        private int top;
        private int height;
        private int width;
        private int bottom;
        private int right;
        private int index;

        public int Left
        {
            get
            {
                return left;
            }
            set
            {
                left = value;
            }
        }

        public int Top
        {
            get
            {
                return top;
            }
            set
            {
                top = value;
            }
        }

        /// <summary>
        /// Virtual so a section can report the sum of its objects' heights instead of a stored
        /// value.
        /// </summary>
        public virtual int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }
        
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        public int Bottom
        {
            get
            {
                return bottom;
            }
            set
            {
                bottom = value;
            }
        }

        public int Right
        {
            get
            {
                return right;
            }
            set
            {
                right = value;
            }

        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        /// <summary>
        /// Does nothing by default; subclasses draw and set Bottom and Right.
        /// </summary>
        public virtual void Build()
        { }
    }
}
