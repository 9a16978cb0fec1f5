/*
 * Reads the update address from the settings, downloads the JSON document it serves and tells the
 * user whether that document's "version" is newer than EditScreen.EditorVersion. The same document
 * fills EditScreen.AdditionalEditorInfo, but only after its version has parsed.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FSSEWinSimple
{
    /// <summary>
    /// Tools > Check for updates. The address in the "updateUrl" setting serves a JSON document
    /// with the latest "version" and the EditorOnlineInfo fields (PCModsDownloadLink,
    /// ModConfigLinks).
    /// </summary>
    static class UpdateChecker
    {
        internal const string UrlKey = "updateUrl";

        public static void CheckForUpdates(IWin32Window owner)
        {
            string url;
            // A missing key and an empty value both end with the same hint, before any network
            // access.
            if (!Settings.AdditionalSettings.TryGetValue(UrlKey, out url) || string.IsNullOrEmpty(url))
            {
                MessageBox.Show(owner, "No update address is set. Enter one in Tools > Settings.", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Version latest;
            try
            {
                JObject doc;
                using (var client = new WebClient())
                {
                    doc = JObject.Parse(client.DownloadString(url));
                }
                // A missing or malformed "version" throws inside the try, so it is reported like a
                // failed download and neither version message appears.
                latest = new Version((string)doc["version"]);
                EditScreen.AdditionalEditorInfo = doc.ToObject<EditScreen.EditorOnlineInfo>();
            }
            catch (Exception e)
            {
                MessageBox.Show(owner, "Could not check for updates at " + url + ": " + e.Message, "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Version compares component by component, so 1.10 is newer than 1.9. An equal or
            // older online version gives the up-to-date message.
            if (latest > EditScreen.EditorVersion)
            {
                MessageBox.Show(owner, "Version " + latest + " is out; this is version " + EditScreen.EditorVersion + ".", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(owner, "This is the latest version, " + EditScreen.EditorVersion + ".", "Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
