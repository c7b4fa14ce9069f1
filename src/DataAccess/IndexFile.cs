using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using EjViewer.LogTools;
using System.IO;
using EjViewer.Data;
using System.Globalization;

namespace EjViewer.DataAccess
{
    /// <summary>
    /// Reads the carrier's index.xml, which lists the journal files held on that carrier.
    /// </summary>
    class IndexFile : BaseFile
    {
        /// <summary>
        /// Index file name
        /// </summary>
        public const string INDEX_FILE_NAME = "index.xml";

        /// <summary>
        /// Constant defining FileItem element in XML index format.
        /// </summary>
        public const string INDEX_FILEITEM = "FileItem";

        /// <summary>
        /// Constant defining FileName attribute in XML index format.
        /// </summary>
        public const string INDEX_FILENAME = "FileName";

        /// <summary>
        /// Constant defining BeginDate attribute in XML index format.
        /// </summary>
        public const string INDEX_BEGINDATE = "begin.date";

        /// <summary>
        /// Constant defining BeginTime attribute in XML index format.
        /// </summary>
        public const string INDEX_BEGINTIME = "begin.time";

        /// <summary>
        /// Constant defining VatRates attribute in XML index format.
        /// </summary>
        public const string INDEX_VATRATES = "vat_rates";

        /// <summary>
        /// Constant defining Serial attribute in XML index format.
        /// </summary>
        public const string INDEX_SERIAL = "serial";

        /// <summary>
        /// Constant defining Nip attribute in XML index format.
        /// </summary>
        public const string INDEX_NIP = "nip";

        /// <summary>
        /// Constant defining Model attribute in XML index format.
        /// </summary>
        public const string INDEX_MODEL = "model";

        /// <summary>
        /// Constant defining Version attribute in XML index format.
        /// </summary>
        public const string INDEX_VERSION = "version";

        /// <summary>
        /// Constant defining Currency attribute in XML index format.
        /// </summary>
        public const string INDEX_CURRENCY = "currency";

        /// <summary>
        /// Constant defining Daynumber attribute in XML index format.
        /// </summary>
        public const string INDEX_DAYNUMBER = "daynumber";

        /// <summary>
        /// Constant defining Fiscalmode attribute in XML index format.
        /// </summary>
        public const string INDEX_FISCALMODE = "fiscalmode";

        /// <summary>
        /// Constant defining EndDate attribute in XML index format.
        /// </summary>
        public const string INDEX_ENDDATE = "end.date";

        /// <summary>
        /// Constant defining EndTime attribute in XML index format.
        /// </summary>
        public const string INDEX_ENDTIME = "end.time";

        /// <summary>
        /// Constant defining Codepage attribute in XML index format.
        /// </summary>
        public const string INDEX_CODEPAGE = "codepage";

        /// <summary>
        /// Constant defining DataSign attribute in XML index format.
        /// </summary>
        public const string INDEX_DATASIGNEN = "data.sign-en";

        /// <summary>
        /// Constant defining IndexSign attribute in XML index format.
        /// </summary>
        public const string INDEX_INDEXSIGNEN = "index.sign-en";

        /// <summary>
        /// Constructor
        /// </summary>
        public IndexFile(string carrierFolderPath)
            : base(carrierFolderPath) { }

        /// <summary>
        /// Loads XML index file from carrier folder to list structure.
        /// </summary>
        /// <returns>List structure with journal file data</returns>
        public FileItemList GetFileItems()
        {
            bool attrError;
            int dayNumber;
            string xmlFilePath = String.Format("{0}\\{1}", carrierFolderPath, INDEX_FILE_NAME);
            FileItemList listaWpisow = new FileItemList();

            try
            {
                if (File.Exists(xmlFilePath))
                {
                    XmlDocument xmlElements = new XmlDocument();
                    // With no resolver, DTDs and external entities named in index.xml are not
                    // fetched.
                    xmlElements.XmlResolver = null;
                    xmlElements.Load(xmlFilePath);

                    XmlNodeList xmlDataList = xmlElements.GetElementsByTagName(INDEX_FILEITEM);
                    StringBuilder beginDate = new StringBuilder(20);
                    StringBuilder endDate = new StringBuilder(20);

                    foreach (XmlNode xmlElement in xmlDataList)
                    {
                        // The flag is reset for each FileItem, so one bad entry does not affect
                        // the ones after it.
                        attrError = false;
                        FileItem fileItem = new FileItem();

                        // The two builders are reused across entries and cleared here, so one
                        // entry's date text cannot carry into the next.
                        beginDate.Length = 0;
                        endDate.Length = 0;

                        foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                            switch (xmlAttribute.Name)
                            {
                                case IndexFile.INDEX_FILENAME:
                                    {
                                        fileItem.FileName = xmlAttribute.Value;
                                        break;
                                    }

                                case IndexFile.INDEX_BEGINDATE:
                                    {
                                        // Date and time arrive as separate attributes and are
                                        // joined into one string for parsing, e.g. "05.03.2014 " +
                                        // "18:22:10". The trailing space assumes the date
                                        // attribute comes before the time attribute.
                                        beginDate.Append(xmlAttribute.Value + " ");
                                        break;
                                    }
                                case IndexFile.INDEX_BEGINTIME:
                                    {
                                        beginDate.Append(xmlAttribute.Value);
                                        break;
                                    }
                                case IndexFile.INDEX_VATRATES:
                                    {
                                        fileItem.VatRates = xmlAttribute.Value;
                                        break;
                                    }

                                case IndexFile.INDEX_SERIAL:
                                    {
                                        fileItem.Serial = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_NIP:
                                    {
                                        fileItem.Nip = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_MODEL:
                                    {
                                        fileItem.Model = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_VERSION:
                                    {
                                        fileItem.Version = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_CURRENCY:
                                    {
                                        fileItem.Currency = xmlAttribute.Value;
                                        break;
                                    }

                                case IndexFile.INDEX_DAYNUMBER:
                                    {
                                        // A day number that is not an integer marks the whole
                                        // entry as bad, so it is left out of the list.
                                        if (int.TryParse(xmlAttribute.Value, out dayNumber))
                                            fileItem.DayNumber = dayNumber;
                                        else
                                            attrError = true;
                                        break;
                                    }
                                case IndexFile.INDEX_FISCALMODE:
                                    {
                                        fileItem.Fiscalmode = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_ENDDATE:
                                    {
                                        endDate.Append(xmlAttribute.Value + " ");
                                        break;
                                    }
                                case IndexFile.INDEX_ENDTIME:
                                    {
                                        endDate.Append(xmlAttribute.Value);
                                        break;
                                    }
                                case IndexFile.INDEX_CODEPAGE:
                                    {
                                        fileItem.Codepage = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_DATASIGNEN:
                                    {
                                        fileItem.DataSign = xmlAttribute.Value;
                                        break;
                                    }
                                case IndexFile.INDEX_INDEXSIGNEN:
                                    {
                                        fileItem.IndexSign = xmlAttribute.Value;
                                        break;
                                    }
                            }

                        // Entries with a bad day number are dropped. Entries with no day number
                        // attribute are still added.
                        if (!attrError)
                        {
                            DateTime tmpDateTime = new DateTime();
                            // If the combined text does not match the exact format, BeginDate
                            // keeps its default and the entry is still added.
                            if (DateTime.TryParseExact(beginDate.ToString(), "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out tmpDateTime))
                                fileItem.BeginDate = tmpDateTime;

                            if (DateTime.TryParseExact(endDate.ToString(), "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out tmpDateTime))
                                fileItem.EndDate = tmpDateTime;

                            listaWpisow.Add(fileItem);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, xmlFilePath, e.Message), LogTarget.Default));
            }

            // Any load or parse failure is logged, and the entries read so far are returned,
            // possibly an empty list.
            return listaWpisow;
        }

        /// <summary>
        /// Gets first serial number from index.xml file
        /// </summary>
        /// <returns>Returns id od first fiscal unit</returns>
        public string GetSerial()
        {
            string serial = string.Empty;
            string xmlFilePath = String.Format("{0}\\{1}", carrierFolderPath, INDEX_FILE_NAME);

            try
            {
                if (File.Exists(xmlFilePath))
                {
                    // Streams the file instead of loading the whole document, because only the
                    // first serial is needed.
                    using (XmlTextReader xmlReader = new XmlTextReader(new StreamReader(xmlFilePath)))
                    {
                        xmlReader.XmlResolver = null;
                        xmlReader.WhitespaceHandling = WhitespaceHandling.None;

                        //searching for first serial number in file
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.Name == IndexFile.INDEX_FILEITEM)
                                {
                                    // Moving through the attributes leaves the reader on an attribute
                                    // node; the outer Read call then carries on from the element that
                                    // holds it.
                                    while (xmlReader.MoveToNextAttribute())
                                    {
                                        if (xmlReader.Name == IndexFile.INDEX_SERIAL)
                                        {
                                            serial = xmlReader.Value;
                                            break;
                                        }
                                    }

                                    // FileItems without a serial, or with an empty one, are skipped
                                    // and the search goes on to the next.
                                    if (!string.IsNullOrEmpty(serial))
                                        break;
                                }
                            }
                        }

                        // The using block closes the reader on an exception too.
                        xmlReader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, String.Format(FILE_ERROR_FORMAT, xmlFilePath, e.Message), LogTarget.Default));
            }

            // An empty string means there is no index file, no FileItem has a serial, or the read
            // failed.
            return serial;
        }

        /// <summary>
        /// Gets SHA for index.xml
        /// </summary>
        /// <returns>Returns SHA in hex format for index.xml</returns>
        public string GetIndexFileSha()
        {
            return this.GetFileSha(INDEX_FILE_NAME);
        }
    }
}
