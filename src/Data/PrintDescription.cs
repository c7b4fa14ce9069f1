/*
 * Maps printout names to display descriptions and writes those descriptions onto PrintItem
 * objects. One static dictionary holds the mapping, and both AddDescription overloads read from
 * it. The list overload just hands each item to the single-item overload. Items are changed in
 * place and nothing is returned.
 */
using System.Collections.Generic;

namespace EjViewer.Data
{
	internal class PrintDescription
	{
		/// <summary>
		/// Keys are compared with the default ordinal, case-sensitive string comparer, so a name
		/// must match exactly. Several keys share one description, such as the .x and .z variants
		/// of a report. The collection initializer calls Add for each pair, so a repeated key would
		/// throw when the class is first used. The field is public and writable, so other code can
		/// add or replace entries at run time.
		/// </summary>
		public static Dictionary<string, string> printDictionary = new Dictionary<string, string>
		                                                           	{
		                                                           		{ "", "" },
		                                                           		{ "rcpt", "Paragon" },
		                                                           		{ "rep.day", "Raport dobowy" },
		                                                           		{ "rep.x", "Raport finansowy podatkowy" },
		                                                           		{ "package", "Sprzedaż/zwrot opakowań" },
		                                                           		{ "rep.set_vat", "Ustawienie stawek" },
		                                                           		{ "rep.serv.fmstat", "Raport stanu modułu" },
		                                                           		{ "rep.set_ram", "Ustawienie daty i czasu" },
		                                                           		{ "rep.test_fiscal_memory", "Test pamięci PROM" },
		                                                           		{ "rep.konfig", "Raport konfiguracji" },
		                                                           		{ "rep.dealer_sales.x", "Raport sprzedawców" },
		                                                           		{ "rep.dealer_sales.z", "Raport sprzedawców" },
		                                                           		{ "rep.item", "Raport danych o towarach" },
		                                                           		{ "pay.in", "Wpłata do kasy" },
		                                                           		{ "pay.out", "Wypłata z kasy" },
		                                                           		{ "rep.edit_card", "Raport edycji karty" },
		                                                           		{ "rep.item_stat", "Raport statystyczny towarów" },
		                                                           		{ "rep.item_used", "Raport towarów nieużywanych" },
		                                                           		{ "rep.package.x", "Raport zwrotów opakowań" },
		                                                           		{ "rep.package.z", "Raport zwrotów opakowań" },
		                                                           		{ "rep.sales_item.x", "Raport szczegółowy sprzedaży" },
		                                                           		{ "rep.sales_item.z", "Raport szczegółowy sprzedaży" },
		                                                           		{ "rep.sales_hour", "Raport godzinowy" },
		                                                           		{ "pay.in_first", "Otwarcie zmiany" },
		                                                           		{ "rep.clerk.x", "Stan kasy" },
		                                                           		{ "rep.clerk.z", "Zamkniecie zmiany" },
		                                                           		{ "rep.group.x", "Raport sprzedaży wg grup" },
		                                                           		{ "rep.group.z", "Raport sprzedaży wg grup" },
		                                                           		{ "rep.set_datetim", "Zmiana daty i czasu" },
		                                                           		{ "rep.next_maintenance", "Przegląd serwisowy" },
		                                                           		{ "rep.change_currency", "Zmiana waluty" },
		                                                           		{ "rep.change_currency_warning", "Zmiana waluty" },
		                                                           		{ "rep.const_text", "Raport opisów stałych" },
		                                                           		{ "rep.day_warning", "Zapełnianie pamięci fiskalnej" },
		                                                           		{ "serv.clear_counters", "Serwisowe kasowanie liczników" },
		                                                           		{ "serv_test_printer", "Test drukarki" },
		                                                           		{ "serv.long_test", "Test długotrwały" },
		                                                           		{ "serv.end_long_test", "Test długotrwały" },
		                                                           		{ "serv.set_header", "Wprowadzenie nagłówka" },
		                                                           		{ "rep.set_header", "Kontrolny wydruk nagłówka" },
		                                                           		{ "rep.change_item", "Raport zmian towarów" },
		                                                           		{ "rep.ej_ack", "Potwierdzenie zapisu na kartę" },
		                                                           		{ "rep.ej_carrier", "Zamknięcie karty" },
		                                                           		{ "rep.verify", "Weryfikacja numeru kontrolnego" }
		                                                           	};

		/// <summary>
		/// Fills in descriptions for the items in list order. A null list throws before the loop
		/// starts, and a null element throws partway through. Items processed before the exception
		/// keep their new descriptions.
		/// </summary>
		public static void AddDescription(List<PrintItem> printItems)
		{
			foreach (PrintItem printItem in printItems)
			{
				AddDescription(printItem);
			}
		}

		/// <summary>
		/// When the name is found, its description overwrites PrintoutDescription. When it is not
		/// found, the item keeps whatever description it already had. For example, a name of "rcpt"
		/// sets the description to "Paragon". A null PrintoutName makes TryGetValue throw
		/// ArgumentNullException.
		/// </summary>
		public static void AddDescription(PrintItem printItem)
		{
			string description;
			if (printDictionary.TryGetValue(printItem.PrintoutName, out description))
				printItem.PrintoutDescription = description;
		}
	}
}
