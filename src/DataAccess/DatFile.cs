using System;
using System.Text;
using EjViewer.LogTools;
using System.IO;
using EjViewer.SHA;

namespace EjViewer.DataAccess
{
    class DatFile : BaseFile
    {
        /// <summary>
        /// Constant for file encoding format
        /// </summary>
        public const string DAT_FILE_ENCODING = "iso-8859-2";

        //Encoder for file
        private static Encoding isoEncoding = Encoding.GetEncoding(DAT_FILE_ENCODING);

        /// <summary>
        /// Gets encoder for file
        /// </summary>
        public static Encoding IsoEncoding { get { return isoEncoding; } }

        /// <summary>
        /// Constructor
        /// </summary>
        public DatFile(string carrierFolderPath)
            : base(carrierFolderPath) { }

        /// <summary>
        /// Reads event print from dat file part
        /// </summary>
        /// <param name="datFilePath">.dat file name</param>
        /// <param name="printBeginPosition">Begin event print position in bytes</param>
        /// <param name="printEndPosition">End event print position in bytes</param>
        /// <returns>Returns event print part of string type</returns>
        public string GetPrint(string datFilePath, long printBeginPosition, long printEndPosition)
        {
            string dataPrintout;
            byte[] tmpData = this.GetPrintData(datFilePath, printBeginPosition, printEndPosition);

            // Null data, meaning a missing file, bad positions or a read error, is shown as the
            // Polish placeholder text instead of an exception.
            if (tmpData != null)
                dataPrintout = isoEncoding.GetString(tmpData);
            else
                dataPrintout = "Brak podglądu\n";

            return dataPrintout;
        }

        /// <summary>
        /// Gets event print part in binary format 
        /// </summary>
        /// <param name="datFilePath">.dat file name</param>
        /// <param name="printDataBeginPosition">Begin event print position in bytes</param>
        /// <param name="printDataEndPosition">End event print position in bytes</param>
        /// <returns>Returns data block of binary type</returns>
        public byte[] GetPrintData(string datFilePath, long printDataBeginPosition, long printDataEndPosition)
        {
            datFilePath = String.Format("{0}\\{1}", carrierFolderPath, datFilePath);
            byte[] datFileData = null;

            // Both positions are inclusive byte offsets and must satisfy 0 <= begin <= end;
            // otherwise null is returned without logging.
            if (printDataBeginPosition >= 0 && printDataEndPosition >= 0 && printDataBeginPosition <= printDataEndPosition)
                try
                {
                    if (File.Exists(datFilePath))
                    {
                        using (FileStream dataFileStream = new FileStream(datFilePath, FileMode.Open, FileAccess.Read))
                        {
                            // An end past the file is clipped to the last byte. For a 100-byte
                            // file and end 150, end becomes 99.
                            if (dataFileStream.Length < printDataEndPosition)
                                printDataEndPosition = dataFileStream.Length - 1;

                            // The count includes both ends: begin 10 and end 19 give 10 bytes.
                            int numBytes = Convert.ToInt32(printDataEndPosition - printDataBeginPosition + 1);

                            dataFileStream.Seek(printDataBeginPosition, SeekOrigin.Begin);
                            // ReadBytes returns fewer bytes than asked for if the stream ends
                            // first.
                            using (BinaryReader binaryReader = new BinaryReader(dataFileStream))
                                datFileData = binaryReader.ReadBytes(numBytes);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, datFilePath, e.Message), LogTarget.Default));
                }

            return datFileData;
        }

        /// <summary>
        /// Reads content of .dat file
        /// </summary>
        /// <param name="datFilePath">.dat file name</param>
        /// <returns>Returns journal print part of string type</returns>
        public string GetDatFile(string datFilePath)
        {
            string dataPrintout;
            byte[] tmpData = this.GetFileData(datFilePath);

            if (tmpData != null)
                dataPrintout = isoEncoding.GetString(tmpData);
            else
                dataPrintout = "Brak podglądu\n";

            return dataPrintout;
        }

        /// <summary>
        /// Gets SHA for event print part in .dat file
        /// </summary>
        /// <param name="datFilePath">.dat file name</param>
        /// <param name="printDataBeginPosition">Begin event print position in bytes</param>
        /// <param name="printDataEndPosition">End event print position in bytes</param>
        /// <returns>Returns SHA for event part in hex format</returns>
        public string GetPrintSha(string datFilePath, long printDataBeginPosition, long printDataEndPosition)
        {
            string printSha = String.Empty;
            byte[] dataFileData = GetPrintData(datFilePath, printDataBeginPosition, printDataEndPosition);

            try
            {
                // No hash is computed for an invalid range or a missing file, so the result is an
                // empty string.
                if (dataFileData != null)
                {
                    byte[] sha = new byte[20];
                    SHA1Context carrierContext = new SHA1Context();

                    SHA.SHA.sec_sha1_init(ref carrierContext);
                    SHA.SHA.sec_sha1_update(ref carrierContext, dataFileData, dataFileData.Length);
                    SHA.SHA.sec_sha1_final(ref carrierContext, sha);

                    printSha = BitConverter.ToString(sha).Replace("-", "");
                }

            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, datFilePath, e.Message), LogTarget.Default));
            }

            return printSha;
        }

        /// <summary>
        /// Gets SHA for whole .dat file and for carrier part (also updates context)
        /// </summary>
        /// <param name="datFilePath">.dat file path</param>
        /// <param name="carrierContext">Context for whole carrier</param>
        /// <param name="carrierSha">SHA for checked carrier part</param>
        /// <returns>SHA for whole .dat file in hex format</returns>
        public string GetDatFileSha(string datFilePath, ref SHA1Context carrierContext, ref string carrierSha)
        {
            string dataFileSha = String.Empty;
            byte[] dataFileData = GetFileData(datFilePath);

            try
            {
                if (dataFileData != null)
                {
                    SHA1Context datFileContext = new SHA1Context();
                    byte[] sha = new byte[20];

                    //obliczanie sumy kontrolnej dla pliku dat
                    SHA.SHA.sec_sha1_update(ref carrierContext, dataFileData, dataFileData.Length);
                    // The struct copy is finalised instead of carrierContext itself, so the
                    // caller's context can keep taking later files.
                    datFileContext = carrierContext;
                    SHA.SHA.sec_sha1_final(ref datFileContext, sha);

                    // carrierSha is the digest of the carrier up to and including this file. It is
                    // left unchanged if the file is missing.
                    carrierSha = BitConverter.ToString(sha).Replace("-", "");

                    byte[] sha2 = new byte[20];

                    // The copied context is re-initialised to hash this file on its own, apart
                    // from the carrier.
                    SHA.SHA.sec_sha1_init(ref datFileContext);
                    SHA.SHA.sec_sha1_update(ref datFileContext, dataFileData, dataFileData.Length);
                    SHA.SHA.sec_sha1_final(ref datFileContext, sha2);

                    dataFileSha = BitConverter.ToString(sha2).Replace("-", "");
                }
            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, datFilePath, e.Message), LogTarget.Default));
            }

            return dataFileSha;
        }
    }
}
