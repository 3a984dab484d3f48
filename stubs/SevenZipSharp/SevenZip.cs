// Stand-in for SevenZipSharp (the 7-Zip wrapper library, not served here): only what ZipHelper calls.
// Extracts .zip archives with System.IO.Compression instead of the native 7z.dll.
using System.IO;
using System.IO.Compression;

namespace SevenZip
{
    public class SevenZipCompressor
    {
        internal static string LibraryPath;

        public static void SetLibraryPath(string libraryPath)
        {
            LibraryPath = libraryPath;
        }
    }

    public class SevenZipExtractor : System.IDisposable
    {
        private readonly string archiveFullName;

        public SevenZipExtractor(string archiveFullName)
        {
            this.archiveFullName = archiveFullName;
        }

        /// <summary>Extracts every entry under directory, overwriting files that are there.</summary>
        public void ExtractArchive(string directory)
        {
            using (ZipArchive archive = ZipFile.OpenRead(archiveFullName))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(directory, entry.FullName);
                    if (entry.FullName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }

        /// <summary>The archive is opened and closed by ExtractArchive, so nothing is held here.</summary>
        public void Dispose()
        {
        }
    }
}
