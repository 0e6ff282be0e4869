using System;
using System.Windows.Forms;
using Activation;
using imRegister;
using LicenceServer;
namespace ActivationExample
{
    // Shows the activation wizard over a new licence. The licence server stand-in runs
    // alongside on 127.0.0.1 and refuses every activation.
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            using (new RefusingLicenceServer(RefusingLicenceServer.DefaultPrefix))
            {
                RegistrationWizard wizard = new RegistrationWizard(args);
                wizard.Licence = new Licence();
                Application.Run(wizard);
            }
        }
    }
}
