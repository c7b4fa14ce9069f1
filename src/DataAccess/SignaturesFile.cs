using System.IO;
using System.Text;

namespace EjViewer.DataAccess
{
    /// <summary>
    /// Reads the card signature from signatures.sig in the carrier folder.
    /// </summary>
    class SignaturesFile : BaseFile
    {
        public const string SIGNATURES_FILE_NAME = "signatures.sig";

        public SignaturesFile(string carrierFolderPath)
            : base(carrierFolderPath)
        {
        }

        /// <summary>
        /// Returns the first line of the file, or an empty string when it is absent, empty or
        /// unreadable; read errors are logged by GetFileData.
        /// </summary>
        public string GetCarrierSignature()
        {
            string sig = null;
            byte[] sigData = GetFileData(SIGNATURES_FILE_NAME);

            if (sigData != null)
            {
                using (TextReader sigTR = new StringReader(Encoding.UTF8.GetString(sigData)))
                {
                    sig = sigTR.ReadLine();
                }
            }

            return sig ?? string.Empty;
        }
    }
}
