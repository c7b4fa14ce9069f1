/*
 * Reads the first line of index.sig in a carrier folder as the folder's signature. Read errors are
 * logged, not thrown.
 */
using System;
using System.IO;
using EjViewer.LogTools;

namespace EjViewer.DataAccess
{
  class IndexSigFile : BaseFile
  {
    public const string INDEX_SIG_FILE_NAME = "index.sig";

    public IndexSigFile(string carrierFolderPath)
      : base(carrierFolderPath)
    {
    }

    public string GetIndexSignature()
    {
      // Stays empty when the file is missing or reading fails.
      string sig = string.Empty;
      string indexSigFile = string.Format("{0}\\{1}", carrierFolderPath,
        INDEX_SIG_FILE_NAME);
      try
      {
        if (File.Exists(indexSigFile))
        {
          using (TextReader sigTR = new StreamReader(indexSigFile))
          {
            // An empty file makes ReadLine return null, so the result can be null as well as
            // empty.
            sig = sigTR.ReadLine();
          }
        }
      }
      catch (Exception ex)
      {
        LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error,
          string.Format(FILE_ERROR_FORMAT, indexSigFile, ex.Message),
          LogTarget.Default));
      }

      return sig;
    }

  }
}
