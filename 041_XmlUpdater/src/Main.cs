/*
 * Updates the license server address in an XML settings file and returns a log of what happened.
 * It clears the file's read-only flag, loads the XML, writes the address into the
 * ENTERPRISE_LICENSE_SERVER_NAME settings for roles 0 and 1 under DSSYSSETT, and saves the file
 * back. Each step appends a success or failure line to a status string, and the first failure
 * returns early. On every path, the finally block appends that string to a temp-folder log under a
 * timestamp.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace XmlUpdater
{
    public static class Main
    {
        public static string UpdateLicenseServerAddress(string xmlFilePath, string licenseServerAddress)
        {
            string result = "";

            try
            {
                // A missing file is only noted here, and execution continues, so the GetAttributes
                // step below is what reports the failure and returns.
                if (!File.Exists(xmlFilePath))
                {
                    result = result + "File.Exists returned false" + Environment.NewLine;
                }

                FileAttributes attributes;
                XmlDocument Xmldoc;

                try
                {
                    attributes = File.GetAttributes(xmlFilePath);
                    result = result + "File.GetAttributes successful";
                }
                catch (Exception ex)
                {
                    result = result + "File.GetAttributes failed: " + ex.Message;
                    return result;
                }

                try
                {
                    if ((attributes & FileAttributes.ReadOnly) != 0)
                    {
                        // Only the ReadOnly bit is cleared and the other attributes are written
                        // back unchanged, so that Save can overwrite the file later.
                        attributes &= ~FileAttributes.ReadOnly;

                        File.SetAttributes(xmlFilePath, attributes);
                        result = result + Environment.NewLine + "File.SetAttributes successful";
                    }
                }
                catch (Exception ex)
                {
                    result = result + Environment.NewLine + "File.SetAttributes failed: " + ex.Message;
                    return result;
                }

                Xmldoc = new XmlDocument();
                try
                {
                    Xmldoc.Load(xmlFilePath);
                    result = result + Environment.NewLine + "XmlDocument.Load successful";
                }
                catch (Exception ex)
                {
                    result = result + Environment.NewLine + "XmlDocument.Load failed: " + ex.Message;
                    return result;
                }

                try
                {
                    // The relative path is resolved from the document root, so it matches only a
                    // root element named DSSYSSETT. With no match, nothing changes, yet "xml
                    // update successful" is still reported.
                    XPathNodeIterator xpni = Xmldoc.CreateNavigator().Select("DSSYSSETT");
                    if (xpni.MoveNext())
                    {
                        for (int i = 0; i < 2; ++i)
                        {
                            // For i = 1 this builds
                            // SETTING[@ID='ENTERPRISE_LICENSE_SERVER_NAME'][@ROLE='1']. Only the
                            // first matching element per role is edited.
                            XPathNodeIterator result_xpni = xpni.Current.Select(string.Format("SETTING[@ID='ENTERPRISE_LICENSE_SERVER_NAME'][@ROLE='{0}']", i));

                            if (result_xpni.MoveNext())
                            {
                                // The navigator moves onto the VALUE attribute so that SetValue
                                // replaces its text. MoveToParent then returns it to the element
                                // so that USR_LOCKED can be reached.
                                result_xpni.Current.MoveToAttribute("VALUE", "");
                                result_xpni.Current.SetValue(licenseServerAddress);
                                result_xpni.Current.MoveToParent();
                                result_xpni.Current.MoveToAttribute("USR_LOCKED", "");
                                result_xpni.Current.SetValue("true");
                            }


                        }
                    }
                    result = result + Environment.NewLine + "xml update successful";
                }
                catch (Exception ex)
                {
                    result = result + Environment.NewLine + "xml update failed: " + ex.Message;
                    return result;
                }

                try
                {
                    // Save overwrites the original path, and the read-only flag cleared above
                    // stays cleared.
                    Xmldoc.Save(xmlFilePath);
                    result = result + Environment.NewLine + "XmlDocument.Save successful";
                }
                catch (Exception ex)
                {
                    result = result + Environment.NewLine + "XmlDocument.Save failed: " + ex.Message;
                    return result;
                }

            }
            finally
            {
                try
                {
                    // An entry is appended on every call, and any logging exception is swallowed
                    // so that it cannot replace the returned status.
                    using (StreamWriter sw = File.AppendText(Path.Combine(Path.GetTempPath(), "SEE_XmlUpdate_dll.log")))
                    {
                        sw.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine);
                        sw.Write("*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-*-" + Environment.NewLine);
                        sw.Write(result + Environment.NewLine + Environment.NewLine);
                    }
                }
                catch
                {
                }
            }

            // Reached only after Save succeeds, because every failure returns earlier.
            return result;
        }
    }
}
