/*
 * Wraps the application's exe configuration file as a small key-value store for app settings. The
 * file is opened once in the static constructor. If that fails, configuration stays null, so every
 * read returns an empty string and every save does nothing. Errors in reads and saves are logged,
 * never thrown.
 */
using System;
using System.Configuration;
using EjViewer.LogTools;

namespace EjViewer.Logic
{
    public static class EjConfiguration
    {
        /// <summary>
        /// Setting names used as keys for ReadAppSetting and SaveAppSetting.
        /// </summary>
        public const string PORT_NAME_KEY = "portName";
        public const string BAUD_RATE_KEY = "baudRate";
        public const string PARITY_KEY = "parity";
        public const string PARITY_VISIBLE_KEY = "parityVisible";
        public const string TIMEOUT_KEY = "timeout";
        public const string INDEX_DAT_VERIFY_ENABLED_KEY = "indexDatVerifyEnabled";
        public const string PRINT_VERIFY_ENABLED_KEY = "printVerifyEnabled";
        public const string LOG_ENABLED_KEY = "logEnabled";
        public const string LOG_LEVEL_KEY = "logLevel";

        private static Configuration configuration;

        static EjConfiguration()
        {
            try
            {
                configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, ex.Message, LogTarget.Default));
            }
        }

        /// <summary>
        /// A missing key and a key stored with an empty value both return string.Empty, so callers
        /// cannot tell them apart and must supply their own defaults.
        /// </summary>
        public static string ReadAppSetting(string key)
        {
            try
            {
                if ((configuration != null) && (configuration.AppSettings.Settings[key] != null))
                {
                    return configuration.AppSettings.Settings[key].Value;
                }
            }
            catch (Exception ex) 
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, ex.Message, LogTarget.Default));
            }
            return string.Empty;
        }

        public static void SaveAppSetting(string key, string value)
        {
            try
            {
                if (configuration != null)
                {
                    if (configuration.AppSettings.Settings[key] != null)
                    {
                        // Updates an existing key in place and adds it otherwise, so saving never
                        // creates duplicate entries.
                        configuration.AppSettings.Settings[key].Value = value;
                    }
                    else
                    {
                        configuration.AppSettings.Settings.Add(key, value);
                    }
                    configuration.Save(ConfigurationSaveMode.Modified);

                    // Refreshing drops the cached appSettings section, so later
                    // ConfigurationManager.AppSettings reads see the saved value rather than the
                    // one loaded at startup.
                    ConfigurationManager.RefreshSection(configuration.AppSettings.SectionInformation.Name);
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, ex.Message, LogTarget.Default));
            }
        }
    }
}
