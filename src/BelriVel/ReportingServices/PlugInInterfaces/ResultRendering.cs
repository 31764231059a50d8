/*
 * Holds what a report run produced: the rendered document as an object and the path of a rendered
 * file, both plainly settable and null until assigned. IReportExecuter.Render returns this type.
 * ResultOutputFileRendered adds an output file name, which nothing here ties to RenderedFile.
 */
namespace BelriVel.ReportingServices.PlugInInterfaces
{
    public class ResultRendering
    {
        #region Private fields
        private object renderedDocument;
        private string renderedFile;
        #endregion

        #region Public properties
        public object RenderedDocument
        {
            get { return renderedDocument; }
            set { renderedDocument = value; }
        }

        public string RenderedFile
        {
            get { return renderedFile; }
            set { renderedFile = value; }
        }
        #endregion
    }

    public class ResultOutputFileRendered : ResultRendering
    {
        #region Private fields
        private string outputFileName;
        #endregion

        #region Public properties
        public string OutputFileName
        {
            get { return outputFileName; }
            set { outputFileName = value; }
        }
        #endregion
    }
}
