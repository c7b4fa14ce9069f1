/*
 * Drives a serial-port device through request/response exchanges. A caller configures the port
 * with CreateSerialPort, then Open sends an identify command and a unique-number command before
 * announcing the connection. Every exchange follows one pattern: reset the semaphore, clear the
 * response index, set currentSequence, write the bytes, then block on the semaphore for up to
 * comTimeOut milliseconds. The port's DataReceived handler appends incoming bytes to the shared
 * responseBuffer and, depending on currentSequence, releases the semaphore once the reply is
 * complete or has failed. The two SHA verifications are two-step exchanges run through a
 * BackgroundWorker, whose completion handler raises the matching event with the device's response
 * code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Threading;
using EjViewer.Logic;
using EjViewer.LogTools;

namespace EjViewer.COM
{
    internal static class COMModule
    {
        /// <summary>
        /// Default wait in milliseconds for each semaphore wait. Although readonly, the static
        /// constructor may still replace it with a value from the app settings.
        /// </summary>
        private static readonly int comTimeOut = 2000;    // czas oczekiwania na odpowiedź z interfejsu COM
        /// <summary>
        /// Size of responseBuffer. CheckResponse never writes past it, because it asks for at most
        /// bufferSize minus the current index.
        /// </summary>
        private static int bufferSize = 256;
        private static byte[] responseBuffer = new byte[bufferSize];
        /// <summary>
        /// Count of bytes collected for the current exchange. Each exchange sets it to 0 before
        /// sending, so responseBuffer[0] is always the first byte of the reply.
        /// </summary>
        private static int responseBufferIndex = 0;
        private static SerialPort port = null;
        /// <summary>
        /// Selects which completion check CheckResponse runs and which branch the worker handlers
        /// take. It must be set before sending, because the reply may arrive on another thread
        /// right after the write.
        /// </summary>
        private static ControlSequence currentSequence;
        private static BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Released by the response checks and waited on by the sending thread.
        /// ResetWorkerSemaphore replaces it before every exchange.
        /// </summary>
        private static Semaphore suspendWorker = null;
        private static string deviceModel = string.Empty;
        private static string uniqueNumber = string.Empty;
        private static byte version;
        private static byte letter;
        /// <summary>
        /// Set by CheckResponseForVerifySHA when the first verification step is not acknowledged,
        /// so that the second packet is skipped.
        /// </summary>
        private static bool stopSending;
        /// <summary>
        /// Step of the two-step verification exchange, 1 or 2. Only a reply to step 1 can set
        /// stopSending.
        /// </summary>
        private static int instructionNumber;

        /// <summary>
        /// Any exception from enumerating the ports is swallowed, and an empty list is returned
        /// instead.
        /// </summary>
        public static List<string> PortNames
        {
            get
            {
                try
                {
                    return new List<string>(SerialPort.GetPortNames());
                }
                catch 
                {
                }
                return new List<string>();
            }
        }
        /// <summary>
        /// Returns the model read during Open only while the port is open; otherwise it returns an
        /// empty string.
        /// </summary>
        public static string DeviceModel
        {
            get
            {
                if (IsOpen) return deviceModel;

                return string.Empty;
            }
        }
        public static string UniqueNumber
        {
            get
            {
                if (IsOpen) return uniqueNumber;

                return string.Empty;
            }
        }
        /// <summary>
        /// Unlike DeviceModel, Version and Letter keep returning the last identified values after
        /// the port closes.
        /// </summary>
        public static byte Version
        {
            get { return version; }
        }
        public static byte Letter
        {
            get { return letter; }
        }
        public static bool IsOpen
        {
            get
            {
                if (port != null && port.IsOpen)
                    return true;

                return false;
            }
        }
        /// <summary>
        /// True while the BackgroundWorker is running a verification.
        /// </summary>
        public static bool IsBusy
        {
            get { return worker.IsBusy; }
        }
        #region Asynchroniczne weryfikacje notatek i dni

        #region Eventy
        public static event VerifySHACompletedEventHandler VerifySHACompleted;
        public static event VerifyDaySHACompletedEventHandler VerifyDaySHACompleted;
        public static event COMModuleStatusChangedEventHandler COMModuleStatusChanged;
        #endregion Eventy

        #region Konstruktor
        /// <summary>
        /// Konstruktor klasy COMModule służącej do komunikowania się z modułem podłączonym do portu COM
        /// </summary>
        static COMModule()
        {
            // A numeric setting replaces the 2000 ms default. An empty or missing setting writes
            // the default back. A non-numeric setting leaves 2000 in effect and saves nothing.
            string comTimeoutSetting = EjConfiguration.ReadAppSetting(EjConfiguration.TIMEOUT_KEY); 

            if (!string.IsNullOrEmpty(comTimeoutSetting))
            {
                int localComTimeOut;
                if (int.TryParse(comTimeoutSetting, out localComTimeOut))
                    comTimeOut = localComTimeOut;
            }
            else 
                EjConfiguration.SaveAppSetting(EjConfiguration.TIMEOUT_KEY, comTimeOut.ToString());

            // metody obsługujące wątek obsługujący weryfikacje danych (notatek i dni) z komunikacją z podłączonym modułem
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        /// <summary>
        /// Metoda wykonująca się w wątku (klasa BackgroundWorker)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (currentSequence)
            {
                case ControlSequence.VerifySHA:
                    // e.Argument must be an object array holding, in this order, the verify type,
                    // the counted hash and the read hash. VerifySHA's response code becomes
                    // e.Result.
                    object[] parameters = (object[])e.Argument;
                    e.Result = VerifySHA((VerifyType)parameters[0], (string)parameters[1], (string)parameters[2]);
                    break;
                case ControlSequence.VerifyDaySHA:
                    object[] parms = (object[])e.Argument;
                    // For day verification the array holds the day number followed by the counted
                    // hash.
                    e.Result = VerifyDaySHA((int)parms[0], (string)parms[1]);
                    break;
                default:
                    throw new Exception("Nieznana sekwencja sterująca");
            }
        }

        /// <summary>
        /// Metoda wykonująca się na głównym wątku po zakończeniu zadania w wątku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error or a cancellation no completion event is raised, so subscribers hear
            // nothing about that run.
            if (e.Error != null) return;
            if (e.Cancelled) return;

            // currentSequence is read again here, so it must still hold the value the worker used.
            switch (currentSequence)
            {
                case ControlSequence.VerifySHA:
                    GenerateResponseForVerifySHA(e.Result);
                    break;
                case ControlSequence.VerifyDaySHA:
                    GenerateResponseForVerifyDaySHA(e.Result);
                    break;
                default:
                    throw new Exception("Nieznana sekwencja sterująca");
            }
        }

        private static void ResetWorkerSemaphore()
        {
            if (suspendWorker != null)
                suspendWorker.Close();

            // Starts with a count of 0, so the next WaitOne blocks until a response check calls
            // Release. The maximum count is 1.
            suspendWorker = new Semaphore(0, 1);
        }
        #endregion Konstruktor

        #region Zdarzenie COMModuleStatusChanged
        /// <summary>
        /// Zdarzenie informujące o zmianie statusu połączenia z modułem(sprawdź IsOpen). Jest wystawiane,
        /// gdy połączenie z modułem zostanie nawiązane lub zerwane.
        /// </summary>
        /// <param name="e"></param>
        private static void OnCOMModuleStatusChanged(object sender, EventArgs e)
        {
            if (COMModuleStatusChanged != null)
                COMModuleStatusChanged(sender, e);
        }
        #endregion Zdarzenie COMModuleStatusChanged        
       
        #endregion Asynchroniczne weryfikacje notatek i dni

        #region Komunikacja z modułem
        /// <summary>
        /// Metoda wykorzystywana do przekazania informacji o konfiguracji portu.
        /// </summary>
        /// <param name="portName">Nazwa portu szeregowego.</param>
        /// <param name="baudRate">Prędkość transmisji.</param>
        /// <param name="parity">Kontrola parzystości.</param>
        public static void CreateSerialPort(string portName, int baudRate, Parity parity)
        {
            // A null or empty name leaves the current port untouched. Otherwise any open port is
            // closed first, and a new one is configured with 8 data bits and one stop bit but is
            // not opened.
            if (!string.IsNullOrEmpty(portName))
            {
                try
                {
                    Close();
                    port = new SerialPort(portName, baudRate, parity);
                    port.DataBits = 8;
                    port.StopBits = StopBits.One;               
                }
                catch (Exception ex)
                {
                    LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
                }
            }
        }

        /// <summary>
        /// Metoda wykorzystywana do otwarcia portu
        /// </summary>
        public static byte Open()
        {
            // Stays COMTimeOut when no port is configured or the port is already open, because
            // then nothing is attempted.
            byte result = (byte)ResponseCodes.COMTimeOut;
            try
            {
                if (port != null && (!port.IsOpen))
                {
                    port.Open();
                    // The handlers are attached only after opening; Close detaches them.
                    port.DataReceived += new SerialDataReceivedEventHandler(connectionPort_DataReceived);
                    port.ErrorReceived += new SerialErrorReceivedEventHandler(connectionPort_ErrorReceived);
                   
                    DeviceInfo comModuleInfo; 
                    // Identification must run first: its ACK gates the unique-number request, and
                    // the status event is raised only when both steps return ACK.
                    result = IdentifyDevice(out comModuleInfo);

                    if (result == (byte)ResponseCodes.ACK)
                    {
                        if (comModuleInfo != null)
                        {
                            deviceModel = comModuleInfo.Model;
                            letter = comModuleInfo.Letter;
                            version = comModuleInfo.Version;
                        }
                        
                        result = GetDeviceUnique(out uniqueNumber);
                    }

                    if (result == (byte)ResponseCodes.ACK)
                    {
                        if (port != null && port.IsOpen) // jeszcze raz sprawdzamy, czy przypadkowo port nie został zamknięty
                            OnCOMModuleStatusChanged(null, EventArgs.Empty);                                                   
                    }
                    else
                    {
                        // Any result other than ACK closes the port, and Close then raises the
                        // status event.
                        if (port != null && port.IsOpen)
                            Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
            return result;
        }

        /// <summary>
        /// Metoda wykorzystywana do zamykania portu.
        /// </summary>
        public static void Close()
        {
            try
            {
                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        // Both buffers are emptied before closing, so that stale bytes are not
                        // read by a later exchange.
                        port.DiscardInBuffer();
                        port.DiscardOutBuffer();
                        port.Close();
                        // Pauses for one second after closing, before subscribers are told that
                        // the status changed.
                        Thread.Sleep(1000);
                        OnCOMModuleStatusChanged(null, EventArgs.Empty);
                    }
                    // Removal matches by delegate equality, so this detaches the handlers added in
                    // Open. It runs even when the port was already closed.
                    port.DataReceived -= new SerialDataReceivedEventHandler(connectionPort_DataReceived);
                    port.ErrorReceived -= new SerialErrorReceivedEventHandler(connectionPort_ErrorReceived);

                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
        }

        /// <summary>
        /// Metoda umożliwiająca weryfikację danych przechowywanych w module (danych notatek).
        /// Wykona się w wątku pobocznym.
        /// </summary>
        /// <param name="verifyType">Typ weryfikacji (weryfikacja notatek sprzedaży, korekty sprzedaży, weryfikacja notatek pozostałych lub korekty pozostałych)</param>
        /// <returns>Kod odpowiedzi urządzenia (2 przy braku odpowiedzi)</returns>
        public static byte VerifySHA(VerifyType verifyType, string countedSha, string readSha)
        {
            byte result = (byte)ResponseCodes.COMTimeOut;
            // At most two attempts are made, and the second happens only when the first ends in
            // COMTimeOut.
            int tryCount = 2;
            try
            {
                while (tryCount > 0)
                {
                    tryCount--;

                    // Each attempt gets a fresh semaphore and a cleared stopSending, so a release
                    // or flag left over from the previous attempt does not carry into this one.
                    ResetWorkerSemaphore();
                    stopSending = false;

                    byte[] sequence; // instrukcja dla urządzenia rozpoczynająca proces weryfikacji
                    sequence = new byte[] { (byte)Commands.ESC, (byte)Commands.VerifySHA };
                    responseBufferIndex = 0;
                    currentSequence = ControlSequence.VerifySHA;
                    instructionNumber = 1;

                    SendSequence(sequence);

                    // Step 1 completes on the first chunk of the reply: CheckResponseForVerifySHA
                    // releases as soon as one byte has arrived and records whether that byte was
                    // ACK.
                    if (suspendWorker.WaitOne(comTimeOut))
                    {
                        // If the device refused step 1, this first byte is returned as the result
                        // and step 2 is skipped.
                        result = responseBuffer[0];
                        int i, j;

                        if (!stopSending)
                        {
                            // Drugi etap weryfikacji rozpoczynający się wysłaniem wyliczonego skrótu wyliczonego z odczytanych danych
                            responseBufferIndex = 0;
                            instructionNumber = 2;
                            // Packet layout is byte 0 for the verify type, bytes 1 to 40 for the
                            // counted hash and bytes 41 to 80 for the read hash. Each character is
                            // cast to one byte, and longer strings are cut at 40 characters.
                            // Shorter strings leave zero bytes: a 10-character counted hash fills
                            // bytes 1 to 10 and leaves bytes 11 to 40 as 0.
                            sequence = new byte[81];
                            sequence[0] = (byte)verifyType;

                            for (i = 0; i < 40 && i < countedSha.Length; i++)
                            {
                                sequence[i + 1] = (byte)countedSha[i];
                            }

                            for (j = 0; j < 40 && j < readSha.Length; j++)
                            {
                                sequence[j + 41] = (byte)readSha[j];
                            }

                            responseBufferIndex = 0;
                            currentSequence = ControlSequence.VerifySHA;

                            SendSequence(sequence);

                            // The step 2 result is the first byte of the device's reply, or
                            // COMTimeOut if nothing arrives in time.
                            if (!suspendWorker.WaitOne(comTimeOut))
                                result = (byte)ResponseCodes.COMTimeOut;
                            else
                                result = responseBuffer[0];
                        }
                    }
                    else
                        result = (byte)ResponseCodes.COMTimeOut;

                    if (result != (byte)ResponseCodes.COMTimeOut) break; // jeśli dotarliśmy żeby responseBuffer był 2, wykonuje pętlę raz jeszcze
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
            return result;
        }
        private static void CheckResponseForVerifySHA()
        {
            // Releases on the first received chunk without waiting for a fixed length, because
            // both verifications read only responseBuffer[0].
            if (responseBufferIndex > 0)
            {
                if (instructionNumber == 1 && responseBuffer[0] != (byte)ResponseCodes.ACK)
                    stopSending = true;
                suspendWorker.Release();
            }
        }
        private static void GenerateResponseForVerifySHA(object result)
        {
            // The worker's boxed byte result is unboxed here and passed on as the response code;
            // the other constructor arguments are fixed.
            VerifySHACompletedEventArgs args = new VerifySHACompletedEventArgs((byte)result, null, false, null);
            OnVerifySHACompleted(null, args);
        }
        private static void OnVerifySHACompleted(object sender, VerifySHACompletedEventArgs e)
        {
            if (VerifySHACompleted != null)
                VerifySHACompleted(sender, e);
        }

        /// <summary>
        /// Metoda umożliwiająca weryfikację danych dnia przechowywanych w module.
        /// Wykona się w wątku pobocznym.
        /// </summary>
        /// <param name="dayNumber">Numer weryfikowanego dnia</param>
        /// <returns>Kod odpowiedzi urządzenia (2 przy braku odpowiedzi)</returns>
        public static byte VerifyDaySHA(int dayNumber, string countedSha)
        {
            byte result = (byte)ResponseCodes.COMTimeOut;
            // Up to two attempts, as in VerifySHA, each repeating both steps from scratch.
            int tryCount = 2;
            try
            {
                while (tryCount > 0)
                {
                    tryCount--;

                    ResetWorkerSemaphore();

                    byte[] sequence;
                    sequence = new byte[] { (byte)Commands.ESC, (byte)Commands.VerifyDaySHA };
                    responseBufferIndex = 0;
                    stopSending = false;
                    currentSequence = ControlSequence.VerifyDaySHA;
                    instructionNumber = 1;                    

                    SendSequence(sequence);

                    if (suspendWorker.WaitOne(comTimeOut))
                    {
                        result = responseBuffer[0];
                        int i;

                        if (!stopSending)
                        {
                            responseBufferIndex = 0;
                            instructionNumber = 2;
                            // The step 2 packet is 42 bytes: the day number as two bytes, low byte
                            // first, followed by up to 40 hash characters. For dayNumber 300, byte
                            // 0 is 300 & 0xFF = 44 and byte 1 is 300 >> 8 = 1; any bits above 16
                            // are dropped.
                            sequence = new byte[42];
                            sequence[0] = (byte)(dayNumber & 0xFF);
                            sequence[1] = (byte)((dayNumber >> 8) & 0xFF);

                            for (i = 0; i < 40 && i < countedSha.Length; i++)
                            {
                                sequence[i + 2] = (byte)countedSha[i];
                            }
                            currentSequence = ControlSequence.VerifyDaySHA;

                            SendSequence(sequence);

                            if (!suspendWorker.WaitOne(comTimeOut))
                                result = (byte)ResponseCodes.COMTimeOut;
                            else
                                result = responseBuffer[0];
                        }
                    }
                    else
                        result = (byte)ResponseCodes.COMTimeOut;

                    if (result != (byte)ResponseCodes.COMTimeOut || result == 0x15) break;
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
            return result;
        }

        private static void GenerateResponseForVerifyDaySHA(object result)
        {
            // Day verification reuses the same event-argument type as note verification.
            VerifySHACompletedEventArgs args = new VerifySHACompletedEventArgs((byte)result, null, false, null);
            OnVerifyDaySHACompleted(null, args);
        }

        

        private static void OnVerifyDaySHACompleted(object sender, VerifySHACompletedEventArgs e)
        {
            if (VerifyDaySHACompleted != null)
                VerifyDaySHACompleted(sender, e);
        }

        #endregion Komunikacja z modułem

        #region Obsługa portu COM

        /// <summary>
        /// Metoda wysyłająca sekwencję bajtów poprzez interfejs szeregowy COM
        /// </summary>        
        public static void SendSequence(byte[] sequence)
        {
            try
            {
                // A null or empty sequence, or a missing or closed port, sends nothing, so a
                // waiting caller then runs into its timeout.
                if (sequence == null || sequence.Length == 0) return;
                
                if (port != null && port.IsOpen)
                {
                    port.Write(sequence, 0, sequence.Length);
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
        }

        public static void CheckResponse()
        {
            try
            {
                // Runs on the thread that raises DataReceived, concurrently with the sender
                // blocked in WaitOne, and shares responseBuffer and responseBufferIndex with it.
                if (port != null && port.IsOpen && port.BytesToRead > 0)
                {
                    // Odczytaj wszystkie dostępne znaki z bufora
                    int currentBytes = port.BaseStream.Read(responseBuffer, responseBufferIndex, bufferSize - responseBufferIndex);

                    responseBufferIndex += currentBytes;

                    switch (currentSequence)
                    {
                        case ControlSequence.IdentifyDevice:
                            CheckResponseForIdentifyDevice();
                            break;
                        case ControlSequence.GetUniqueNumber:
                            CheckResponseForGetDeviceUnique();
                            break;
                        case ControlSequence.VerifySHA:
                        case ControlSequence.VerifyDaySHA:
                            CheckResponseForVerifySHA();
                            break;

                        default:
                            // Thrown for a sequence that has no check, then caught below and only
                            // logged, so the waiting sender times out.
                            throw new Exception("Nieznana sekwencja sterująca.");
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, ex.Message, LogTarget.COM));
            }
        }

        /// <summary>
        /// Metoda wykorzystywana do identyfikacji urządzenia - przekazuje informację o urządzeniu po podłączeniu interfejsu via COM do
        /// komputera    
        /// </summary>
        /// <returns>Kod odpowiedzi urządzenia (2 przy braku odpowiedzi)</returns>
        private static byte IdentifyDevice(out DeviceInfo deviceInfo)
        {
            // Runs synchronously on Open's thread and blocks for up to comTimeOut while waiting
            // for the reply.
            ResetWorkerSemaphore();

            // sekwencja bajtów identyfikacji urządzenia
            byte result;
            byte[] sequence;
            sequence = new byte[] { (byte)Commands.ESC, (byte)Commands.Identify }; 
            
            responseBufferIndex = 0;
                    
            currentSequence = ControlSequence.IdentifyDevice;
            
            SendSequence(sequence);

            if (suspendWorker.WaitOne(comTimeOut))
            {
                result = ReadResponseForIdentifyDevice(out deviceInfo);
            }
            else
            {
                result = (byte)ResponseCodes.COMTimeOut;
                deviceInfo = null;
            }
            return result;
        }

        private static byte ReadResponseForIdentifyDevice(out DeviceInfo deviceInfo)
        {
            // poprawność pierwszego znaku jest sprawdzana w innej części kodu
            byte result = responseBuffer[0];

            // Device info is built only for an ACK reply of exactly the Init length. Byte 1 is the
            // model code looked up in COMProtocol.models, byte 2 is the letter and byte 3 is the
            // version. An unknown code yields COMProtocol.UNKNOWN_DEVICE.
            if (result == (byte)ResponseCodes.ACK && responseBufferIndex == (int)ExpectedResponseLength.Init)
            {
                string deviceModel;

                if (COMProtocol.models.ContainsKey(responseBuffer[1]))
                    deviceModel = COMProtocol.models[responseBuffer[1]];
                else
                    deviceModel = COMProtocol.UNKNOWN_DEVICE; // o ile takie zdarzenie kiedykolwiek się pojawi

                byte letter = responseBuffer[2];
                byte version = responseBuffer[3];

                deviceInfo = new DeviceInfo(deviceModel, letter, version);
            }
            else
            {
                deviceInfo = null;
            }
            return result;
        }

        private static void CheckResponseForIdentifyDevice()
        {
            if (responseBufferIndex > 0)
            {
                // A first byte other than ACK releases at once. An ACK reply waits until exactly
                // the Init length has accumulated, so shorter partial replies keep the sender
                // waiting.
                if (responseBuffer[0] != (byte)ResponseCodes.ACK || responseBufferIndex == (int)ExpectedResponseLength.Init)
                {
                    suspendWorker.Release();
                }
            }
        }

        private static byte GetDeviceUnique(out string uniqueNumber)
        {
            ResetWorkerSemaphore();

            // sekwencja bajtów odczytu numeru unikatowego urządzenia
            byte result;            
            byte[] sequence;
            sequence = new byte[] { (byte)Commands.ESC, (byte)Commands.UniqueNumber };            

            responseBufferIndex = 0;
           
            currentSequence = ControlSequence.GetUniqueNumber;
           
            SendSequence(sequence);
            
            if (suspendWorker.WaitOne(comTimeOut))
            {
                result = ReadResponseForGetDeviceUnique(out uniqueNumber);
            }
            else
            {
                result = (byte)ResponseCodes.COMTimeOut;
                // On timeout the out value is null; Open then closes the port, so UniqueNumber
                // reports an empty string.
                uniqueNumber = null;
            }
            return result;
        }

        public static void CheckResponseForGetDeviceUnique()
        {
            if (responseBufferIndex > 0)
            {
                // Same rule as identification: release on a first byte other than ACK, or once the
                // full GetUniqueNumber length is reached.
                if (responseBuffer[0] != (byte)ResponseCodes.ACK || responseBufferIndex == (int)ExpectedResponseLength.GetUniqueNumber)
                {
                    suspendWorker.Release();
                }
            }
        }

        private static byte ReadResponseForGetDeviceUnique(out string uniqueNumber)
        {
            byte result = responseBuffer[0];
            
            if (responseBuffer[0] == (byte)ResponseCodes.ACK && responseBufferIndex == (int)ExpectedResponseLength.GetUniqueNumber)
            {
                // The number is the 11 ASCII characters that follow the status byte. A short or
                // refused reply gives an empty string.
                uniqueNumber = Encoding.ASCII.GetString(responseBuffer, 1, 11);
            }
            else
                uniqueNumber = string.Empty;
            
            return result;
        }

        private static void connectionPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            CheckResponse();
        }

        private static void connectionPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Serial errors are only logged; a pending exchange is not released and ends by
            // timeout.
            LogUtil.AddLogMessage(new LogMessage(LogArea.COM, LogType.Error, e.EventType.ToString(), LogTarget.COM));
        }
        #endregion Obsługa portu COM        
    }
}
