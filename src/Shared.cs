/*
 * Static helpers for the rest of the app: a shared Camera value, URI and network-credential
 * builders for logging in, a recursive filter over an SDK item tree, and a license check that
 * reports its result in message boxes. The static constructor initializes the VideoOS SDK and its
 * UI environment once, before any member is first used. Because Program calls LicenseCheck at
 * startup, that call also triggers the SDK initialization.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Windows.Forms;
using System.Net;

using VideoOS.Platform;
using VideoOS.Platform.Login;
using VideoOS.Platform.SDK;
using VideoOS.Platform.SDK.UI;
using VideoOS.Platform.SDK.Util;
using VideoOS.Platform.Data;
using VideoOS.Platform.Live;
using VideoOS.Platform.Playback;

using ConsultancyLicensing;

namespace QuavoNia
{
    public static class Shared
    {
        /// <summary>
        /// The SDK is initialized before UI initialization, and this happens once per process.
        /// </summary>
        static Shared()
        {
            VideoOS.Platform.SDK.Environment.Initialize();
            VideoOS.Platform.SDK.UI.Environment.Initialize();
        }

        /// <summary>
        /// Camera has no validation and stays null until something assigns it.
        /// </summary>
        public static FQID Camera { get; set; }

        public static Uri URI(string ip, int port)
        {
            // use ip like "localhost" and port number
            return (new UriBuilder("http", ip, port)).Uri;
        }

        /// <summary>
        /// A null user or password is replaced with an empty string before the Negotiate credential
        /// is built.
        /// </summary>
        public static NetworkCredential Credential(string user, string password, Uri uri)
        {
            // if user and password are blank, this will find the negotiate authentication in Windows
            return VideoOS.Platform.Login.Util.BuildNetworkCredential(uri, user ?? "", password ?? "", "Negotiate");
        }

        /// <summary>
        /// The method descends depth-first only into SystemDefined folders and keeps non-folder
        /// items of the requested kind in tree order. Other folder types are skipped without being
        /// searched.
        /// </summary>
        public static List<Item> GetItemsOfKind(List<Item> FullList, Guid ItemKind)
        {
            List<Item> ListItems = new List<Item>();

            foreach (Item item in FullList)
            {
                if (item.FQID.FolderType == FolderType.SystemDefined)
                {
                    ListItems.AddRange(GetItemsOfKind(item.GetChildren(), ItemKind));
                }
                else if ((item.FQID.Kind == ItemKind) && (item.FQID.FolderType == FolderType.No)) //no "folder", "item"
                {
                    ListItems.Add(item);
                }
            }
            return ListItems;
        }
        /// <summary>
        /// Perform check on whether the user has a valid license
        /// </summary>
        /// <returns>True if the license check passed</returns>
        public static bool LicenseCheck()
        {
            int reason;
            string reasonText;
            DateTime expireDate;
            string failureMessage;

            string windowsUser = WindowsIdentity.GetCurrent() is WindowsIdentity wID? wID.Name.Split('\\')[0].ToUpper(): null;

            // Only failureMessage and expireDate are used later. reason and reasonText are
            // ignored.
            bool licenseCheckPassed = ConsultancyLicensing.ConsultancyLicensing.CheckLicense("QuavoNia", null, windowsUser, out reason, out reasonText, out expireDate, out failureMessage);

            if (!licenseCheckPassed)
            {
                string message = String.Format("License check failed due to {0}", failureMessage);
                MessageBox.Show(message, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The (int) cast truncates, so an expiry 3.6 days away is shown as 3 days. Any
                // value at or below 14, including a negative one, shows the warning.
                TimeSpan t = expireDate - DateTime.Now;
                if (t.TotalDays <= 14)
                {
                    string message = String.Format("License to expire in {0} days", (int)t.TotalDays);
                    MessageBox.Show(message, "License", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The expiry warning does not change the result. Only a failed check stops form
            // creation or argument forwarding.
            return licenseCheckPassed;
        }
    }
}
