using System.Text;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.TelematicC3File
{
    /// <summary>
    /// Record di dettaglio del file Comunicazione 3000 euro (ART21) letti dall'importazione: il tracciato e' quello dei
    /// record scritti dall'esportazione (C3FileRecB..F), il file e' letto da HeaderRec che passa il buffer del record.
    /// </summary>
    internal static class C3DetailRecReader
    {
        /// <summary>
        /// Valorizza i campi del record nell'ordine del tracciato, dal carattere successivo al tipo record.
        /// I campi vuoti (spazi, date a zero) restano senza valore.
        /// </summary>
        public static void Fill(TelematicFileFields rec, byte[] bufferRec, ASCIIEncoding encoding)
        {
            int pos = 1;
            foreach (TelematicFileField field in rec)
            {
                string text = encoding.GetString(bufferRec, pos, field.MaxLength).Trim();
                pos += field.MaxLength;
                if (field is TelematicFileFillerField)
                    continue;
                if (text.Length == 0 || (field is TelematicFileDateField && text.Trim('0').Length == 0))
                    text = null;
                field.Value = text;
            }
        }
    }

    /// <summary>Record tipo 1: operazioni con soggetti non titolari di partita IVA (NVC).</summary>
    public class NVCRec : C3FileRecB
    {
        public static int RecordLength = HeaderRec.RecordLength;

        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding) { C3DetailRecReader.Fill(this, bufferRec, encoding); }

        /// <summary>Il record non apre il file (lo legge HeaderRec): nulla da chiudere.</summary>
        public void Close() { }
    }

    /// <summary>Record tipo 2: operazioni con soggetti titolari di partita IVA (VC).</summary>
    public class VCRec : C3FileRecC
    {
        public static int RecordLength = HeaderRec.RecordLength;

        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding) { C3DetailRecReader.Fill(this, bufferRec, encoding); }

        public void Close() { }
    }

    /// <summary>Record tipo 3: operazioni con soggetti non residenti (NFC).</summary>
    public class NFCRec : C3FileRecD
    {
        public static int RecordLength = HeaderRec.RecordLength;

        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding) { C3DetailRecReader.Fill(this, bufferRec, encoding); }

        public void Close() { }
    }

    /// <summary>Record tipo 4: note di variazione con soggetti residenti (VCVN).</summary>
    public class VCVNRec : C3FileRecE
    {
        public static int RecordLength = HeaderRec.RecordLength;

        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding) { C3DetailRecReader.Fill(this, bufferRec, encoding); }

        public void Close() { }
    }

    /// <summary>Record tipo 5: note di variazione con soggetti non residenti (NFCVN).</summary>
    public class NFCVNRec : C3FileRecF
    {
        public static int RecordLength = HeaderRec.RecordLength;

        public void Fill(ref byte[] bufferRec, ASCIIEncoding encoding) { C3DetailRecReader.Fill(this, bufferRec, encoding); }

        public void Close() { }
    }
}
