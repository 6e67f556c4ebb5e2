/*
 * Tests XmlUpdater.Main.UpdateLicenseServerAddress on a temporary settings file, checking the log
 * string it returns, the file's attributes and its XML afterwards. On a read-only file, the method
 * clears the flag and sets the value and a lock on both ENTERPRISE_LICENSE_SERVER_NAME settings,
 * roles 0 and 1, leaving other settings alone. On a file that isn't XML, it stops after the load
 * fails and leaves the text as it was.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace ClientApps.Tests
{
    public class XmlUpdaterTests
    {
        [Fact]
        public void UpdateLicenseServerAddress_SetsBothRolesLocksThemAndClearsReadOnly()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path,
                "<DSSYSSETT>" +
                "<SETTING ID=\"ENTERPRISE_LICENSE_SERVER_NAME\" ROLE=\"0\" VALUE=\"old0\" USR_LOCKED=\"false\"/>" +
                "<SETTING ID=\"ENTERPRISE_LICENSE_SERVER_NAME\" ROLE=\"1\" VALUE=\"old1\" USR_LOCKED=\"false\"/>" +
                "<SETTING ID=\"OTHER\" ROLE=\"0\" VALUE=\"keep\" USR_LOCKED=\"false\"/>" +
                "</DSSYSSETT>");
            // The file is made read-only so the update has to clear the flag before saving, which
            // the log reports.
            File.SetAttributes(path, FileAttributes.ReadOnly);
            try
            {
                string log = XmlUpdater.Main.UpdateLicenseServerAddress(path, "licsrv.local:8080");

                Assert.Contains("File.SetAttributes successful", log);
                Assert.EndsWith("XmlDocument.Save successful", log);
                // The ReadOnly flag stays cleared after the update.
                Assert.Equal(0, (int)(File.GetAttributes(path) & FileAttributes.ReadOnly));
                var doc = new XmlDocument();
                doc.Load(path);
                foreach (string role in new[] { "0", "1" })
                {
                    var setting = (XmlElement)doc.SelectSingleNode("/DSSYSSETT/SETTING[@ID='ENTERPRISE_LICENSE_SERVER_NAME'][@ROLE='" + role + "']");
                    Assert.Equal("licsrv.local:8080", setting.GetAttribute("VALUE"));
                    Assert.Equal("true", setting.GetAttribute("USR_LOCKED"));
                }
                var other = (XmlElement)doc.SelectSingleNode("/DSSYSSETT/SETTING[@ID='OTHER']");
                Assert.Equal("keep", other.GetAttribute("VALUE"));
                Assert.Equal("false", other.GetAttribute("USR_LOCKED"));
                // The same log text is also found in SEE_XmlUpdate_dll.log in the temp folder.
                Assert.Contains(log, File.ReadAllText(Path.Combine(Path.GetTempPath(), "SEE_XmlUpdate_dll.log")));
            }
            finally
            {
                // Resetting to Normal lets File.Delete remove the file even when an assertion
                // fails while the file is still read-only.
                File.SetAttributes(path, FileAttributes.Normal);
                File.Delete(path);
            }
        }

        [Fact]
        public void UpdateLicenseServerAddress_StopsWhenTheFileIsNotXml()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, "not xml at all");
            try
            {
                string log = XmlUpdater.Main.UpdateLicenseServerAddress(path, "licsrv.local");

                Assert.Contains("XmlDocument.Load failed", log);
                // No "xml update" step appears in the log after the failed load, and the file
                // keeps its text.
                Assert.DoesNotContain("xml update", log);
                Assert.Equal("not xml at all", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
