using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using EjViewer.Logic;

namespace EjViewer.LogTools
{
	/// <summary>
	/// Queues log messages and appends them from one background thread to a log file per target in
	/// the program's folder. The thread starts with the first message and reads the logEnabled and
	/// logLevel settings then; KillThread writes what is queued and ends it.
	/// </summary>
	public static class LogUtil
	{
		private const string LINE_FORMAT = "{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3}";

		private static readonly Queue<LogMessage> messages = new Queue<LogMessage>();
		private static Thread logThread;
		private static bool killThread;

		private static string GetLogFilePath(LogTarget logTarget)
		{
			string fileName = (logTarget == LogTarget.COM) ? "EjViewerCOM.log" : "EjViewer.log";
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
		}

		public static void AddLogMessage(LogMessage logMessage)
		{
			lock (messages)
			{
				messages.Enqueue(logMessage);
				if (logThread == null)
				{
					// A background thread does not keep the process alive after the window closes.
					logThread = new Thread(WriteMessages);
					logThread.IsBackground = true;
					logThread.Start();
				}
				Monitor.Pulse(messages);
			}
		}

		/// <summary>
		/// Writes the queued messages and ends the thread; a later message starts a new one.
		/// </summary>
		public static void KillThread()
		{
			Thread thread;
			lock (messages)
			{
				thread = logThread;
				if (thread != null)
				{
					killThread = true;
					Monitor.Pulse(messages);
				}
			}
			if (thread != null)
			{
				thread.Join();
			}
		}

		private static void WriteMessages()
		{
			// The settings are read here, off the callers' threads: EjConfiguration's static
			// constructor may itself be the caller of AddLogMessage.
			bool logEnabled = EjConfiguration.ReadAppSetting(EjConfiguration.LOG_ENABLED_KEY).ToLower().Equals("true");
			LogType logLevel;
			if (!Enum.TryParse(EjConfiguration.ReadAppSetting(EjConfiguration.LOG_LEVEL_KEY), true, out logLevel))
			{
				logLevel = LogType.Info;
			}

			while (true)
			{
				LogMessage logMessage;
				lock (messages)
				{
					while (messages.Count == 0 && !killThread)
					{
						Monitor.Wait(messages);
					}
					if (messages.Count == 0)
					{
						logThread = null;
						killThread = false;
						return;
					}
					logMessage = messages.Dequeue();
				}

				if (logEnabled && logMessage.LogType >= logLevel)
				{
					try
					{
						File.AppendAllText(GetLogFilePath(logMessage.LogTarget), string.Format(LINE_FORMAT,
							logMessage.Time, logMessage.LogArea, logMessage.LogType,
							logMessage.Message.Replace("\n", " ")) + Environment.NewLine);
					}
					catch
					{
						// A log that can't be written is not reported anywhere else.
					}
				}
			}
		}
	}
}
