/*
 * Exposes typed, static application settings backed by a shared key/value list. The static
 * constructor calls LoadSettings once before any member is used. Each property reads through
 * ApplicationSettingValue with a default and writes through SetApplicationSettingValue under its
 * own fixed key string. Boolean and integer reads pass through ToBoolean or ToInteger, so a
 * missing or malformed stored value falls back to a known default instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace App
{
    public sealed partial class AppSettings
    {
        /// <summary>
        /// Runs once, on first access to any static member, so AllSettings is filled before a
        /// getter or setter runs.
        /// </summary>
        static AppSettings()
        {
            LoadSettings();
        }

        private static List<_4n6.Models.KeyValue> AllSettings { get; set; }

        public static string LastOpenedFolder
        {
            // Convert.ToString turns a null stored value into an empty string, so callers get ""
            // rather than null.
            get { return Convert.ToString(ApplicationSettingValue("ApplicationSettings-OutputDocxPath", "")); }
            set { SetApplicationSettingValue("ApplicationSettings-OutputDocxPath", value); }
        }

        public static string LastSavedFolder
        {
            get { return Convert.ToString(ApplicationSettingValue("ApplicationSettings-OutputPdfPath", "")); }
            set { SetApplicationSettingValue("ApplicationSettings-OutputPdfPath", value); }
        }

        public static string DefaultOutputFolder
        {
            // Falls back to the current user's desktop folder when the key has no stored value.
            get { return Convert.ToString(ApplicationSettingValue("ApplicationSettings-OutputTxtPath", Environment.GetFolderPath(Environment.SpecialFolder.Desktop))); }
            set { SetApplicationSettingValue("ApplicationSettings-OutputTxtPath", value); }
        }

        public static bool DeleteOldFolder
        {
            get { return ToBoolean(ApplicationSettingValue("ApplicationSettings-ShowSettingsNotification", false), false); }
            set { SetApplicationSettingValue("ApplicationSettings-ShowSettingsNotification", value); }
        }

        public static bool OpenFolderAfterExport
        {
            get { return ToBoolean(ApplicationSettingValue("ApplicationSettings-PrintPreview", false), false); }
            set { SetApplicationSettingValue("ApplicationSettings-PrintPreview", value); }
        }

        public static bool SaveAsSingleFile
        {
            get { return ToBoolean(ApplicationSettingValue("ApplicationSettings-PrintToPrinter", false), false); }
            set { SetApplicationSettingValue("ApplicationSettings-PrintToPrinter", value); }
        }

        public static int RecentListLimit
        {
            // Example: a stored "5" yields 5, while "abc" or a missing entry yields 1.
            get { return ToInteger(ApplicationSettingValue("ApplicationSettings-NumberOfCopies", 1), 1); }
            set { SetApplicationSettingValue("ApplicationSettings-NumberOfCopies", value); }
        }

        public static bool CompactView
        {
            get { return ToBoolean(ApplicationSettingValue("ApplicationSettings-RunInBackground", false), false); }
            set { SetApplicationSettingValue("ApplicationSettings-RunInBackground", value); }
        }

        /// <summary>
        /// Parses the value's text with bool.TryParse, so "True" or "false" parse regardless of
        /// case, while null, "1" or "yes" return the fallback.
        /// </summary>
        private static bool ToBoolean(object value, bool fallback)
        {
            bool result;
            return value != null && bool.TryParse(value.ToString(), out result) ? result : fallback;
        }

        private static int ToInteger(object value, int fallback)
        {
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : fallback;
        }
    }
}
