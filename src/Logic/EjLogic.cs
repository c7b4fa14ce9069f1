using EjViewer.Data;
using EjViewer.DataAccess;
using EjViewer.SHA;

namespace EjViewer.Logic
{
	/// <summary>
	/// Static entry points over the files of a card. Each call builds a fresh reader for the given
	/// folder, so no state is kept between calls.
	/// </summary>
	public class EjLogic
	{
		/// <summary>
		/// Metoda zwraca numer seryjny kasy rejestrującej.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku z numerem seryjnym.</param>
		/// <returns>Numer seryjny kasy rejestrującej.</returns>
		public static string GetSerial(string carrierFolderPath)
		{
			IndexFile indexFile = new IndexFile(carrierFolderPath);
			return indexFile.GetSerial();
		}
		
		/// <summary>
		/// Metoda zwraca etykietę karty EJ.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku z numerem etykiety EJ karty.</param>
		/// <returns>Numer seryjny etykiety EJ.</returns>
		public static string GetCarrierLabel(string carrierFolderPath)
		{
			MetricsFile metricsFile = new MetricsFile(carrierFolderPath);
			return metricsFile.GetCarrierLabel();
		}
		
		/// <summary>
		/// Metoda zwraca kartę z EJ.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku z nagłówkiem. Nagłówek zawiera listę elementów.</param>
		/// <returns>Karta sklasyfikowanych elementów EJ.</returns>
		public static Carrier GetCarrier(string carrierFolderPath)
		{
			// Returns null when the index lists no file items or when the first item has no
			// serial. Otherwise every part of the carrier is read.
			Carrier carrier = null;
			IndexFile indexFile = new IndexFile(carrierFolderPath);
			FileItemList fileItems = indexFile.GetFileItems();

			if (fileItems != null && fileItems.Count > 0)
			{
				// The serial of the first file item stands for the whole card. It is also used
				// below to open the history file.
				string serial = fileItems[0].Serial;

				MetricsFile metricsFile = new MetricsFile(carrierFolderPath);
				string carrierLabel = metricsFile.GetCarrierLabel();

				if (!string.IsNullOrEmpty(serial))
				{
					carrier = new Carrier(carrierLabel, serial, carrierFolderPath);
					carrier.FileItems = fileItems;

					HistoryFile historyFile = new HistoryFile(carrierFolderPath, serial);
					carrier.DayCloseItems = historyFile.GetDayCloseItems();
					// The device info is stored on the day-close list itself, so it goes with that
					// list if DayCloseItems is reassigned.
					carrier.DayCloseItems.HistoryDeviceInfo = historyFile.GetDeviceInfo();

					IndexSigFile indexSigFile = new IndexSigFile(carrierFolderPath);
					carrier.IndexSignature = indexSigFile.GetIndexSignature();

					SignaturesFile signaturesFile = new SignaturesFile(carrierFolderPath);
					carrier.CarrierSignature = signaturesFile.GetCarrierSignature();
				}
			}
			return carrier;
		}

		/// <summary>
		/// Metoda zwraca nagłówek karty EJ.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do plików karty.</param>
		/// <returns>Nagłówek karty EJ.</returns>
		public static string GetMetrics(string carrierFolderPath)
		{
			MetricsFile metricsFile = new MetricsFile(carrierFolderPath);
			return metricsFile.GetMetrics();
		}

		/// <summary>
		/// Metoda zwraca dokumenty z pliku indeksów danej doby.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku indeksów.</param>
		/// <returns>Sklasyfikowane dokumenty z pliku indeksów, które należą do danej doby.</returns>
		public static PrintItemList GetPrintItems(string carrierFolderPath, FileItem fileItem)
		{
			IndexDatFile indexDatFile = new IndexDatFile(carrierFolderPath);
			return indexDatFile.GetPrintItems(fileItem);
		}

		/// <summary>
		/// Metoda zwraca dane z raportu dobowego.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do plików.</param>
		/// <returns>Dane raportu dobowego.</returns>
		public static DayReportItem GetDayReportItem(string carrierFolderPath, FileItem fileItem)
		{
			IndexDatFile indexDatFile = new IndexDatFile(carrierFolderPath);
			return indexDatFile.GetDayReportItem(fileItem);
		}
		
		/// <summary>
		/// Metoda zwraca dokumenty z pliku indeksów z danej doby, które spełniają podane kryteria wyszukiwania.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku indeksów.</param>
		/// <returns>Sklasyfikowane dokumenty z pliku indeksów, które należą do danej doby.</returns>
		public static PrintItemList SearchPrintItems(string carrierFolderPath, FileItem fileItem)
		{
			IndexDatFile indexDatFile = new IndexDatFile(carrierFolderPath);
			return indexDatFile.SearchPrintItems(fileItem);
		}

		/// <summary>
		/// Metoda zwraca wydruk z pliku indeksów, jako tekst.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do pliku indeksów.</param>
		/// <param name="datFilePath">Ścieżka pliku indeksów, w którym obecnie znajduje się wydruk, wskazywana przez 
		/// linię nagłówka wydruku.</param>
		/// <param name="printBeginPosition">Pozycja w pliku indeksów od której zaczyna się wydruk.</param>
		/// <param name="printEndPosition">Pozycja w pliku indeksów gdzie kończy się wydruk.</param>
		/// <returns>Tekst wydruku z pliku indeksów.</returns>
		public static string GetPrint(string carrierFolderPath, string datFilePath, long printBeginPosition, long printEndPosition)
		{
			DatFile datFile = new DatFile(carrierFolderPath);
			return datFile.GetPrint(datFilePath, printBeginPosition, printEndPosition);
		}
		
		/// <summary>
		/// Metoda zwraca sumę kontrolną SHA pliku.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do katalogu głównego karty EJ (np. E1001).</param>
		/// <param name="datFilePath">Ścieżka do pliku .DAT lub .IDX, obliczonej SHA.</param>
		/// <returns>Suma kontrolna SHA dla podanego pliku.</returns>
		public static string GetDatFileSha(string carrierFolderPath, string datFilePath)
		{
			DatFile datFile = new DatFile(carrierFolderPath);
			return datFile.GetFileSha(datFilePath);
		}
		
		/// <summary>
		/// Metoda zwraca sumę kontrolną SHA wydruku.
		/// </summary>
		/// <param name="carrierFolderPath">Katalog główny karty EJ.</param>
		/// <param name="datFilePath">Ścieżka do pliku w którym znajduje się wydruk, wskazywana przez linię nagłówka
		/// wydruku.</param>
		/// <param name="printBeginPosition">Pozycja w pliku indeksów od której zaczyna się wydruk.</param>
		/// <param name="printEndPosition">Pozycja w pliku indeksów, gdzie kończy wydruk.</param>
		/// <returns>Suma kontrolna SHA wydruku z karty EJ.</returns>
		public static string GetPrintSha(string carrierFolderPath, string datFilePath, long printBeginPosition, long printEndPosition)
		{
			DatFile datFile = new DatFile(carrierFolderPath);
			return datFile.GetPrintSha(datFilePath, printBeginPosition, printEndPosition);
		}

		/// <summary>
		/// Metoda zwraca wartość SHA pliku EJ.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do katalogu głównego karty EJ.</param>
		/// <param name="datFilePath">Ścieżka do pliku .DAT lub .IDX, dla którego liczymy wartość SHA.</param>
		/// <param name="carrierContext">Obiekt kontekstu SHA1Context, w którym przechowywany jest poprzedni wynik obliczenia.</param>
		/// <param name="carriersha">Suma kontrolna ostatniego dnia z karty EJ.</param>
		/// <returns>Suma kontrolna SHA pliku.</returns>
		public static string GetDatFileSha(string carrierFolderPath, string datFilePath, ref SHA1Context carrierContext, ref string carriersha)
		{
			DatFile datFile = new DatFile(carrierFolderPath);
			// The context and carriersha are passed by reference and carry the running checksum
			// from one call to the next. Calls for one card must therefore share the same
			// variables, and the result depends on the order of the calls.
			return datFile.GetDatFileSha(datFilePath, ref carrierContext, ref carriersha);
		}

		/// <summary>
		/// Metoda zwraca tekst pliku EJ.
		/// </summary>
		/// <param name="carrierFolderPath">Ścieżka do katalogu głównego karty EJ.</param>
		/// <param name="datFilePath">Ścieżka do pliku .DAT lub .IDX z którego tłumaczymy plik.</param>
		/// <returns>Tekst pliku EJ.</returns>
		public static string GetDatFile(string carrierFolderPath, string datFilePath)
		{
			DatFile datFile = new DatFile(carrierFolderPath);
			return datFile.GetDatFile(datFilePath);
		}
		
		/// <summary>
		/// Reads the checksum through IndexDatFile, whereas GetDatFileSha uses DatFile.
		/// </summary>
		public static string GetIndexDatFileSha(string carrierFolderPath, string datFilePath)
		{
			IndexDatFile indexDatFile = new IndexDatFile(carrierFolderPath);
			return indexDatFile.GetFileSha(datFilePath);
		}

		/// <summary>
		/// Checksum of the card's index file, located from the folder path alone.
		/// </summary>
		public static string GetIndexFileSha(string carrierFolderPath)
		{
			IndexFile indexFile = new IndexFile(carrierFolderPath);
			return indexFile.GetIndexFileSha();
		}
	}
}
