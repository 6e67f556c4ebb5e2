/*
 * Loads an enterprise root's Settings.xml once, at construction, into a dictionary of name and
 * text, and serves each typed property from it through Get. Get parses the stored text
 * invariantly, or falls back to the property's default when the name is absent. The protected
 * setters only change that dictionary through Set, and nothing reaches the file until a subclass
 * calls ValidSave, which writes the whole dictionary back. The public Save refuses, so an instance
 * of this class itself never writes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.Enterprise
{
    /// <summary>
    /// The settings of an enterprise configuration root, kept in its Settings.xml: one element a setting, named
    /// after it, under the root element Settings. A setting missing from the file has its default value.
    /// </summary>
    public class ReadOnlyRepositorySettings
    {
        /// <summary>
        /// Raw setting text keyed by the element's local name; the default comparer is
        /// case-sensitive, so an element named IsadSynchronizationEnabled is not read by
        /// IsADSynchronizationEnabled.
        /// </summary>
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
        private readonly string _settingsFilePath;

        public ReadOnlyRepositorySettings(string seeRootPath)
        {
            Trace.LogEnter(nameof(ReadOnlyRepositorySettings), nameof(ReadOnlyRepositorySettings), "{0}", seeRootPath);

            _settingsFilePath = Path.Combine(seeRootPath, "Settings.xml");
            // Without the file the dictionary stays empty and every property returns its default:
            // false, 0 or null.
            if (File.Exists(_settingsFilePath))
            {
                foreach (var element in XDocument.Load(_settingsFilePath).Root.Elements())
                {
                    // The indexer overwrites, so with two elements of one name the later one wins;
                    // an element with child elements gives their concatenated text.
                    _values[element.Name.LocalName] = element.Value;
                }
            }
        }

        public Boolean IsADSynchronizationEnabled
        {
            get { return Get(nameof(IsADSynchronizationEnabled), false); }
            protected set { Set(nameof(IsADSynchronizationEnabled), value); }
        }

        public String CentralDictationRootPath
        {
            get { return Get<String>(nameof(CentralDictationRootPath), null); }
            protected set { Set(nameof(CentralDictationRootPath), value); }
        }

        public Boolean UseDisplayedUserNames
        {
            get { return Get(nameof(UseDisplayedUserNames), false); }
            protected set { Set(nameof(UseDisplayedUserNames), value); }
        }

        public String DefaultEnterpriseLicenseServerName
        {
            get { return Get<String>(nameof(DefaultEnterpriseLicenseServerName), null); }
            protected set { Set(nameof(DefaultEnterpriseLicenseServerName), value); }
        }

        public Int32 DefaultEnterpriseLicenseServerPort
        {
            get { return Get(nameof(DefaultEnterpriseLicenseServerPort), 0); }
            protected set { Set(nameof(DefaultEnterpriseLicenseServerPort), value); }
        }

        public Boolean EMSEnabled
        {
            get { return Get(nameof(EMSEnabled), false); }
            protected set { Set(nameof(EMSEnabled), value); }
        }

        public String EMSLicenseServerAddress
        {
            get { return Get<String>(nameof(EMSLicenseServerAddress), null); }
            protected set { Set(nameof(EMSLicenseServerAddress), value); }
        }

        public Int32 EMSLicenseServerPort
        {
            get { return Get(nameof(EMSLicenseServerPort), 0); }
            protected set { Set(nameof(EMSLicenseServerPort), value); }
        }

        public String EntSpeechLiveServicesList
        {
            get { return Get<String>(nameof(EntSpeechLiveServicesList), null); }
            protected set { Set(nameof(EntSpeechLiveServicesList), value); }
        }

        public Int32 DisplayedUserNameModeForPendingFolders
        {
            get { return Get(nameof(DisplayedUserNameModeForPendingFolders), 0); }
            protected set { Set(nameof(DisplayedUserNameModeForPendingFolders), value); }
        }

        public String ADGroupNames
        {
            get { return Get<String>(nameof(ADGroupNames), null); }
            protected set { Set(nameof(ADGroupNames), value); }
        }

        /// <summary>
        /// Servers as "server[:port]" separated by ';'.
        /// </summary>
        public String RemoteSMAPIServers
        {
            get { return Get<String>(nameof(RemoteSMAPIServers), null); }
            protected set { Set(nameof(RemoteSMAPIServers), value); }
        }

        /// <summary>
        /// Servers as "server[:port]" separated by ';'.
        /// </summary>
        public String DataSynchronizationServers
        {
            get { return Get<String>(nameof(DataSynchronizationServers), null); }
            protected set { Set(nameof(DataSynchronizationServers), value); }
        }

        /// <summary>
        /// These settings are read only: only a class that may edit the file saves them (through ValidSave).
        /// </summary>
        public virtual void Save()
        {
            throw new NotSupportedException("The repository settings are read only.");
        }

        /// <summary>
        /// Writes the settings to Settings.xml.
        /// </summary>
        protected void ValidSave()
        {
            Trace.LogEnter(nameof(ReadOnlyRepositorySettings), nameof(ValidSave), "{0}", _settingsFilePath);

            // Rebuilds the file from the dictionary alone: every element read keeps its text, but
            // attributes and nesting of the old file are not written back.
            new XDocument(new XElement("Settings", _values.Select(value => new XElement(value.Key, value.Value)))).Save(_settingsFilePath);
        }

        private T Get<T>(string name, T defaultValue)
        {
            string value;
            // Text is parsed with the invariant culture: "8080" gives 8080 and "true" or "True"
            // gives true, while "1" for a Boolean or an empty element for an Int32 throws
            // FormatException; a String setting returns the text as stored, so an empty element
            // yields "" rather than null.
            return _values.TryGetValue(name, out value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
        }

        private void Set(string name, object value)
        {
            // Setting null removes the name, so the getter returns its default again and ValidSave
            // writes no element for it.
            if (value == null)
            {
                _values.Remove(name);
            }
            else
            {
                // Invariant text matches Get's parsing: true is stored as "True", 8080 as "8080".
                _values[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
