/*
 * Base of every report section. It keeps an ordered list of objects (rows, separator lines,
 * interlines), numbers each by its position when added, and reports its Height as the sum of
 * theirs. Subclasses override Build to stack the objects downward from a Top they compute. The
 * list is protected so they can walk it.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.PdfReport
{
    public class AlrilixPdfSection : AlrilixPdfObject
    {
        protected AlrilixPdfReport alrilixPdfReportOwner;
        protected List<AlrilixPdfObject> alrilixPdfObjects;

        private AlrilixPdfFont alrilixPdfFont;
        public AlrilixPdfFont Font
        { 
            get
            { 
                return alrilixPdfFont;
            } 
        }

        public AlrilixPdfSection(AlrilixPdfReport alrilixPdfReportOwner)
        {
            this.alrilixPdfReportOwner = alrilixPdfReportOwner;
            alrilixPdfObjects = new List<AlrilixPdfObject>();

            alrilixPdfFont = new AlrilixPdfFont();
        }

        public AlrilixPdfReport ReportOwner
        {
            get
            {
                return this.alrilixPdfReportOwner;
            }
        }

        /// <summary>
        /// The sum is recomputed on each read; the setter stores into the base field, which this
        /// getter ignores.
        /// </summary>
        public override int Height
        {
            get
            {
                int height = 0;
                
                for(int i = 0; i < alrilixPdfObjects.Count; i++)
                {
                    AlrilixPdfObject alrilixPdfObject = alrilixPdfObjects[i];
                    height += alrilixPdfObject.Height;
                }
                
                return height;
            }
            set
            {
                base.Height = value;
            }
        }
        
        /// <summary>
        /// Each row gets height 8 and the next Index, which the detail keys page breaks and header
        /// switches on.
        /// </summary>
        public void AddRow(AlrilixPdfRow alrilixPdfRow)
        {
            alrilixPdfRow.Height = 8;
            alrilixPdfRow.Index = alrilixPdfObjects.Count;
            alrilixPdfObjects.Add(alrilixPdfRow);
        }

        /// <summary>
        /// Removes the last object of any kind and throws on an empty section; the next object
        /// added then gets the removed one's Index.
        /// </summary>
        public void RemoveLastRow()
        {
            alrilixPdfObjects.RemoveAt(alrilixPdfObjects.Count - 1);
        }

        /// <summary>
        /// One field per argument in order, each sized to its own text; no arguments give an empty
        /// row of height 8.
        /// </summary>
        public AlrilixPdfRow AddNewRow(params object[] args)
        {
            AlrilixPdfRow row = NewRow();
            
            foreach (object arg in args)
            {
                row.AddNewField(arg);
            }

            AddRow(row);

            return row;
        }

        /// <summary>
        /// Crea una riga vuota
        /// </summary>
        /// <returns></returns>
        public virtual AlrilixPdfRow NewRow()
        {
            // The row copies the section's font values at creation; later changes to the section's
            // font do not reach it.
            AlrilixPdfRow row = new AlrilixPdfRow(this);
            row.Font.FontType = Font.FontType;
            row.Font.FontSize = Font.FontSize;
            
            return row;
        }


        public void AddSeparatorLine()
        {
            CreateSeparatorLine();
        }

        /// <summary>
        /// Full-width line from the section's Left, 8 high like a row.
        /// </summary>
        private AlrilixPdfLine CreateSeparatorLine()
        {
            AlrilixPdfLine alrilixPdfLine = new AlrilixPdfLine(this);
            alrilixPdfLine.Left = base.Left;
            alrilixPdfLine.Width = alrilixPdfReportOwner.Width;
            alrilixPdfLine.Height = 8;
            alrilixPdfLine.Index = alrilixPdfObjects.Count;
            alrilixPdfObjects.Add(alrilixPdfLine);

            return alrilixPdfLine;
        }

        public void AddSeparatorLine(int indentation, int width)
        {
            AlrilixPdfLine alrilixPdfLine = CreateSeparatorLine();            
            // Indentation and width count characters: indentation 2 and width 20 give Left 10 and
            // Width 10 + 100 = 110, the end x used by AlrilixPdfLine.
            alrilixPdfLine.Left = indentation * Font.CharSize;
            alrilixPdfLine.Width = alrilixPdfLine.Left + width * Font.CharSize;
        }

        public void AddInterline()
        {
            // Blank gap 8 high, the same step as a row.
            AlrilixPdfInterline alrilixPdfInterline = new AlrilixPdfInterline(this);
            alrilixPdfInterline.Left = base.Left;
            alrilixPdfInterline.Width = alrilixPdfReportOwner.Width;
            alrilixPdfInterline.Height = 8; // Altezza della riga

            alrilixPdfInterline.Index = alrilixPdfObjects.Count;
            alrilixPdfObjects.Add(alrilixPdfInterline);
        }

        public AlrilixPdfObject LastObject
        {
            get
            {
                // Throws when the section is empty.
                return alrilixPdfObjects[alrilixPdfObjects.Count-1];
            }
        }

        public int ObjectsCount
        {
            get
            {
                return alrilixPdfObjects.Count;
            }
        }
    }
}
