using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    /// <summary>
    /// Un file telematico che TelematicFileManager compone: record di testa, record del corpo e record di coda,
    /// scritti da WriteAll uno per riga, in quest'ordine, nel file File.
    /// </summary>
    public class TelematicFile : IEnumerable<TelematicFileFields>
    {
        #region Fields

        private string file;
        private List<TelematicFileFields> body;
        private Collection<TelematicFileFields> heads;
        private Collection<TelematicFileFields> tails;

        #endregion Fields

        #region Constructors

        public TelematicFile()
        {
            body = new List<TelematicFileFields>();
            heads = new Collection<TelematicFileFields>();
            tails = new Collection<TelematicFileFields>();
        }

        #endregion Constructors

        #region Properties

        public string File
        {
            get { return file; }
            set { file = value; }
        }

        public Collection<TelematicFileFields> Heads
        {
            get { return heads; }
        }

        public Collection<TelematicFileFields> Tails
        {
            get { return tails; }
        }

        /// <summary>Numero di record del corpo.</summary>
        public int Count
        {
            get { return body.Count; }
        }

        public TelematicFileFields this[int index]
        {
            get { return body[index]; }
        }

        #endregion Properties

        public void Add(TelematicFileFields telematicFileFields)
        {
            body.Add(telematicFileFields);
        }

        public void WriteAll()
        {
            using (StreamWriter streamWriter = new StreamWriter(file))
            {
                streamWriter.NewLine = "\r\n"; // i record terminano con CR LF
                foreach (TelematicFileFields record in heads)
                {
                    streamWriter.WriteLine(record.ToString());
                }
                foreach (TelematicFileFields record in body)
                {
                    streamWriter.WriteLine(record.ToString());
                }
                foreach (TelematicFileFields record in tails)
                {
                    streamWriter.WriteLine(record.ToString());
                }
            }
        }

        public IEnumerator<TelematicFileFields> GetEnumerator()
        {
            return body.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
