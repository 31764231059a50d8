/*
 * Entry point that builds the single loader service, whose constructor does its registrations and
 * settings reads, and hands it to the service control manager.
 */
using System.ServiceProcess;

using BelriVel.ELoaders.ETustenaLoaderService;

namespace BelriVel.ELoaders.ETustenaLoaderService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] 
                                { 
                                    new ETustensaLoaderService() 
                                };
            // Blocks until the service process is told to stop.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
