/*
 * Reads a carrier's history XML file into day-close records and a device-info record. The file
 * sits in a historia subfolder of the carrier folder and is named after the carrier serial. Both
 * readers load the whole document with external resource resolution turned off, copy known
 * attributes into plain objects by name, and ignore unknown ones. Date and time attributes are
 * joined with a space and parsed with one exact pattern. A missing file gives an empty result
 * without logging, while load or parse exceptions are logged rather than thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using EjViewer.Data;
using System.Globalization;
using EjViewer.LogTools;

namespace EjViewer.DataAccess
{
    class HistoryFile:BaseFile
    {
        /// <summary>
        /// Element and attribute names expected in the history XML; the switch statements below
        /// match attribute names against them exactly, including case.
        /// </summary>
        public const string HISTORY_DAYCLOSE = "day_close";
        public const string HISTORY_NR = "nr";
        public const string HISTORY_ENDDATE = "end.date";
        public const string HISTORY_ENDTIME = "end.time";
        public const string HISTORY_SALES = "sales";
        public const string HISTORY_PRINTOUT = "printout";
        public const string HISTORY_EJSTATUS = "ej_status";
        public const string HISTORY_EJLABEL = "ej_label";

        public const string HISTORY_DEVICEINFO = "DeviceInfo";
        public const string HISTORY_FISCAL = "fiscal";
        public const string HISTORY_FISCALDATE = "fiscal.date";
        public const string HISTORY_FISCALTIME = "fiscal.time";
        public const string HISTORY_SERIAL = "serial";

        private string carrierSerial;

        public string CarrierSerial
        {
            get { return carrierSerial; }
        }

        public HistoryFile(string carrierFolderPath, string carrierSerial)
            : base(carrierFolderPath)
        {
            this.carrierSerial = carrierSerial;
        }

        public DayCloseItemList GetDayCloseItems()
        {
            // For example, a folder D:\c and serial S1 give D:\c\historia\S1.xml.
            string xmlHistoryPath = string.Format(@"{0}\historia\{1}.xml", carrierFolderPath, carrierSerial);
            DayCloseItemList dayCloseItemList = new DayCloseItemList();
            int dayNr = 0;

            try
            {
                if (File.Exists(xmlHistoryPath))
                {
                    XmlDocument document = new XmlDocument();
                    // A null resolver stops Load from fetching DTDs or other external entities
                    // referenced by the file.
                    document.XmlResolver = null;
                    document.Load(xmlHistoryPath);
                    XmlNodeList elements = document.GetElementsByTagName(HISTORY_DAYCLOSE);
                    // One builder is reused for every element and cleared at the start of each
                    // iteration, so no date text carries over from the previous record.
                    StringBuilder endDate = new StringBuilder(20);

                    foreach (XmlNode item in elements)
                    {
                        DayCloseItem dayCloseItem = new DayCloseItem();
                        endDate.Length = 0;
                        foreach (XmlAttribute attribute in item.Attributes)
                        {
                            switch (attribute.Name)
                            {
                                case HISTORY_NR:
                                    // A non-numeric number leaves DayNr at the DayCloseItem
                                    // default instead of stopping the read.
                                    if (!Int32.TryParse(attribute.Value, out dayNr)) break;
                                    dayCloseItem.DayNr = dayNr;
                                    break;
                                case HISTORY_ENDDATE:
                                    // The trailing space assumes end.date comes before end.time in
                                    // the element; in the other order the text puts the time
                                    // before the date and the exact parse fails.
                                    endDate.Append(attribute.Value + " ");
                                    break;
                                case HISTORY_ENDTIME:
                                    endDate.Append(attribute.Value);
                                    break;
                                case HISTORY_SALES:
                                    double sales = 0;
                                    // Parsed with the current culture's number format, so the
                                    // decimal separator in the file must match the machine's
                                    // settings.
                                    if (!Double.TryParse(attribute.Value, out sales)) break;
                                    dayCloseItem.Sales = sales;
                                    break;
                                case HISTORY_PRINTOUT:
                                    dayCloseItem.Printout = attribute.Value;
                                    break;
                                case HISTORY_EJSTATUS:
                                    dayCloseItem.EjStatus = attribute.Value;
                                    break;
                                case HISTORY_EJLABEL:
                                    dayCloseItem.EjLabel = attribute.Value;
                                    break;
                            }
                        }
                        DateTime dateTime = new DateTime();
                        // The pattern needs two-digit day, month, hour, minute and second and a
                        // four-digit year, so day 5 must be written 05; if a part is missing the
                        // string cannot be parsed and EndDate keeps its default.
                        if (DateTime.TryParseExact(endDate.ToString(), "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out dateTime))
                        {
                            dayCloseItem.EndDate = dateTime;
                        }
                        // An item is added even when some attributes are missing or cannot be
                        // parsed, so each day_close element gives one entry.
                        dayCloseItemList.Add(dayCloseItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs partway through, the items already added stay in the
                // returned list.
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, string.Format(FILE_ERROR_FORMAT, xmlHistoryPath, ex.Message), LogTarget.Default));
            }
            return dayCloseItemList;
        }

        public HistoryDeviceInfo GetDeviceInfo()
        {
            // Stays null unless a DeviceInfo element is found, so callers must check for null.
            HistoryDeviceInfo historyDeviceInfo = null;
            StringBuilder fiscalDate = new StringBuilder(20);
            string xmlHistoryPath = string.Format(@"{0}\historia\{1}.xml", carrierFolderPath, carrierSerial);
            try
            {
                if (File.Exists(xmlHistoryPath))
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(xmlHistoryPath);
                    XmlNodeList elements = document.GetElementsByTagName(HISTORY_DEVICEINFO);
                    // Only the first DeviceInfo element is read; any further ones are ignored.
                    if (elements.Count > 0)
                    {
                        historyDeviceInfo = new HistoryDeviceInfo();
                        foreach (XmlAttribute attribute in elements[0].Attributes)
                        {
                            switch (attribute.Name)
                            {
                                case HISTORY_FISCAL:
                                    historyDeviceInfo.Fiscal = attribute.Value;
                                    break;
                                case HISTORY_FISCALDATE:
                                    // The same date-before-time ordering rule applies here as to
                                    // end.date in GetDayCloseItems.
                                    fiscalDate.Append(attribute.Value + " ");
                                    break;
                                case HISTORY_FISCALTIME:
                                    fiscalDate.Append(attribute.Value);
                                    break;
                                case HISTORY_SERIAL:
                                    historyDeviceInfo.Serial = attribute.Value;
                                    break;
                            }
                        }

                        DateTime dateTime = new DateTime();
                        if (DateTime.TryParseExact(fiscalDate.ToString(), "dd.MM.yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out dateTime))
                        {
                            historyDeviceInfo.FiscalDate = dateTime;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.File, LogType.Error, string.Format(FILE_ERROR_FORMAT, xmlHistoryPath, ex.Message), LogTarget.Default));
            }
            return historyDeviceInfo;
        }
    }
}
