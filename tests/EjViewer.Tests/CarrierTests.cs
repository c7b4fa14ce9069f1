/*
 * Reads the sample cards with EjLogic.GetCarrier and checks the parsed days, day closes, device
 * history and signatures. It also checks that a folder without an index gives null, that
 * CarrierList sorts and looks cards up, and that the copy constructor drops the days but keeps the
 * rest.
 */
using System;
using System.IO;
using EjViewer.Data;
using EjViewer.Logic;
using Xunit;

namespace EjViewer.Tests
{
    public class CarrierTests
    {
        [Fact]
        public void GetCarrierReadsTheWholeCard()
        {
            string folder = SampleCards.Folder("EJ0001");
            Carrier carrier = EjLogic.GetCarrier(folder);

            Assert.Equal("EJ0001", carrier.CarrierLabel);
            Assert.Equal("BDE12345678", carrier.DeviceSerial);
            Assert.Equal(folder, carrier.CarrierFolderPath);
            // ConvertAll turns the day list into its day numbers, so the whole order is checked in
            // one assertion.
            Assert.Equal(new[] { 1, 2, 3 }, carrier.FileItems.ConvertAll(item => item.DayNumber));
            Assert.Equal(new DateTime(2014, 3, 4, 20, 0, 0), carrier.FileItems[1].EndDate);
            // There are five day closes against three days, and the last one carries the label
            // EJ0002 rather than this card's label.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, carrier.DayCloseItems.ConvertAll(item => item.DayNr));
            Assert.Equal("EJ0002", carrier.DayCloseItems[4].EjLabel);
            Assert.Equal("BDE12345678", carrier.DayCloseItems.HistoryDeviceInfo.Serial);
            Assert.Equal(new DateTime(2014, 3, 1, 10, 0, 0), carrier.DayCloseItems.HistoryDeviceInfo.FiscalDate);
            // The signatures are compared with the first line of each .sig file read straight from
            // the folder, not with fixed strings.
            Assert.Equal(File.ReadAllLines(Path.Combine(folder, "index.sig"))[0], carrier.IndexSignature);
            Assert.Equal(File.ReadAllLines(Path.Combine(folder, "signatures.sig"))[0], carrier.CarrierSignature);
            Assert.Equal(40, carrier.CarrierSignature.Length);
        }

        [Fact]
        public void FolderWithoutIndexIsNoCard()
        {
            // The parent of a card folder has no index, so GetCarrier returns null there instead
            // of throwing.
            Assert.Null(EjLogic.GetCarrier(Path.GetDirectoryName(SampleCards.Folder("EJ0001"))));
        }

        [Fact]
        public void CardListSortsByFirstDayAndFindsByLabelAndSerial()
        {
            CarrierList carriers = SampleCards.Load("EJ0002", "EJ0001");
            // This card is built directly, with a folder of "none" and no days read from disk.
            Carrier empty = new Carrier("EJ0009", "XYZ00000000", "none");
            carriers.Add(empty);

            carriers.Sort();

            // The order follows the first day, not the label. The card with no days comes first,
            // and EJ0001 comes before EJ0002 even though EJ0002 was loaded first.
            Assert.Equal(new[] { "EJ0009", "EJ0001", "EJ0002" }, carriers.ConvertAll(carrier => carrier.CarrierLabel));
            Assert.Same(carriers[2], carriers.FindByLabel("EJ0002"));
            // Label lookup is case-sensitive, so the lower-case label finds nothing.
            Assert.Null(carriers.FindByLabel("ej0002"));
            Assert.True(carriers.ContainsCarrierWithLabel("EJ0001"));
            Assert.Same(empty, carriers.FindBySerial("XYZ00000000"));
            // Both sample cards carry the same device serial, so two cards are found.
            Assert.Equal(2, carriers.FindAllBySerial("BDE12345678").Count);
            Assert.False(carriers.ContainsCarrierWithSerial("BDE00000000"));
        }

        [Fact]
        public void SearchCopyKeepsTheCardButNoDays()
        {
            Carrier carrier = EjLogic.GetCarrier(SampleCards.Folder("EJ0001"));

            // The copy has an empty day list while the source keeps its three days. The day closes
            // are the same object, not a copy.
            Carrier copy = new Carrier(carrier);

            Assert.Empty(copy.FileItems);
            Assert.Equal(3, carrier.FileItems.Count);
            Assert.Equal(carrier.CarrierLabel, copy.CarrierLabel);
            Assert.Equal(carrier.DeviceSerial, copy.DeviceSerial);
            Assert.Same(carrier.DayCloseItems, copy.DayCloseItems);
            Assert.Equal(carrier.CarrierSignature, copy.CarrierSignature);
        }
    }
}
