// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment on hosts that are
// not Windows (Mono has no implementation: GetRunningVersion fails with TypeLoadException).
//
// In namespace Support_900, so Parent.ConstructorAndComms.cs binds to it without being changed. The program is
// never network deployed here, so GetRunningVersion shows the assembly version.

using System;

namespace Support_900
{
    public sealed class ApplicationDeployment
    {
        ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("Application identity is not set."); }
        }

        public Version CurrentVersion
        {
            get { return new Version(0, 0, 0, 0); }
        }
    }
}
