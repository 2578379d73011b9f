/*
 * Stores settings as a list of key/value pairs in one XML file, serialised and deserialised with a
 * single shared XmlSerializer. LoadSettings fills AllSettings from the file, and
 * ApplicationSettingValue and SetApplicationSettingValue read and change that list, so
 * LoadSettings has to run first. Each set call rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using _4n6.Models;

namespace App
{
    /// <summary>
    /// Keeps AllSettings in one XML file in the user's application-data folder.
    /// </summary>
    public sealed partial class AppSettings
    {
        /// <summary>
        /// Built once and reused, because every load and save handles the same List&lt;KeyValue&gt;
        /// type.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<KeyValue>));

        private static string SettingsFile
        {
            // The path is the application-data folder, then the company name, then the product
            // name, then Settings.xml.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), System.Windows.Forms.Application.CompanyName, System.Windows.Forms.Application.ProductName, "Settings.xml"); }
        }

        internal static void LoadSettings()
        {
            // With no file yet, the list starts empty and every lookup gives its fallback.
            if (!File.Exists(SettingsFile))
            {
                AllSettings = new List<KeyValue>();
                return;
            }
            using (Stream stream = File.OpenRead(SettingsFile))
            {
                AllSettings = (List<KeyValue>)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// The stored text under key, or fallback when nothing is stored.
        /// </summary>
        private static object ApplicationSettingValue(string key, object fallback)
        {
            // Keys are compared exactly, with case counting, and the first match wins.
            KeyValue setting = AllSettings.FirstOrDefault(x => x.Key == key);
            return setting == null ? fallback : setting.Value;
        }

        /// <summary>
        /// Stores the value as text under key and saves the file.
        /// </summary>
        internal static void SetApplicationSettingValue(string key, object value)
        {
            KeyValue setting = AllSettings.FirstOrDefault(x => x.Key == key);
            if (setting == null)
            {
                setting = new KeyValue { Key = key };
                AllSettings.Add(setting);
            }
            // Convert.ToString stores the text form, so a later read gives back a string, not the
            // original type.
            setting.Value = Convert.ToString(value);
            // Creates the folder chain before the first write; an existing folder is left as it
            // is.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            // File.Create truncates the file, so the list written here replaces everything stored
            // before.
            using (Stream stream = File.Create(SettingsFile))
            {
                serializer.Serialize(stream, AllSettings);
            }
        }
    }
}
