// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, written for this project.
// Mono's System.Deployment.dll is empty, so the real class is not there at run time; this one answers that
// the program is not network-deployed, which is true for a program started from its own folder.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Aplikacja nie jest zainstalowana przez ClickOnce."); }
        }

        public Version CurrentVersion { get; private set; }

        public string DataDirectory { get; private set; }

        public bool IsFirstRun { get; private set; }
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
