/*
 * Writes two pseudo-random day files and an index file into a new temporary folder for each test
 * and deletes the folder afterwards. It checks EjLogic's checksums of whole files, of a byte range
 * and of a running card context against SHA-1 hex strings computed by .NET.
 */
using System;
using System.IO;
using System.Linq;
using EjViewer.Logic;
using EjViewer.SHA;
using Xunit;

namespace EjViewer.Tests
{
    public class ChecksumTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps repeated or parallel runs from sharing a folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "EjViewerTests-" + Guid.NewGuid().ToString("N"));
        private readonly byte[] day1 = MakeData(1000, 1);
        private readonly byte[] day2 = MakeData(77, 2);

        public ChecksumTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "0001.dat"), day1);
            File.WriteAllBytes(Path.Combine(folder, "0002.dat"), day2);
            // index.xml holds the same bytes as day 2, so its checksum must equal Sha(day2).
            File.WriteAllBytes(Path.Combine(folder, "index.xml"), day2);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Lengths that are no multiple of 64, ending in bytes above 0x7F.
        /// </summary>
        private static byte[] MakeData(int length, int seed)
        {
            // Fixed seeds give the same bytes on every run.
            Random random = new Random(seed);
            byte[] data = new byte[length];
            random.NextBytes(data);
            data[length - 1] = 0xB1;
            return data;
        }

        private static string Sha(byte[] data)
        {
            using (System.Security.Cryptography.SHA1 sha1 = System.Security.Cryptography.SHA1.Create())
            {
                // BitConverter gives upper-case pairs joined by dashes. Removing the dashes gives
                // the 40-character upper-case form that the EjLogic results must match.
                return BitConverter.ToString(sha1.ComputeHash(data)).Replace("-", "");
            }
        }

        [Fact]
        public void ChecksumsOfFilesPrintoutsAndTheRunningCardEqualSha1()
        {
            Assert.Equal(Sha(day1), EjLogic.GetDatFileSha(folder, "0001.dat"));
            // The range is inclusive at both ends: positions 100 to 1000 are 901 bytes, ending at
            // the last byte of day1.
            Assert.Equal(Sha(day1.Skip(100).Take(901).ToArray()), EjLogic.GetPrintSha(folder, "0001.dat", 100, 1000));
            Assert.Equal(Sha(day2), EjLogic.GetIndexFileSha(folder));

            SHA1Context carrierContext = new SHA1Context();
            string carrierSha = string.Empty;
            // The context is set up once and passed by ref through both calls. Each call returns
            // its own file's checksum, while carrierSha grows to cover day1 followed by day2.
            SHA.SHA.sec_sha1_init(ref carrierContext);
            Assert.Equal(Sha(day1), EjLogic.GetDatFileSha(folder, "0001.dat", ref carrierContext, ref carrierSha));
            Assert.Equal(Sha(day1), carrierSha);
            Assert.Equal(Sha(day2), EjLogic.GetDatFileSha(folder, "0002.dat", ref carrierContext, ref carrierSha));
            Assert.Equal(Sha(day1.Concat(day2).ToArray()), carrierSha);
        }

        [Fact]
        public void MissingFileOrBadRangeGivesNoChecksum()
        {
            // A file that does not exist, or an end position before the begin position, gives an
            // empty string rather than an exception.
            Assert.Equal(string.Empty, EjLogic.GetDatFileSha(folder, "0003.dat"));
            Assert.Equal(string.Empty, EjLogic.GetPrintSha(folder, "0001.dat", 10, 5));
        }
    }
}
