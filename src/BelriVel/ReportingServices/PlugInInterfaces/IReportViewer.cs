/*
 * Plug-in contract for showing a report from a file name or a source object.
 */
namespace BelriVel.ReportingServices.PlugInInterfaces
{
    public interface IReportViewer
    {
        void Show(string reportFileName);
        void Show(object reportSource);
    }
}
