using System;
using System.Windows.Forms;
using BelriVel.Framework.Menu;

namespace BelriVel.eFiscali
{
    static class Program
    {
        /// <summary>
        /// Starts the program: MenuUIStarter, with the command-line arguments, is the application context.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MenuUIStarter(args));
        }
    }
}
