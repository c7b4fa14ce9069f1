/*
 * Reads the metrics text file in a carrier folder, either whole or to pull out the value of its
 * label line. Both methods return an empty string when the text is unavailable, and they log read
 * exceptions instead of throwing them.
 */
using System;
using System.IO;
using EjViewer.LogTools;

namespace EjViewer.DataAccess
{
    internal class MetricsFile : BaseFile
    {
        public const string METRICS_FILE_NAME = "metryka.txt";
        public const string METRICS_LABEL_TEXT = "etykieta: ";

        public MetricsFile(string carrierFolderPath)
            : base(carrierFolderPath)
        {
        }

        /// <summary>
        /// A missing file is not logged: the existence check skips the read and the empty string is
        /// returned.
        /// </summary>
        public string GetMetrics()
        {
            string metricsFilePath = string.Format("{0}\\{1}", carrierFolderPath, METRICS_FILE_NAME);
            string metrics = string.Empty;
            try
            {
                if (File.Exists(metricsFilePath))
                {
                    using (TextReader readFile = new StreamReader(metricsFilePath))
                    {
                        metrics = readFile.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, string.Format(FILE_ERROR_FORMAT, metricsFilePath, ex.Message), LogTarget.Default));
            }
            return metrics;
        }

        public string GetCarrierLabel()
        { 
            string metricsFilePath = string.Format("{0}\\{1}", carrierFolderPath, METRICS_FILE_NAME);
            string carrierLabel = string.Empty;
            try
            {
                string read = string.Empty; 
                // There is no existence check here, so a missing file raises an exception that the
                // catch below logs before returning an empty string.
                using (TextReader readFile = new StreamReader(metricsFilePath))
                {
                    while ((read = readFile.ReadLine()) != null)
                    {
                        // The first line that begins with the prefix, including its trailing
                        // space, wins; a line made of the prefix followed by K1 gives K1.
                        if (read.StartsWith(METRICS_LABEL_TEXT))
                        {
                            carrierLabel = read.Substring(METRICS_LABEL_TEXT.Length);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, string.Format(FILE_ERROR_FORMAT, metricsFilePath, ex.Message), LogTarget.Default));
            }
            return carrierLabel;
        }
    }
}
