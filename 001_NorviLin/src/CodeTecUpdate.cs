/*
 * Checks a web-hosted XML file for a newer release of the program and, if the user agrees, opens
 * its download address. CodeTecUpdater gets everything it needs from an ICodeTecUpdater the
 * program supplies. DoUpdate passes the XML address and application id to ReadUpdate, compares the
 * version that comes back with the running one, and shows each answer over the Context form.
 * ReadUpdate downloads synchronously, so DoUpdate blocks its calling thread until the download
 * ends or fails.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CodeTecUpdate
{
    /// <summary>
    /// What the program tells the updater about itself.
    /// </summary>
    public interface ICodeTecUpdater
    {
        /// <summary>
        /// Compared with each app element's id attribute using the string == operator, which is
        /// ordinal and case-sensitive.
        /// </summary>
        string ApplicationId { get; }
        string ApplicationName { get; }
        Version ApplicationVersion { get; }
        Uri UpdateXmlLocation { get; }
        Form Context { get; }
        Icon ApplicationIcon { get; }
    }

    /// <summary>
    /// Reads the update XML, for example
    /// &lt;update&gt;&lt;app id="Prime"&gt;&lt;version&gt;1.2.0.0&lt;/version&gt;&lt;url&gt;http://.../setup.exe&lt;/url&gt;&lt;/app&gt;&lt;/update&gt;,
    /// and offers the download when its version is newer than the running one.
    /// </summary>
    public class CodeTecUpdater
    {
        private readonly ICodeTecUpdater _app;

        public CodeTecUpdater(ICodeTecUpdater app)
        {
            _app = app;
        }

        public void DoUpdate()
        {
            try
            {
                var update = ReadUpdate(_app.UpdateXmlLocation, _app.ApplicationId);
                if (update == null || update.Item1 <= _app.ApplicationVersion)
                {
                    MessageBox.Show(_app.Context, $"{_app.ApplicationName} {_app.ApplicationVersion} is the latest version.",
                        _app.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show(_app.Context, $"Version {update.Item1} of {_app.ApplicationName} is available (you have {_app.ApplicationVersion}). Download it now?",
                        _app.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The download is left to whatever Process.Start opens for the url text, and
                    // the updater does not wait for it.
                    Process.Start(update.Item2);
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here as a warning. This covers network errors, unparsable
                // XML, a missing or malformed version element, and Process.Start failing on the
                // url.
                MessageBox.Show(_app.Context, "The update check failed: " + ex.Message, _app.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The version and download address the XML gives for appId, or null when it has none.
        /// </summary>
        internal static Tuple<Version, string> ReadUpdate(Uri location, string appId)
        {
            string xml;
            using (var client = new WebClient())
            {
                xml = client.DownloadString(location);
            }
            // Descendants searches at any depth. Only the first app with a matching id counts, so
            // later duplicates are ignored.
            var app = XDocument.Parse(xml).Descendants("app").FirstOrDefault(a => (string)a.Attribute("id") == appId);
            // A missing version element makes new Version throw, and DoUpdate reports it. A
            // missing url element gives a null Item2.
            return app == null ? null : Tuple.Create(new Version((string)app.Element("version")), (string)app.Element("url"));
        }
    }
}
