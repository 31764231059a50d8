/*
 * Main window for interactive runs, which builds the input and output parameters from the current
 * login and the test checkbox.
 */
using System.Windows;
using System.Windows.Controls;
using BelriVel.ELoaders.UI;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.Loaders;

namespace BelriVel.ELoaders.ETustenaLoader
{
    /// <summary>
    /// Interaction logic for ETLMainWindow.xaml
    /// </summary>
    public partial class ETLMainWindow : ELoadersBaseWindow
    {
        public ETLMainWindow(LoginObjects lObjects)
            : base(lObjects)
        {
            InitializeComponent();
        }

        public ETLMainWindow()
            : base()
        {
            InitializeComponent();
        }

        protected override BaseLoadingInputParams CreateInputParams()
        {
            ETLLoaderArgs ldrArgs = new ETLLoaderArgs(LObjects);
            // IsChecked is a nullable bool, so .Value needs the checkbox to be in a definite
            // state. The login type is always invoices.
            ETLLoadingInputPars sp = new ETLLoadingInputPars(chkIsTest.IsChecked.Value, LoginToEType.Invoices, ldrArgs);
            return sp;
        }

        protected override BaseCommonLoadingOutputParams CreateOutputParams()
        {
            return new SimpleLoadingOutputParams("ETustena");
        }
    }
}
