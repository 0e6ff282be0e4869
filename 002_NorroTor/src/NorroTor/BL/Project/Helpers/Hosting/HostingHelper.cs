using System;
using System.Collections.Generic;
using System.Net;

namespace NorroTor.BL.Project.Helpers.Hosting
{
    /// <summary>
    /// The client of the hosting service (packages, their details, activation commands). There is
    /// no hosting service here: it answers as for a user with no packages, and what needs the
    /// service fails.
    /// </summary>
    public static class HostingHelper
    {
        private static object api;

        /// <summary>The service client used for the requests.</summary>
        public static void SetApi(object client)
        {
            api = client;
        }

        /// <summary>The user's hosting packages (none without the service).</summary>
        public static List<Package> GetPackages(bool refresh)
        {
            return new List<Package>();
        }

        public static PackageDetails GetPackageDetails(int packageId)
        {
            throw new InvalidOperationException("No hosting service: package " + packageId + " is unknown.");
        }

        public static Command ActivatePackage(int packageId)
        {
            throw new InvalidOperationException("No hosting service: package " + packageId + " cannot be activated.");
        }

        /// <summary>The state of a command sent before; without the service it has failed.</summary>
        public static Command GetCommand(int commandId)
        {
            return new Command { Id = commandId, Status = CommandStatus.Failed };
        }

        /// <summary>Whether the host name already resolves through DNS (the address may start with a scheme).</summary>
        public static bool CheckDnsDistribution(string address)
        {
            if (string.IsNullOrEmpty(address))
                return false;
            string host = address;
            Uri uri;
            if (Uri.TryCreate(address, UriKind.Absolute, out uri))
                host = uri.Host;
            try
            {
                return Dns.GetHostAddresses(host).Length > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
