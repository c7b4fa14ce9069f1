/*
 * Switches file logging on or off through the saved settings and triggers a logged file error by
 * asking for the label of a folder that does not exist. It then checks what reaches EjViewer.log.
 * KillThread before each read waits until LogUtil's thread has written every queued message.
 */
using System;
using System.IO;
using EjViewer.Logic;
using EjViewer.LogTools;
using Xunit;

namespace EjViewer.Tests
{
    public class LogTests : IDisposable
    {
        private readonly string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EjViewer.log");
        private readonly string missingCard = Path.Combine(Path.GetTempPath(), "EjViewerNoCard-" + Guid.NewGuid().ToString("N"));

        public LogTests()
        {
            // The log is deleted first, so a file left by an earlier run can neither pass nor fail
            // the assertions.
            File.Delete(logFile);
        }

        public void Dispose()
        {
            // The settings are reset before the thread ends, so the next message starts a thread
            // that reads the defaults.
            EjConfiguration.SaveAppSetting(EjConfiguration.LOG_ENABLED_KEY, "false");
            EjConfiguration.SaveAppSetting(EjConfiguration.LOG_LEVEL_KEY, string.Empty);
            LogUtil.KillThread();
            File.Delete(logFile);
        }

        /// <summary>
        /// The log thread reads the settings when it starts, so each change ends the thread first.
        /// </summary>
        private void Configure(string logEnabled, string logLevel)
        {
            EjConfiguration.SaveAppSetting(EjConfiguration.LOG_ENABLED_KEY, logEnabled);
            EjConfiguration.SaveAppSetting(EjConfiguration.LOG_LEVEL_KEY, logLevel);
            LogUtil.KillThread();
        }

        [Fact]
        public void EnabledLogGetsTheFileErrorsAtOrAboveTheLevel()
        {
            Configure("True", "Error");

            // This call logs an error whose line contains the folder path. LINE_FORMAT writes the
            // area before the type, which gives the text "File Error".
            EjLogic.GetCarrierLabel(missingCard);
            // Warning is below the Error level, so the thread skips this entry, going by the order
            // of the LogType values.
            LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Warning, "below the level", LogTarget.Default));
            LogUtil.KillThread();

            string log = File.ReadAllText(logFile);
            Assert.Contains(missingCard, log);
            Assert.Contains("File Error", log);
            Assert.DoesNotContain("below the level", log);
        }

        [Fact]
        public void DisabledLogWritesNoFile()
        {
            Configure("false", string.Empty);

            EjLogic.GetCarrierLabel(missingCard);
            LogUtil.KillThread();

            // With logging disabled, WriteMessages never appends, so the file is never created.
            Assert.False(File.Exists(logFile));
        }
    }
}
