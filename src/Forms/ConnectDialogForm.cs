/*
 * Lets the user connect to or disconnect from a device over a serial port. The port, baud rate and
 * parity lists are filled once at construction, and each preselects the value saved in the
 * application settings. The connect button toggles the shared static COMModule: when closed, it
 * saves the chosen settings, creates and opens the port, then shows the device model and unique
 * number; when open, it closes it. A failed open is reported with the protocol message for the
 * returned response id, if one exists.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using EjViewer.COM;
using EjViewer.Logic;

namespace EjViewer.Forms
{
    /// <summary>
    /// Okno dialogowe nawiązujące połączenie z kasą.
    /// </summary>
    public partial class ConnectDialogForm : Form
    {
        /// <summary>
        /// Zawiera parzystość możliwych do użycia portów.
        /// </summary>
        public static Dictionary<string, Parity> ParityDictionary =
            new Dictionary<string, Parity>
        {
            { "Brak", Parity.None },
            { "Parzyste", Parity.Even },
            { "Nieparzyste", Parity.Odd },
            { "Znacznik", Parity.Mark },
            { "Spacja", Parity.Space }
        };

        /// <summary>
        /// Zawiera prędkości możliwe do użycia portów.
        /// </summary>
        public static Dictionary<string, int> BaudRateDictionary =
            new Dictionary<string, int>
        {
            { "9600", 9600 },
            { "19200", 19200 },
            { "28800", 28800 },
            { "38400", 38400 },
            { "57600", 57600 },
            { "115200", 115200 }
        };

        /// <summary>
        /// Inicjalizuje obiekt klasy <see cref="ConnectDialogForm"/>.
        /// </summary>
        public ConnectDialogForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it fills and selects items in combo
            // boxes that call creates.
            InitConfiguration();
            // If a port was left open earlier, the dialog starts in the disconnect state and shows
            // the connected device's details.
            if (COMModule.IsOpen)
            {
                modelTextBox.Text = COMModule.DeviceModel;
                uniqueNumberTextBox.Text = COMModule.UniqueNumber;
                connectButton.Text = "Rozłącz";
            }
        }

        /// <summary>
        /// Inicjalizuje parametry aplikacji.
        /// </summary>
        private void InitConfiguration()
        {
            // porty COM
            string portName = EjConfiguration.ReadAppSetting(EjConfiguration.PORT_NAME_KEY).ToLower();
            List<string> portNames = COMModule.PortNames;
            // Sorted in place so ports appear in name order; the saved name and each port are both
            // lower-cased, so a saved "com3" selects "COM3".
            portNames.Sort();
            foreach (string port in portNames)
            {
                portComboBox.Items.Add(port);
                if (port.ToLower().Equals(portName))
                { portComboBox.SelectedIndex = portComboBox.Items.Count - 1; }
            }
            // Without a saved match, the first port is chosen; with no ports at all, nothing is
            // selected.
            if ((portComboBox.Items.Count > 0) && (portComboBox.SelectedIndex < 0))
            { portComboBox.SelectedIndex = 0; }
            // szybkość
            string baudRate = EjConfiguration.ReadAppSetting(EjConfiguration.BAUD_RATE_KEY);
            foreach (var item in BaudRateDictionary.Keys)
            {
                speedComboBox.Items.Add(item);
                // Baud rates match the saved text exactly, e.g. a saved "19200" selects the
                // "19200" entry; otherwise the first entry is used.
                if (item.Equals(baudRate))
                {
                    speedComboBox.SelectedIndex = speedComboBox.Items.Count - 1;
                }
            }
            if (speedComboBox.SelectedIndex < 0)
            {
                speedComboBox.SelectedIndex = 0;
            }
            // parzystość
            string parityVisible = EjConfiguration.ReadAppSetting(EjConfiguration.PARITY_VISIBLE_KEY).ToLower();
            // The parity controls are hidden by the designer and shown only when the setting reads
            // "true". The parity selection is still filled and used for connecting even while
            // hidden.
            if (!string.IsNullOrEmpty(parityVisible) &&
                parityVisible.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                parityComboBox.Visible = parityLabel.Visible = true;
            }
            string parity = EjConfiguration.ReadAppSetting(EjConfiguration.PARITY_KEY).ToLower();
            foreach (var item in ParityDictionary.Keys)
            {
                parityComboBox.Items.Add(item);
                // Case-insensitive match, so a saved "parzyste" selects "Parzyste"; otherwise the
                // first entry is used.
                if (item.ToLower().Equals(parity))
                {
                    parityComboBox.SelectedIndex = parityComboBox.Items.Count - 1;
                }
            }
            if (parityComboBox.SelectedIndex < 0)
            {
                parityComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Zdarzenie wywoływane po kliknięciu przycisku "Połącz"/"Rozłącz" - przestawia port serial
        /// w stan połączony/rozłączony.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący zdarzenie.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void connectButton_Click(object sender, EventArgs e)
        {
            if (!COMModule.IsOpen)
            {
                // The combo boxes are drop-down lists filled from the dictionary keys, so a
                // selected item's text is always a valid key here.
                int speed = BaudRateDictionary[speedComboBox.Text];
                Parity parity = ParityDictionary[parityComboBox.Text];
                // Settings are saved before the attempt, so they persist even if the connection
                // fails.
                EjConfiguration.SaveAppSetting(EjConfiguration.PORT_NAME_KEY, portComboBox.Text);
                EjConfiguration.SaveAppSetting(EjConfiguration.BAUD_RATE_KEY, speedComboBox.Text);
                EjConfiguration.SaveAppSetting(EjConfiguration.PARITY_KEY, parityComboBox.Text);
                COMModule.CreateSerialPort(portComboBox.Text, speed, parity);
                // Success is judged by IsOpen, not by the returned id; the id only chooses the
                // error message.
                byte responseId = COMModule.Open();
                if (COMModule.IsOpen)
                {
                    modelTextBox.Text = COMModule.DeviceModel;
                    uniqueNumberTextBox.Text = COMModule.UniqueNumber;
                    connectButton.Text = "Rozłącz";
                    return;
                }
                else
                {
                    // Ids without an entry in the protocol's response table fall back to a generic
                    // failure message.
                    if (COMProtocol.Response.ContainsKey(responseId))
                    {
                        MessageBox.Show(COMProtocol.Response[responseId],
                            "Połącz z kasą", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Nie udało się połączyć",
                            "Połącz z kasą", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Disconnecting clears the device details and restores the button to its connect
                // label.
                COMModule.Close();
                modelTextBox.Text = string.Empty;
                uniqueNumberTextBox.Text = string.Empty;
                connectButton.Text = "Połącz";
            }
        }
    }
}
