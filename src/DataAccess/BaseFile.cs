/*
 * Reads files from a carrier folder and computes SHA-1 hex digests of their whole contents.
 * GetFileSha reads through GetFileData, so both join names to the folder the same way. A missing
 * or unreadable file gives null bytes, and then an empty digest string. Read and hashing failures
 * are logged, not thrown. Subclasses reuse the protected folder path and this error format.
 */
using System;
using EjViewer.LogTools;
using EjViewer.Data;
using System.IO;
using EjViewer.SHA;
using EjViewer;

namespace EjViewer.DataAccess
{
    /// <summary>
    /// Abstract class that groups common file methods
    /// </summary>
    public abstract class BaseFile
    {
        /// <summary>
        /// Log text layout: the full file path on the first line and the exception message on the
        /// second.
        /// </summary>
        public const string FILE_ERROR_FORMAT = "{0}\n{1}";

        protected string carrierFolderPath;

        /// <summary>
        /// Carrier URI
        /// </summary>
        public string CarrierFolderPath
        {
            get { return carrierFolderPath; }
            set { carrierFolderPath = value; }
        }

        /// <summary>
        /// Empty constructor
        /// </summary>
        public BaseFile() { }

        /// <summary>
        /// Constructor that initialize object with value of base location
        /// </summary>
        /// <param name="carrierFolderPath">Carrier URI</param>
        public BaseFile(string carrierFolderPath)
        {
            this.carrierFolderPath = carrierFolderPath;
        }

        /// <summary>
        /// Gets binary file
        /// </summary>
        /// <param name="filePath">File name</param>
        /// <returns>Returns file in binary format</returns>
        public byte[] GetFileData(string filePath)
        {
            byte[] fileData = null;
            // The argument is relative to the carrier folder and joined with a backslash; this
            // rebuilt path is also the one written to the log.
            filePath = String.Format("{0}\\{1}", carrierFolderPath, filePath);
            try
            {
                if (File.Exists(filePath))
                {
                    using (FileStream dataFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {

                        using (BinaryReader binaryReader = new BinaryReader(dataFileStream))
                        {
                            long numBytes = dataFileStream.Length;
                            // The whole file is read into one array in a single call, with the
                            // long length cast to int for ReadBytes.
                            fileData = binaryReader.ReadBytes((int)numBytes);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, filePath, e.Message), LogTarget.Default));
            }

            // Null when the file is absent or reading failed, so callers must check before use.
            return fileData;
        }

        /// <summary>
        /// Gets SHA for file
        /// </summary>
        /// <param name="filePath">File name</param>
        /// <returns>Returns SHA in hex format</returns>
        public string GetFileSha(string filePath)
        {
            string fileSha = String.Empty;
            byte[] fileData = GetFileData(filePath);

            try
            {
                if (fileData != null)
                {
                    // A SHA-1 digest is always 20 bytes.
                    byte[] sha = new byte[20];
                    SHA1Context carrierContext = new SHA1Context();

                    // Init, update and final must run in this order on the same context.
                    SHA.SHA.sec_sha1_init(ref carrierContext);
                    SHA.SHA.sec_sha1_update(ref carrierContext, fileData, fileData.Length);
                    SHA.SHA.sec_sha1_final(ref carrierContext, sha);

                    // BitConverter gives "0A-FF-..."; removing the dashes leaves 40 uppercase hex
                    // characters, for example "0AFF...".
                    fileSha = BitConverter.ToString(sha).Replace("-", "");
                }

            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, filePath, e.Message), LogTarget.Default));
            }

            return fileSha;
        }
    }
}
