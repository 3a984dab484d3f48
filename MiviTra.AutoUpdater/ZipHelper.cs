/*
 * Extracts archives with SevenZipSharp, which needs the native 7z.dll from a 7zip folder under the
 * application base directory. The static constructor sets that path before the first call and
 * throws if the file is absent. Any use of the class then fails with TypeInitializationException.
 */
using SevenZip;
using System.IO;

namespace MiviTra.AutoUpdater
{
    public class ZipHelper
    {
        static ZipHelper()
        {
            string dllpath = System.AppDomain.CurrentDomain.BaseDirectory + @"7zip\7z.dll";
            if (!File.Exists(dllpath))
            {
                throw new System.Exception("没有找到7z.dll库文件");
            }
            SevenZipCompressor.SetLibraryPath(dllpath);
        }

        public static void CreateZipFile(string filesPath, string zipFilePath)
        {
        }

        public static bool UnZipFile(string zipFilePath, string extractDirPath)
        {
            try
            {
                using (SevenZipExtractor extractor = new SevenZipExtractor(zipFilePath))
                {
                    extractor.ExtractArchive(extractDirPath);
                }
               
                // Errors reach the caller, so this returns true or throws, never false.
                return true;
            }
            catch(System.Exception ex)
            {
                throw ex;
            }
        }
    }

}
