using System;
using System.IO;
using EjViewer.Data;
using EjViewer.Logic;
using Xunit;

// The error log and the settings are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EjViewer.Tests
{
    /// <summary>
    /// The sample cards: EJ0001 holds days 1-3, EJ0002 days 4-6 (day 5 in EUR, day 6 broken).
    /// </summary>
    static class SampleCards
    {
        public static string Folder(string label)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cards", label);
        }

        public static CarrierList Load(params string[] labels)
        {
            CarrierList carriers = new CarrierList();
            foreach (string label in labels)
            {
                carriers.Add(EjLogic.GetCarrier(Folder(label)));
            }
            return carriers;
        }
    }
}
