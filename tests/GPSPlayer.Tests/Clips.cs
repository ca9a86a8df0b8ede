using System;
using System.IO;
using System.Linq;
using System.Text;

namespace GPSPlayer.Tests
{
    /// <summary>
    /// Clips and track files made for the tests, in a folder of this test run.
    /// </summary>
    public static class Clips
    {
        private static readonly string root = Path.Combine(Path.GetTempPath(), "gpsplayer-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public static string Folder(string name)
        {
            string folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// An MP4 file whose movie header gives its length, followed by the given bytes.
        /// </summary>
        public static string Mp4(string path, int seconds, string payload = "")
        {
            byte[] mvhd = new byte[100];
            BigEndian(1000, mvhd, 12);
            BigEndian(seconds * 1000, mvhd, 16);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Box("ftyp", Encoding.ASCII.GetBytes("isom\0\0\0\0"))
                .Concat(Box("moov", Box("mvhd", mvhd)))
                .Concat(Box("free", Encoding.ASCII.GetBytes(payload))).ToArray());
            return path;
        }

        /// <summary>
        /// A .GMAP record: hemisphere letters, degrees and ten-thousandths of a minute, eight
        /// unused characters, optionally 16 sensor groups of X, Y, Z, and the time.
        /// </summary>
        public static string Record(string lat, string lon, DateTime time, int x = -1, int y = 0, int z = 0)
        {
            string sensors = x < 0 ? "" : string.Concat(Enumerable.Repeat(string.Format("{0:D4}{1:D4}{2:D4}", x, y, z), 16));
            return lat + lon + "00000000" + sensors + time.ToString("yyyyMMddHHmmss");
        }

        public static void Gmap(string clip, params string[] records)
        {
            File.WriteAllText(Path.ChangeExtension(clip, ".GMAP"), string.Join("\x3", records) + "\xC", Encoding.ASCII);
        }

        private static byte[] Box(string type, byte[] payload)
        {
            byte[] box = new byte[8 + payload.Length];
            BigEndian(box.Length, box, 0);
            Encoding.ASCII.GetBytes(type).CopyTo(box, 4);
            payload.CopyTo(box, 8);
            return box;
        }

        private static void BigEndian(int value, byte[] bytes, int at)
        {
            for (int i = 0; i < 4; i++)
                bytes[at + i] = (byte)(value >> (24 - 8 * i));
        }
    }
}
