/*
 * Static lookup tables that turn code bytes into display text: one maps model codes to model
 * names, the other maps response codes to status messages, and UNKNOWN_DEVICE is a fixed fallback
 * text.
 */
using System;
using System.Collections.Generic;

namespace EjViewer.COM
{
    static class COMProtocol
    {
        public const string UNKNOWN_DEVICE = "Nieznane urządzenie";
        /// <summary>
        /// Reading an unlisted code through the indexer throws KeyNotFoundException, so check codes
        /// with TryGetValue or ContainsKey.
        /// </summary>
        public static Dictionary<Byte, string>  models = new Dictionary<Byte, string>() 
        {
            {137, "Alfa Max E 8191 PLU"},
            {138, "Alfa Max E 16383 PLU"},
            {139, "Mini E"}, 
            {140, "Delta Max E 20479 PLU"},
            {141, "Delta Max E 40959 PLU"},
            {142, "Delta Max E 61439 PLU"}
        };
        public static Dictionary<Byte, string> Response = new Dictionary<Byte, string>() 
        {
            {0, "Podpis poprawny"},
            {1, "Skasowany CMOS"},
            {2, "COM przekroczenie czasu oczekiwania"},
            {6, "ACK"},
            {108, "Parametr N poza zakresem"},
            {114, "Rozkaz nie mógł być wykonany"},
            {135, "Podpis niepoprawny"}
        };
    }
}
