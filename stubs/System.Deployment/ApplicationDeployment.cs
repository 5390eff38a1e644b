// Stand-in for the ClickOnce host, whose System.Deployment is empty under Mono. Nothing here is
// deployed through ClickOnce, so there is never a current deployment.
using System;

namespace System.Deployment.Application
{
    /// <summary>
    /// The ClickOnce deployment of the running program.
    /// </summary>
    public class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>
        /// Throws, as it does for a program that was not installed through ClickOnce.
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public Version CurrentVersion { get; }
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}
