/*
 * Writes telematic records as lines into one or more numbered output files and can gzip them
 * afterwards. Open derives a new file name from OutputFile and the number of files already
 * produced, opens a writer with CRLF line ends and resets the record counter. AddBuffer opens a
 * file on demand, can roll over to a new file when MaxRecordNumber would be exceeded, and counts
 * only lines flagged as records. Close runs the OnClose hook before closing the writer, and
 * OutputFiles keeps every path produced so CompressFiles can process them later. Static helpers
 * build timestamped output folders and truncate field values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    public class TelematicFileGenerator : IDisposable
    {
        // memorizzo l'anno di emissione del file nel caso
        // si vogliano proporre le lettere adeguate
        private int year;

        /// <summary>
        /// Only the collections are created here; OutputFile must be set before the first Open, or
        /// the path calls in Open fail.
        /// </summary>
        public TelematicFileGenerator()
        {
            this.outputFiles = new List<string>();
            this.buffers = new Collection<string>();
            this.blFile = new Collection<TelematicFileFields>();
            this.blFiles = new Dictionary<string, Collection<TelematicFileFields>>();
        }

        /// <summary>
        /// Proprieta' indicante l'anno di emissione dei dati (lettera)
        /// </summary>
        public int Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        /// <summary>
        /// lista dei file generati che e' possibile recuperare nel chiamante dopo un Close.
        /// </summary>
        public List<string> OutputFiles
        {
            get { return this.outputFiles; }
        }

        #region Fixed length fields
        private int numberOfFixedRecords;
        public int NumberOfFixedRecords
        {
            get
            {
                return this.numberOfFixedRecords;
            }
            set
            {
                this.numberOfFixedRecords = value;
            }
        }

        private int recordLength;
        public int RecordLength
        {
            get
            {
                return this.recordLength;
            }
            set
            {
                this.recordLength = value;
            }
        }

        /// <summary>
        /// Proprieta Read Only. Indica se il numero di record e' stato raggiunto.
        /// Nel caso in cui MaxRecordNumber non sia stato settato restituisce sempre false.
        /// </summary>
        public bool MaxRecordNumberReached
        {
            get
            {
                bool ret = false;
                // Looks one record ahead: with MaxRecordNumber 100, a RecordNumber of 99 gives
                // false and 100 gives true. A zero or negative MaxRecordNumber means no limit.
                if (this.MaxRecordNumber > 0 && this.RecordNumber + 1 > this.MaxRecordNumber)
                {
                    ret = true;
                }
                return ret;
            }
        }
        #endregion

        #region Objects used to create a file on disk with a unique path name.

        /// <summary>
        /// Builds a local-time stamp: the four-digit year, then two-digit month and day, separated
        /// by underscores. An underscore follows, then hours, minutes and seconds as two digits
        /// each with no separator. The stamp changes only once per second.
        /// </summary>
        public static string CreationDateTelematicFile
        {
            get
            {
                string fmt = "D2";
                string separator = "_";
                DateTime now = DateTime.Now;
                string fileCreationDateTime = now.Year.ToString() + separator
                    + now.Month.ToString(fmt) + separator
                    + now.Day.ToString(fmt) + separator
                    + now.Hour.ToString(fmt)
                    + now.Minute.ToString(fmt)
                    + now.Second.ToString(fmt);

                return fileCreationDateTime;
            }
        }

        /// <summary>
        /// Create a directory telematic file that is unique.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="companyCode">Fiscal Code</param>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        public static string CreateCompanyTelematicFileFolder(string prefix, string companyCode, string destinationPath)
        {
            // Builds destinationPath\prefix_A_companyCode\stamp and creates both levels; prefix
            // "P" and code "C1" give a first level named P_A_C1. Directory.CreateDirectory returns
            // an existing folder without error, so two calls in the same second yield the same
            // path.
            destinationPath = Path.Combine(destinationPath, prefix + "_A_" + companyCode);
            DirectoryInfo companyFolder = Directory.CreateDirectory(destinationPath);

            destinationPath = Path.Combine(destinationPath, CreationDateTelematicFile);
            companyFolder = Directory.CreateDirectory(destinationPath);

            return companyFolder.FullName;
        }

        /// <summary>
        /// Create a directory telematic file that is unique.
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="supplyNumber"></param>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        public static string CreateTelematicFileFolder(string prefix, int supplyNumber, string destinationPath)
        {
            // Same two-level layout as the company variant, with the supply number after _N_, for
            // example P_N_12.
            destinationPath = Path.Combine(destinationPath, prefix + "_N_" + supplyNumber);
            DirectoryInfo companyFolder = Directory.CreateDirectory(destinationPath);

            destinationPath = Path.Combine(destinationPath, CreationDateTelematicFile);
            companyFolder = Directory.CreateDirectory(destinationPath);

            return companyFolder.FullName;
        }

        /// <summary>
        /// Create a directory telematic file that is unique.
        /// </summary>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        public static string CreateUniqueTelematicFileFolder(string destinationPath)
        {
            // Single-level variant: only the timestamp folder is created under destinationPath.
            string directoryName = CreationDateTelematicFile;
            destinationPath = Path.Combine(destinationPath, directoryName);
            DirectoryInfo companyFolder = Directory.CreateDirectory(destinationPath);

            return companyFolder.FullName;
        }

        #endregion

        /// <summary>
        /// Reads the whole file into memory with one Read and compresses it only when that read
        /// returned every byte; otherwise nothing is written. The output goes to the same path with
        /// ".zip" appended and holds a gzip stream.
        /// </summary>
        private void GZipCompress(String filename)
        {
            try
            {
                FileStream infile = new FileStream(filename,
                    FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] buffer = new byte[infile.Length];

                int bytesRead = infile.Read(buffer, 0, buffer.Length);

                if (bytesRead == buffer.Length)
                {
                    infile.Close();

                    MemoryStream memoryStream = new MemoryStream();
                    // leaveOpen is true so the MemoryStream survives closing the GZipStream.
                    // Closing it first flushes the remaining compressed data and the gzip trailer,
                    // which is why memoryStream.Length is read only after Close.
                    GZipStream compressedStream =
                        new GZipStream(memoryStream,
                            CompressionMode.Compress, true);
                    Console.WriteLine("Compression");


                    compressedStream.Write(buffer, 0, buffer.Length);

                    compressedStream.Close();

                    Console.WriteLine(
                    "Original size: {0}, Compressed size: {1}"
                    , buffer.Length, memoryStream.Length);

                    byte[] compressedData = new byte[memoryStream.Length];
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    memoryStream.Read(compressedData, 0, compressedData.Length);
                    StreamWriter outputStream = new StreamWriter(filename + ".zip");
                    // The bytes are written through BaseStream so the StreamWriter's text encoding
                    // cannot alter them.
                    outputStream.BaseStream.Write(compressedData, 0, compressedData.Length);
                    outputStream.Close();
                }
            }
            catch
            {
                throw;
            }
        }

        private string outputFile;
        public String OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }
        private List<string> outputFiles;

        /// <summary>
        /// Compresses every path in OutputFiles. A file still held open by the writer cannot be
        /// opened with FileShare.Read, so Close must run first.
        /// </summary>
        public void CompressFiles()
        {
            foreach (String s in this.outputFiles)
            {
                GZipCompress(s);
            }
        }

        /// <summary>
        /// Truncates to maxSize characters and returns null for null or empty input: "ABCDEF" with
        /// maxSize 4 gives "ABCD", while "AB" stays "AB".
        /// </summary>
        public static string NormalizeFieldValueSize(string fieldValue, int maxSize)
        {
            string fixedFieldValue = null;
            if (!string.IsNullOrEmpty(fieldValue))
            {
                if (fieldValue.Length > maxSize)
                {
                    fixedFieldValue = fieldValue.Substring(0, maxSize);
                }
                else
                {
                    fixedFieldValue = fieldValue;
                }
            }
            return fixedFieldValue;
        }

        public bool Open()
        {

            // The new name puts a three-digit sequence before the extension: OutputFile
            // out\data.txt with two files already produced gives out\data003.txt. Open does not
            // close an existing writer, so callers go through Close or NewFile first.
            string fileName = Path.GetFileName(outputFile);
            string ext = Path.GetExtension(fileName);
            fileName = Path.GetFileNameWithoutExtension(fileName);
            fileName = fileName + (outputFiles.Count + 1).ToString("D3") + ext;
            string tempFileName = Path.Combine(Path.GetDirectoryName(this.outputFile), fileName);
            this.streamWriter = new StreamWriter(tempFileName);
            // i record terminano con CR LF (anche dove il fine riga del sistema e' il solo LF)
            this.streamWriter.NewLine = "\r\n";
            this.isOpen = true;
            // The path is added and the counter reset before OnOpen runs, so the hook sees the new
            // path in OutputFiles and a RecordNumber of zero.
            this.outputFiles.Add(tempFileName);
            this.recordNumber = 0;
            this.maxRecordNumberReached = false;
            OnOpen();
            return this.isOpen;
        }


        /// <summary>
        /// Hook run after the new file is open and the counters are reset; a subclass can write
        /// header lines here.
        /// </summary>
        protected virtual void OnOpen()
        {
        }

        /// <summary>
        /// Hook run while the writer is still open, so a subclass can write trailer lines before
        /// the file is closed.
        /// </summary>
        protected virtual void OnClose()
        {

        }

        /// <summary>
        /// Does nothing when no file is open, so repeated calls and a Dispose after Close have no
        /// further effect.
        /// </summary>
        public void Close()
        {
            if (this.IsOpen)
            {
                OnClose();
                this.streamWriter.Close();
                this.isOpen = false;
            }
        }

        private int recordNumber;
        private int maxRecordNumber;

        public int MaxRecordNumber
        {
            get { return maxRecordNumber; }
            set { maxRecordNumber = value; }
        }

        private bool autoNewFileActiveted;

        /// <summary>
        /// Abilita o meno la gestione dell'apertura automatica di un nuovo file.
        /// </summary>
        public bool AutoNewFileActiveted
        {
            get { return autoNewFileActiveted; }
            set { autoNewFileActiveted = value; }
        }

        /// <summary>
        /// Starts the next numbered file; if no file was open, only Open runs.
        /// </summary>
        public virtual void NewFile()
        {
            Close();
            Open();
        }

        StreamWriter streamWriter;


        /// <summary>
        /// Writes one line, opening the first file on demand. With AutoNewFileActiveted set, a line
        /// that would push RecordNumber past MaxRecordNumber goes to a new file: with a limit of 50
        /// and 50 records written, the 51st line starts the next file. Lines passed with
        /// increaseRecordsNumber false, such as headers, are written but not counted.
        /// </summary>
        public void AddBuffer(String buffer, bool increaseRecordsNumber)
        {
            if (!IsOpen)
            {
                Open();
            }
            if (AutoNewFileActiveted)
            {
                if (RecordNumber + 1 > MaxRecordNumber)
                {
                    Close();
                    Open();
                }
            }
            streamWriter.WriteLine(buffer);
            if (increaseRecordsNumber)
            {
                recordNumber++;
            }
        }

        /// <summary>
        /// Writes every string held in buffers into a new numbered file, closes it and empties the
        /// list; these lines are not counted as records.
        /// </summary>
        public void WriteAllBufferInMemory()
        {
            if (Open())
            {
                foreach (string buff in this.buffers)
                {
                    streamWriter.WriteLine(buff);
                }
                this.Close();
                this.buffers.Clear();
            }
        }

        private Collection<string> buffers;


        /// <summary>
        /// Indica se e' stato raggiunto il numero massimo di record nel file
        /// </summary>
        public bool NeedAnotherFile
        {
            // Compares the current count, not count plus one. With a limit of 50 it becomes true
            // once 50 records are written; with a limit of 0 it is true from the start.
            get
            {
                return this.RecordNumber >= this.MaxRecordNumber;
            }
        }

        private bool maxRecordNumberReached;

        /// <summary>
        /// Conta i record effettivamente scritti nel file.
        /// </summary>
        public int RecordNumber
        {
            // Counts only the lines written with increaseRecordsNumber true since the last Open.
            get { return recordNumber; }
        }

        private bool isOpen;


        public bool IsOpen
        {
            get { return this.isOpen; }
        }

        private Collection<TelematicFileFields> blFile;
        private Dictionary<string, Collection<TelematicFileFields>> blFiles;



        #region IDisposable Members

        /// <summary>
        /// Closes the current file if one is open; the files listed in OutputFiles stay on disk.
        /// </summary>
        public void Dispose()
        {
            if (this.IsOpen)
            {
                Close();
            }
        }

        #endregion
    }
}
