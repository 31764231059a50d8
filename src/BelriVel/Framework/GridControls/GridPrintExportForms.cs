using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
    /// <summary>
    /// Anteprima di stampa della griglia (l'immagine della griglia com'è mostrata, adattata alla pagina).
    /// </summary>
    public class PrintGridForm : PrintPreviewDialog
    {
        private readonly AlrilixUltraGrid grid;

        public PrintGridForm(AlrilixUltraGrid grid)
        {
            this.grid = grid;
            PrintDocument document = new PrintDocument();
            document.PrintPage += document_PrintPage;
            Document = document;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap image = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(image, new Rectangle(0, 0, grid.Width, grid.Height));
                float scale = Math.Min(1f, Math.Min((float)e.MarginBounds.Width / image.Width, (float)e.MarginBounds.Height / image.Height));
                e.Graphics.DrawImage(image, e.MarginBounds.Left, e.MarginBounds.Top, image.Width * scale, image.Height * scale);
            }
        }
    }

    /// <summary>
    /// Esporta le righe della griglia in un file di testo separato da tabulazioni (apribile con Excel).
    /// </summary>
    public class ExportGridForm
    {
        private readonly AlrilixUltraGrid grid;

        public ExportGridForm(AlrilixUltraGrid grid)
        {
            this.grid = grid;
        }

        /// <summary>Chiede il file e vi esporta la griglia.</summary>
        public DialogResult ShowDialog()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Text (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    Export(dialog.FileName);
                return result;
            }
        }

        private void Export(string fileName)
        {
            StringBuilder text = new StringBuilder();
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
                if (!column.Hidden)
                    text.Append(column.Header.Caption).Append('\t');
            text.AppendLine();
            foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
            {
                foreach (UltraGridColumn column in band.Columns)
                    if (!column.Hidden)
                        text.Append(row.Cells[column.Key].Text).Append('\t');
                text.AppendLine();
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
        }
    }
}
