// Stand-in for the maker's licensing library, which is not served anywhere. It stands in for a
// licence server that never answers, so every check is refused.
using System;
using System.IO;

namespace ConsultancyLicensing
{
    public static class ConsultancyLicensing
    {
        public static bool CheckLicense(string product, string licenseKey, string windowsUser, out int reason,
            out string reasonText, out DateTime expireDate, out string failureMessage)
        {
            reason = 0;
            reasonText = "No licence server";
            expireDate = DateTime.MinValue;
            failureMessage = string.Format("no licence server answered for {0}", product);
            return false;
        }

        /// <summary>
        /// The folder that holds the program's assemblies, this one among them.
        /// </summary>
        public static string GetCurrentAssemblyDirectory()
        {
            return Path.GetDirectoryName(typeof(ConsultancyLicensing).Assembly.Location);
        }
    }
}
