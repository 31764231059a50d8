/*
 * Reads a file of fixed-length ASCII records one record at a time. Open sets up a FileStream and a
 * buffer; MoveNext fills Current with the next lenRecord bytes and advances a 1-based record
 * counter. RecType gives the first character of the current record, and NextRecType gives the
 * first character of the next one without moving. Seek by record number positions the stream so
 * the following MoveNext reads that record. The static helpers each open a file, read the first,
 * last or every record, compare or extract a field at a 1-based character position, and close the
 * stream even when reading throws.
 */
using System;
using System.Text;
using System.IO;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    public class TelematicFileStream
    {
        /// <summary>
        /// lenRecord is the byte length of each record, including any line terminator stored in the
        /// file; every read and seek uses it.
        /// </summary>
        public TelematicFileStream(int lenRecord)
        {
            fileOpened = false;
            this.lenRecord = lenRecord;
            encoding = new System.Text.ASCIIEncoding();
            currentRecordNumber = 0;
        }

        #region Members

        protected string file;

        protected bool fileOpened;
        protected FileStream fileStream;
        /// <summary>
        /// ASCII decoding turns any byte above 127 into '?'.
        /// </summary>
        protected ASCIIEncoding encoding;

        protected int lenRecord;
        /// <summary>
        /// Holds the record last read by MoveNext. It is null until Open, so reading RecType before
        /// Open throws.
        /// </summary>
        protected byte[] recBufferByte;

        /// <summary>
        /// Number of the record held in recBufferByte, 1 for the first; it is 0 right after Open or
        /// Close.
        /// </summary>
        protected int currentRecordNumber;

        #endregion

        public string RecType
        {
            get
            {
                // Decodes only the first byte; called before any MoveNext, it reads the zeroed
                // buffer that Open created.
                char[] recType = encoding.GetChars(this.recBufferByte, 0, 1);
                return recType[0].ToString();
            }
        }

        public string NextRecType
        {
            get
            {
                // Peeks through ReadNext, which restores the position, so the next MoveNext still
                // returns that record. At end of file the buffer stays zeroed and the result is a
                // single NUL character.
                byte[] nextRecBufferByte = this.ReadNext();
                char[] recType = encoding.GetChars(nextRecBufferByte, 0, 1);
                return recType[0].ToString();
            }
        }

        /// <summary>
        /// Reopening closes the previous stream first. The file must exist, because FileMode.Open
        /// never creates one; on any failure the stream is closed and the exception is rethrown.
        /// </summary>
        public bool Open(string file, FileAccess fileAccess)
        {
            try
            {
                if (fileOpened)
                {
                    this.Close();
                }

                this.file = file;
                fileStream = new FileStream(file, FileMode.Open, fileAccess);

                recBufferByte = new byte[lenRecord];
                fileOpened = (fileStream != null);
                currentRecordNumber = 0;
            }
            catch (Exception e)
            {
                this.Close();
                throw e;
            }
            return fileOpened;
        }

        /// <summary>
        /// Any positive byte count counts as a record, so a short last record is accepted with its
        /// missing tail left as zero bytes. Returns false at end of file or when nothing is open.
        /// </summary>
        public bool MoveNext()
        {
            bool ok = false;
            if (fileOpened)
            {
                try
                {
                    // A new array is made each time, so a byte[] obtained earlier from Current
                    // keeps its old content.
                    recBufferByte = new byte[lenRecord];
                    if (fileStream.Read(recBufferByte, 0, recBufferByte.Length) > 0)
                    {
                        ok = true;
                        currentRecordNumber++;
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return ok;
        }

        /// <summary>
        /// Reads the last lenRecord bytes of the file, whatever the current position. A file
        /// shorter than one record makes Seek throw IOException.
        /// </summary>
        public bool MoveLast()
        {
            bool ok;
            if (fileOpened)
            {
                try
                {
                    fileStream.Seek(this.fileStream.Length - this.lenRecord, SeekOrigin.Begin);
                    ok = this.MoveNext();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            else return false;
            return ok;
        }

        /// <summary>
        /// Reads the next record and, if any bytes came back, seeks back by lenRecord, so the
        /// stream position and currentRecordNumber stay where they were.
        /// </summary>
        public byte[] ReadNext()
        {
            byte[] nextRecBufferByte = new byte[lenRecord];
            if (fileStream.Read(nextRecBufferByte, 0, nextRecBufferByte.Length) > 0)
            {
                fileStream.Seek(-lenRecord, SeekOrigin.Current);
            }

            return nextRecBufferByte;
        }
        /// <summary>
        /// Current record.
        /// </summary>
        public byte[] Current
        {
            get
            {
                return recBufferByte;
            }
        }

        public void Close()
        {
            if (fileOpened)
            {
                fileStream.Close();
                fileStream.Dispose();
                fileOpened = false;
                currentRecordNumber = 0;
            }
        }

        /// <summary>
        /// Gives direct access to the byte position of the stream; changing it does not update
        /// CurrentRecordNumber.
        /// </summary>
        public long Position
        {
            get
            {
                return fileStream.Position;
            }
            set
            {
                fileStream.Position = value;
            }
        }

        public int CurrentRecordNumber
        {
            get
            {
                return this.currentRecordNumber;
            }
        }

        public long Seek(long offset, SeekOrigin seekOrigin)
        {
            return fileStream.Seek(offset, seekOrigin);
        }

        /// <summary>
        /// Seek(int recordNumber)
        /// </summary>
        /// <param name="recordNumber">1 based record number</param>
        /// <returns></returns>
        public bool Seek(int recordNumber)
        {
            // Record numbers are 1-based: with lenRecord 100, record 3 starts at byte 200. The
            // counter is set one lower, so the following MoveNext reads record 3 and reports 3.
            // The cast to long keeps the multiplication from overflowing int on large files.
            long ret = this.Seek(((recordNumber - 1) * (long)lenRecord), SeekOrigin.Begin);
            currentRecordNumber = recordNumber - 1;
            // FileStream.Seek throws rather than return a negative position, so this is true
            // whenever Seek returns.
            return (ret >= 0);
        }

        public void Write(byte[] array, int offset, int count)
        {
            fileStream.Write(array, offset, count);
        }

        /// <summary>
        /// Opens the file, reads only the first record and compares idCodelength characters,
        /// starting at the 1-based idCodePosition, with idCodeToCheck. Position 2 with length 5
        /// reads characters 2 to 6. An empty file gives false.
        /// </summary>
        public static bool CheckIdentityCode(string fileName, int recLength, string idCodeToCheck, int idCodePosition, int idCodelength)
        {
            bool ret = false;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                if (telematicFileIn.MoveNext())
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    byte[] recType = telematicFileIn.Current;
                    // A range reaching past the end of the record makes GetString throw
                    // ArgumentOutOfRangeException; the catch closes the file and rethrows it.
                    string idCode = encoding.GetString(recType, idCodePosition - 1, idCodelength);
                    if (string.Compare(idCode, idCodeToCheck) == 0)
                    {
                        ret = true;
                    }
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Returns the field taken from the first record, or an empty string for an empty file.
        /// </summary>
        public static string ReadProtocolNumber(string fileName, int recLength, int protocolNumberPosition, int protocolNumberlength)
        {
            string protocolNumber = string.Empty;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                if (telematicFileIn.MoveNext())
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    byte[] recType = telematicFileIn.Current;
                    protocolNumber = encoding.GetString(recType, protocolNumberPosition - 1, protocolNumberlength);
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return protocolNumber;

        }


        /// <summary>
        /// True when the field in the first record is exactly "1" or "2". The length must match, so
        /// "1 " with a trailing space does not count.
        /// </summary>
        public static bool CheckSendingTypeForManipolation(string fileName, int recLength, int sendingTypePosition, int sendingTypelength)
        {
            bool manipolation = false;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                if (telematicFileIn.MoveNext())
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    byte[] recType = telematicFileIn.Current;
                    string sendingType = encoding.GetString(recType, sendingTypePosition - 1, sendingTypelength);
                    if ((sendingType == "1") || (sendingType == "2"))
                    {
                        manipolation = true;
                    }
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return manipolation;
        }

        /// <summary>
        /// Scans records in order, checking only those whose first character equals recType, and
        /// stops at the first one holding "1" or "2" in the field.
        /// </summary>
        public static bool CheckSendingTypeForManipolation(string fileName, int recLength, int sendingTypePosition, int sendingTypelength, string recType)
        {
            bool manipolation = false;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                while (telematicFileIn.MoveNext())
                {
                    if (telematicFileIn.RecType == recType)
                    {
                        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                        byte[] BufferRecType = telematicFileIn.Current;
                        string sendingType = encoding.GetString(BufferRecType, sendingTypePosition - 1, sendingTypelength);
                        if ((sendingType == "1") || (sendingType == "2"))
                        {
                            manipolation = true;
                            break;
                        }
                    }

                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return manipolation;
        }
        /// <summary>
        /// Reads the field from the first record, jumps to the last record with MoveLast and
        /// returns true when both hold the same text. A file with a single record compares that
        /// record with itself and gives true.
        /// </summary>
        public static bool CheckSingleFilesForManipolation(string fileName, int recLength, int obligatedSubjectFiscalCodePosition, int obligatedSubjectFiscalCodeLength)
        {
            bool manipolation = false;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                if (telematicFileIn.MoveNext())
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    byte[] recType = telematicFileIn.Current;
                    string obligatedSubjectFiscalCode = encoding.GetString(recType, obligatedSubjectFiscalCodePosition - 1, obligatedSubjectFiscalCodeLength);
                    //Si sposta sull'ultimo record
                    telematicFileIn.MoveLast();

                    //Ottiene i dati dell'ultimo record file
                    byte[] recTypeFin = telematicFileIn.Current;
                    string obligatedSubjectFiscalCodeFinish = encoding.GetString(recTypeFin, obligatedSubjectFiscalCodePosition - 1, obligatedSubjectFiscalCodeLength);
                    //Confronta il codice Fiscale iniziale con il codice fiscale finale del file
                    if (obligatedSubjectFiscalCode == obligatedSubjectFiscalCodeFinish)
                    {
                        manipolation = true;
                    }
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return manipolation;
        }

        /// <summary>
        /// Walks every record. Each recTypeStart record replaces the remembered code, and each
        /// recTypEnd record compares its code with the latest remembered one. Once a comparison
        /// matches, the result stays true for the rest of the scan. An end record seen before any
        /// start record is compared with the empty string.
        /// </summary>
        public static bool CheckSingleFilesForManipolation(string fileName, int recLength, int obligatedSubjectFiscalCodePosition, int obligatedSubjectFiscalCodeLength, string recTypeStart, string recTypEnd)
        {

            bool manipolation = false;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {

                string obligatedSubjectFiscalCode = string.Empty;
                telematicFileIn.Open(fileName, FileAccess.Read);
                while (telematicFileIn.MoveNext())
                {
                    System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                    if (telematicFileIn.RecType == recTypeStart)
                    {
                        byte[] recBufferTypeStart = telematicFileIn.Current;
                        obligatedSubjectFiscalCode = encoding.GetString(recBufferTypeStart, obligatedSubjectFiscalCodePosition - 1, obligatedSubjectFiscalCodeLength);

                    }
                    if (telematicFileIn.RecType == recTypEnd)
                    {
                        byte[] recBufferTypeEnd = telematicFileIn.Current;
                        string obligatedSubjectFiscalCodeFinish = encoding.GetString(recBufferTypeEnd, obligatedSubjectFiscalCodePosition - 1, obligatedSubjectFiscalCodeLength);
                        //Confronta il codice Fiscale iniziale con il codice fiscale finale del file
                        if (obligatedSubjectFiscalCode == obligatedSubjectFiscalCodeFinish)
                        {
                            manipolation = true;
                        }
                    }
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }
            return manipolation;

        }

        /// <summary>
        /// Returns the whole file size in bytes when at least one record can be read, and 0 for an
        /// empty file; the size is cast to int.
        /// </summary>
        public static int GetMaxFileLength(string fileName, int recLength)
        {
            int maxLength = 0;
            TelematicFileStream telematicFileIn = new TelematicFileStream(recLength);
            try
            {
                telematicFileIn.Open(fileName, FileAccess.Read);
                if (telematicFileIn.MoveNext())
                {
                    maxLength = (int)telematicFileIn.fileStream.Length;
                }
                telematicFileIn.Close();
            }
            catch (Exception)
            {
                telematicFileIn.Close();
                throw;
            }

            return maxLength;
        }
    }
}
