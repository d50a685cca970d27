using System.Configuration;

namespace SytaVik
{
    public static class Constants
    {
        public const string UNREGISTERED = "Unregistered";
        public const string OFFLINE_STATUS = "No connection to the update server.";
        public const string CHECKING_NEW_VERSION_STATUS = "Checking for a new version...";
        public const string NO_NEW_VERSION_STATUS = "You have the latest version.";
        public const string NEW_VERSION_STATUS = "Version {0} is available.";
        public const string NEW_VERSION_CHECK_FAILED = "The check for a new version failed.";
        public const string KEY_MSG = "SytaVik v3 licence";

        /// <summary>
        /// Base URL of the update server, ending in "/"; the appSettings key RES_SERV of
        /// SytaVik.exe.config overrides the vendor site.
        /// </summary>
        public static readonly string RES_SERV = ConfigurationManager.AppSettings["RES_SERV"] ?? "http://www.vendor-site.example/";
    }
}
