/*
 * Plug-in contract that runs a report and returns what it rendered.
 */
namespace BelriVel.ReportingServices.PlugInInterfaces
{
    public interface IReportExecuter
    {
        ResultRendering Render();
    }
}
