/*
 * Looks up an application setting by key, first through the standard ConfigurationManager API.
 * Only when that read throws does it load the executable's config file as XML and scan the
 * children of its first appSettings element. A key that is found nowhere, or a config file that is
 * missing, gives null.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;

namespace PelriTo {
    public class COConfigurationManager {
        public static string AppSettings(string key) {
            string appValue = null;
            try {
                appValue = ConfigurationManager.AppSettings[key];
            } catch {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (File.Exists(config.FilePath)) {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(config.FilePath);
                    XmlNodeList appSettings = doc.GetElementsByTagName("appSettings");
                    if (appSettings != null && appSettings.Count > 0) {
                        foreach (XmlNode appItem in appSettings[0].ChildNodes) {
                            // A child without a key attribute, such as a comment node, is skipped.
                            if (appItem.Attributes == null || appItem.Attributes["key"] == null) {
                                continue;
                            }
                            // Both sides are lowercased, so "dbserver" matches a stored key
                            // "DBServer", and the first matching child wins.
                            if (appItem.Attributes["key"].Value.ToLower() == key.ToLower()) {
                                appValue = appItem.Attributes["value"].Value;
                                break;
                            }
                        }
                    }
                }
            }
            return appValue;
        }
    }
}
