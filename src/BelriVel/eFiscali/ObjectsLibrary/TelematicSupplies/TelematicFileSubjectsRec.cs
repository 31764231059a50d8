/*
 * Reads and writes a record made of repeated fixed-size elements, each starting with an identifier
 * of ElementIdSize characters, as a list of fields. For output, ToString pads unused element
 * slots, then appends the trailing filler and, when EndWithCrc is set, a CRC field. For input,
 * Open wraps a TelematicFileStream, and each MoveNext scans for records of RecordType. It collects
 * elements from the first one whose identifier equals IdSubject, possibly adding elements from the
 * following record of the same type. Fill then splits them into fields. Subclasses supply
 * RecordType and IdSubject; the base IdSubject is empty, so no element ever matches.
 */
using System;
using System.IO;
using System.Text;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    /// <summary>
    /// Rappresenta un record di un telematico dove è presente lunsto soggetti(attualmente contribuenti e operazioni)
    /// che dichiara solo soggetti di un certo tipo. 
    /// </summary>
    public class TelematicFileSubjectsRec : TelematicFileFields
    {
        #region Members
        /// <summary>
        /// Trailing filler that ToString appends after the element area; it is created here without
        /// a size.
        /// </summary>
        private TelematicFileFillerField filler;
        private TelematicFileAlfanumericField crc;
        /// <summary>
        /// Characters per element, identifier included; Fill, FindNextSubject, ElementsLength and
        /// the padding in ToString all step by it.
        /// </summary>
        private short elementSize;
        private short elementIdSize;
        private int maxElements;
        private System.Text.ASCIIEncoding asciiEncoding;
        /// <summary>
        /// Created by Open; members that read it before Open throw NullReferenceException.
        /// </summary>
        private TelematicFileStream telematicFileStream;
        /// <summary>
        /// Set once a record of RecordType has been read, so the first record of another type after
        /// that section ends the scan instead of being skipped.
        /// </summary>
        private bool isStartedSubjectsSection;
        private string recordType;
        /// <summary>
        /// Record length passed to the stream on every Open.
        /// </summary>
        private int lenRec;
        #endregion


        #region Properties

        private bool endWithCrc;
        public bool EndWithCrc
        {
            get
            {
                return endWithCrc;
            }
            set
            {
                endWithCrc = value;
            }
        }
        /// <summary>
        /// Protected, so only subclasses build this record; they set RecordType, ElementSize,
        /// ElementIdSize and MaxElements.
        /// </summary>
        protected TelematicFileSubjectsRec(int lenRec)
        {
            this.lenRec = lenRec;
            this.filler = new TelematicFileFillerField();
            this.crc = new TelematicFileAlfanumericField();
            this.crc.Value = "A";
        }

        public TelematicFileAlfanumericField Crc
        {
            get
            {
                return this.crc;
            }
            set
            {
                this.crc = value;
            }
        }

        public string RecordType
        {
            get { return recordType; }
            protected set { recordType = value; }
        }

        public TelematicFileFillerField Filler
        {
            get
            {
                return filler;
            }
        }

        /// <summary>
        /// Delegates to the stream, so it throws if read before Open.
        /// </summary>
        public int CurrentRecordNumber
        {
            get
            {
                return this.telematicFileStream.CurrentRecordNumber;
            }
        }
        public short ElementSize
        {
            get
            {
                return elementSize;
            }
            set
            {
                elementSize = value;
            }
        }
        public short ElementIdSize
        {
            get
            {
                return elementIdSize;
            }
            set
            {
                elementIdSize = value;
            }
        }

        /// <summary>
        /// Width of the element area: 5 elements of 16 characters give 80.
        /// </summary>
        public int ElementsLength
        {
            get
            {
                return this.ElementSize * this.MaxElements;
            }
        }

        #endregion




        /// <summary>
        /// Appends only while Count is below MaxElements, and a MaxElements of 0 means no limit.
        /// When the list is full it returns false and leaves the list unchanged.
        /// </summary>
        public bool AddField(TelematicFileField field)
        {
            bool ok = false;
            if (this.MaxElements == 0 || this.Count < this.MaxElements)
            {
                this.Add(field);
                ok = true;
            }
            return ok;
        }

        public int ElementsCount
        {
            get
            {
                return this.Count;
            }
        }

        public int MaxElements
        {
            get
            {
                return this.maxElements;
            }
            set
            {
                this.maxElements = value;
            }
        }


        public void Reset()
        {
            this.Clear();
        }


        /// <summary>
        /// Pads unused element slots with a filler of the right width: MaxElements 5, ElementSize
        /// 16 and 3 elements give 32 filler characters. With Count at or above MaxElements no
        /// padding is added. The fixed filler, and the CRC when EndWithCrc is set, follow.
        /// </summary>
        public override string ToString()
        {
            string line = base.ToString();
            if (this.Count < this.MaxElements)
            {
                int n = this.MaxElements - this.Count;
                TelematicFileFillerField filler = new TelematicFileFillerField(n * this.ElementSize);
                line += filler.ToString();
            }
            line += this.filler.ToString();
            if (EndWithCrc)
            {
                line += this.Crc.ToString();
            }
            return line;

        }

        #region Open method
        /// <summary>
        /// Every call creates a new stream and resets the section flag; a stream left from a
        /// previous Open is not closed here.
        /// </summary>
        public bool Open(string file, FileAccess fileAccess)
        {
            this.telematicFileStream = new TelematicFileStream(this.lenRec);
            this.asciiEncoding = new System.Text.ASCIIEncoding();
            this.isStartedSubjectsSection = false;
            bool ret = telematicFileStream.Open(file, fileAccess);
            return ret;

        }

        public bool Open(string file, FileAccess fileAccess, int beginRecordNumber)
        {
            bool ret = false;
            // Assignment inside the condition: Seek runs only when Open succeeded, and its result
            // replaces Open's.
            if (ret = this.Open(file, fileAccess))
            {
                ret = telematicFileStream.Seek(beginRecordNumber);
            }
            return ret;
        }
        #endregion

        #region MoveNext method
        /// <summary>
        /// Advances to the next record of RecordType. Returns false at end of file, or at the first
        /// record of another type after one of RecordType was read. A matching record always yields
        /// true; if none of its elements matches IdSubject, Fill receives an empty string and the
        /// list ends up empty.
        /// </summary>
        public virtual bool MoveNext()
        {
            bool ret = false;
            string subjectsElementsRec = string.Empty;
            string block1 = string.Empty;
            string block2 = string.Empty;

            // navigate file looking for our rec type
            while (this.telematicFileStream.MoveNext())
            {
                // if TIPO alla posizione 1-aaa= GIUSTO [aaa004cggggg. ripetuto per un
                // massimo di 17 volte, più eventuale integrazione. ]
                bool dontMove = false;
                if (this.telematicFileStream.RecType == this.RecordType)
                {
                    this.isStartedSubjectsSection = true;
                    int index = -1;
                    byte[] recBufferByte = (byte[])this.telematicFileStream.Current;
                    // Skips the first byte, which holds the record type, and the last three bytes
                    // of the record, before cutting the text to the element area.
                    block1 = this.asciiEncoding.GetString(recBufferByte, 1, recBufferByte.Length - 4);

                    // remove filler
                    block1 = block1.Substring(0, this.ElementsLength);

                    // find subjects type
                    int nextSubject1Index = FindNextSubject(0, block1);
                    if (nextSubject1Index >= 0)
                    {
                        // always move at least by element size
                        int nextIndex = nextSubject1Index + ElementSize;

                        // now find other subjects in the rec.
                        index = FindNextSubject(nextIndex, block1);
                        // Leaves nextIndex one element past the last matching element in this
                        // record. With ElementSize 16 and matches at 0 and 32, nextIndex ends at
                        // 48.
                        while (index > 0)
                        {
                            nextIndex = index + ElementSize;
                            index = FindNextSubject(nextIndex, block1);
                        }

                        // now check next record because it may contain other subjects
                        if (this.telematicFileStream.NextRecType == this.RecordType)
                        {
                            byte[] nextRecBufferByte = (byte[])this.telematicFileStream.ReadNext();
                            block2 = this.asciiEncoding.GetString(nextRecBufferByte, 1, nextRecBufferByte.Length - 4);
                            block2 = block2.Substring(0, this.ElementsLength);
                            // are there contributors in the next record?
                            block1 += block2;

                            // continue to find subjects until index <= 0
                            index = FindNextSubject(nextIndex, block1);

                        }
                        else
                        {
                            dontMove = true;
                        }
                        // try to find a specific subject.
                        if (!dontMove && index > 0)
                        {
                            subjectsElementsRec = block1.Substring(nextSubject1Index, index - nextSubject1Index);
                        }
                        else
                        {
                            subjectsElementsRec = block1.Substring(nextSubject1Index);
                        }

                    }
                    ret = true;
                }
                else
                    if (this.isStartedSubjectsSection)
                {
                    // A record of another type after the section started ends the scan with false;
                    // records of other types before the section are skipped.
                    ret = false;
                    break;
                }
                if (ret)
                {
                    this.Fill(subjectsElementsRec);
                    break;
                }
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Identifier of the elements to collect. The base value is empty, which makes
        /// FindNextSubject return -1.
        /// </summary>
        protected virtual string IdSubject
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Data una stringa rappresentante il blocco di soggetti ritorna l'indice della
        /// posizione del soggetto
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="subjectsElementsRec"></param>
        /// <returns></returns>
        private int FindNextSubject(int startIndex, string subjectsElementsRec)
        {
            // Steps from startIndex in whole elements and returns the offset of the first element
            // whose first ElementIdSize characters equal IdSubject, or -1 if none does. An
            // incomplete element at the end makes Substring throw ArgumentOutOfRangeException.
            int index = -1;
            string subject_id = IdSubject;
            if (!string.IsNullOrEmpty(subject_id))
            {
                string elementUnderInspection = string.Empty;
                int elementDimension = ElementSize;
                for (int i = startIndex; i < subjectsElementsRec.Length; i += ElementSize)
                {
                    elementUnderInspection = subjectsElementsRec.Substring(i, elementDimension);
                    if (string.Compare(elementUnderInspection.Substring(0, this.ElementIdSize), subject_id) == 0)
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Occorre parsare gli elementi rec in base alle lunghezze stabilite.
        /// </summary>
        /// <param name="buffer"></param>
        protected virtual void Fill(string buffer)
        {
            // Replaces the list: each ElementSize slice becomes a field whose Id is its first
            // ElementIdSize characters and whose Value is the rest. A buffer whose length is not a
            // multiple of ElementSize makes Substring throw ArgumentOutOfRangeException on the
            // last slice; an empty buffer leaves the list empty.
            Clear();
            int currentindex = 0;
            string elementUnderInspection = string.Empty;
            TelematicFileField field;
            while (currentindex < buffer.Length)
            {
                elementUnderInspection = buffer.Substring(currentindex, this.ElementSize);
                field = new TelematicFileField();
                field.Id = elementUnderInspection.Substring(0, this.ElementIdSize);
                field.Value = elementUnderInspection.Substring(this.ElementIdSize);
                this.Add(field);
                currentindex += this.ElementSize;
            }
        }

        /// <summary>
        /// Does nothing if Open was never called. The stream object is kept, so CurrentRecordNumber
        /// reads 0 afterwards.
        /// </summary>
        public void Close()
        {
            if (this.telematicFileStream != null)
            {
                this.telematicFileStream.Close();
                this.isStartedSubjectsSection = false;
            }
        }


    }
}
