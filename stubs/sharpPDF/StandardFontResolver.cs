// Stand-in part of sharpPDF and PDF4NET (compiled into both): they write the PDF standard fonts (Courier,
// Helvetica, Times); PDFsharp embeds TrueType fonts, so each standard font is taken from a metric-alike font
// file of the machine: DejaVu (Debian package fonts-dejavu-core; the oblique faces, from fonts-dejavu-extra,
// are simulated when missing), Liberation, or the Windows fonts.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace sharpPDF
{
    internal class StandardFontResolver : IFontResolver
    {
        // regular, bold, italic, bold italic face files of each family, best first
        private static readonly Dictionary<string, string[][]> FaceFiles = new Dictionary<string, string[][]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Courier", new[] {
                new[] { "DejaVuSansMono.ttf", "LiberationMono-Regular.ttf", "cour.ttf" },
                new[] { "DejaVuSansMono-Bold.ttf", "LiberationMono-Bold.ttf", "courbd.ttf" },
                new[] { "DejaVuSansMono-Oblique.ttf", "LiberationMono-Italic.ttf", "couri.ttf" },
                new[] { "DejaVuSansMono-BoldOblique.ttf", "LiberationMono-BoldItalic.ttf", "courbi.ttf" } } },
            { "Helvetica", new[] {
                new[] { "DejaVuSans.ttf", "LiberationSans-Regular.ttf", "arial.ttf" },
                new[] { "DejaVuSans-Bold.ttf", "LiberationSans-Bold.ttf", "arialbd.ttf" },
                new[] { "DejaVuSans-Oblique.ttf", "LiberationSans-Italic.ttf", "ariali.ttf" },
                new[] { "DejaVuSans-BoldOblique.ttf", "LiberationSans-BoldItalic.ttf", "arialbi.ttf" } } },
            { "Times", new[] {
                new[] { "DejaVuSerif.ttf", "LiberationSerif-Regular.ttf", "times.ttf" },
                new[] { "DejaVuSerif-Bold.ttf", "LiberationSerif-Bold.ttf", "timesbd.ttf" },
                new[] { "DejaVuSerif-Italic.ttf", "LiberationSerif-Italic.ttf", "timesi.ttf" },
                new[] { "DejaVuSerif-BoldItalic.ttf", "LiberationSerif-BoldItalic.ttf", "timesbi.ttf" } } },
        };

        private static Dictionary<string, string> fontFiles;

        static StandardFontResolver()
        {
            FaceFiles.Add("Courier New", FaceFiles["Courier"]);
            FaceFiles.Add("Arial", FaceFiles["Helvetica"]);
            FaceFiles.Add("Times New Roman", FaceFiles["Times"]);
        }

        // PDFsharp resolves every font through the one resolver set first
        internal static void Install()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new StandardFontResolver();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string[][] faces;
            if (!FaceFiles.TryGetValue(familyName, out faces))
            {
                return null;
            }

            // the face itself, else the upright/regular face with the missing style simulated
            for (int simulate = 0; simulate < 4; simulate++)
            {
                bool simulateItalic = italic && (simulate & 1) != 0;
                bool simulateBold = bold && (simulate & 2) != 0;
                if ((simulate & 1) != 0 && !italic || (simulate & 2) != 0 && !bold)
                {
                    continue;
                }
                int face = (bold && !simulateBold ? 1 : 0) + (italic && !simulateItalic ? 2 : 0);
                foreach (string fileName in faces[face])
                {
                    string path;
                    if (FontFiles.TryGetValue(fileName, out path))
                    {
                        return new FontResolverInfo(path, simulateBold, simulateItalic);
                    }
                }
            }

            throw new InvalidOperationException("No TrueType font found for " + familyName +
                " (install the Debian package fonts-dejavu-core or the Liberation fonts).");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }

        private static Dictionary<string, string> FontFiles
        {
            get
            {
                if (fontFiles == null)
                {
                    Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string[] folders = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" };
                    foreach (string folder in folders)
                    {
                        if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                        {
                            foreach (string file in Directory.GetFiles(folder, "*.ttf", SearchOption.AllDirectories))
                            {
                                string name = Path.GetFileName(file);
                                if (!files.ContainsKey(name))
                                {
                                    files.Add(name, file);
                                }
                            }
                        }
                    }
                    fontFiles = files;
                }
                return fontFiles;
            }
        }
    }
}
