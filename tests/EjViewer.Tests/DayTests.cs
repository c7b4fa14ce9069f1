/*
 * Checks the printouts of single days on the sample cards: their names, descriptions, numbers,
 * byte positions, dates and checksums. It also checks that a day with an unreadable index is
 * marked corrupted, and that one receipt's text can be cut from the day's data file.
 */
using System;
using EjViewer.Data;
using EjViewer.Logic;
using Xunit;

namespace EjViewer.Tests
{
    public class DayTests
    {
        [Fact]
        public void PrintoutsOfADayComeWithNamesDescriptionsPositionsAndNumbers()
        {
            Carrier carrier = EjLogic.GetCarrier(SampleCards.Folder("EJ0001"));
            // FileItems[1] is the second day of EJ0001.
            FileItem day2 = carrier.FileItems[1];

            PrintItemList printItems = EjLogic.GetPrintItems(carrier.CarrierFolderPath, day2);

            Assert.False(day2.CorruptedFile);
            Assert.Equal(new[] { "rcpt", "rcpt", "rep.day" }, printItems.ConvertAll(item => item.PrintoutName));
            Assert.Equal(new[] { "Paragon", "Paragon", "Raport dobowy" }, printItems.ConvertAll(item => item.PrintoutDescription));
            // This day's printouts are numbered 5, 6 and 7, and FindByPrintNumber(7) below finds
            // the last of them by that number.
            Assert.Equal(new[] { 5, 6, 7 }, printItems.ConvertAll(item => item.NPrintouts));
            Assert.Equal(0, printItems[0].BeginPosition);
            // Positions are inclusive and contiguous: the first printout begins at 0, and each
            // later one begins one byte after the previous one ends.
            Assert.Equal(printItems[0].EndPosition + 1, printItems[1].BeginPosition);
            Assert.Equal(new DateTime(2014, 3, 4, 11, 30, 0), printItems[1].PrintDate);
            // The printout checksum has the same 40-character length as the strings in
            // ChecksumTests.
            Assert.Equal(40, printItems[1].PrintSha.Length);
            Assert.Same(printItems[2], printItems.FindByPrintNumber(7));
            Assert.Same(printItems[2], printItems.FindByPrintoutName("rep.day"));
        }

        [Fact]
        public void BrokenDayIndexMarksTheDayCorruptedWithNoPrintouts()
        {
            Carrier carrier = EjLogic.GetCarrier(SampleCards.Folder("EJ0002"));
            FileItem day6 = carrier.FileItems[2];

            PrintItemList printItems = EjLogic.GetPrintItems(carrier.CarrierFolderPath, day6);

            Assert.True(day6.CorruptedFile);
            Assert.Empty(printItems);

            // The card is read again to get a fresh day item. GetDayReportItem must then mark the
            // day corrupted by itself and return null, without help from the earlier GetPrintItems
            // call.
            FileItem day6Again = EjLogic.GetCarrier(carrier.CarrierFolderPath).FileItems[2];
            Assert.Null(EjLogic.GetDayReportItem(carrier.CarrierFolderPath, day6Again));
            Assert.True(day6Again.CorruptedFile);
        }

        [Fact]
        public void PrintoutTextIsTheReceiptWithItsPolishLetters()
        {
            Carrier carrier = EjLogic.GetCarrier(SampleCards.Folder("EJ0001"));
            FileItem day1 = carrier.FileItems[0];
            PrintItem receipt = EjLogic.GetPrintItems(carrier.CarrierFolderPath, day1)[1];

            // GetPrint takes the receipt's inclusive begin and end positions and returns its text,
            // with the Polish letters decoded and the lines ending in \n.
            string print = EjLogic.GetPrint(carrier.CarrierFolderPath, day1.DatFileName, receipt.BeginPosition, receipt.EndPosition);

            Assert.StartsWith("      SKLEP \"POD LIPĄ\" s.c.\n    ul. Główna 1, 90-001 Łódź\n", print);
            Assert.Contains("Chleb żytni", print);
            Assert.Contains("Masło extra", print);
            Assert.Contains("PTU A", print);
            Assert.EndsWith("08:12:30\n", print);
            // The printout must equal the whole decoded file cut at BeginPosition, so that
            // position also serves as a character index into the decoded text.
            Assert.Equal(print, EjLogic.GetDatFile(carrier.CarrierFolderPath, day1.DatFileName)
                .Substring((int)receipt.BeginPosition, print.Length));
        }
    }
}
