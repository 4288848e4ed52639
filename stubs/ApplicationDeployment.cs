// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, which Mono does
// not have. A program started from its folder is never network-deployed, so CurrentDeployment
// throws, as the real one does outside a ClickOnce installation.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment =>
            throw new InvalidOperationException("The application is not network-deployed.");

        public Version CurrentVersion { get; private set; }
    }
}
