using System;
using System.IO;

namespace Alrovik.Tests
{
    static class Fixture
    {
        public static string Bin
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string Repository
        {
            get { return Path.GetFullPath(Path.Combine(Bin, "..", "..", "..", "..", "..")); }
        }

        /// <summary>
        /// A new folder with a copy of the shipped database and the HTML template.
        /// </summary>
        public static string FreshCopy()
        {
            string dir = Path.Combine(Path.GetTempPath(), "alrovik-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Data02"));
            File.Copy(Path.Combine(Bin, "Data07.Dat"), Path.Combine(dir, "Data07.Dat"));
            File.Copy(Path.Combine(Bin, "Data02", "Data01.Dat"), Path.Combine(dir, "Data02", "Data01.Dat"));
            return dir;
        }

        /// <summary>
        /// The sample record's audio file, of the given size, where Fild looks for it.
        /// </summary>
        public static string PutSound(string dir, int size)
        {
            string sounds = Path.Combine(dir, "ALROVIK sounds");
            Directory.CreateDirectory(sounds);
            string file = Path.Combine(sounds, "DatS0001.Dat");
            File.WriteAllBytes(file, new byte[size]);
            return file;
        }
    }
}
