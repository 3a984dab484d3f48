using System;
using System.IO;
using MiviTra.AutoUpdater;
using MiviTra.AutoUpdater.WelretraAPI;
using Xunit;

namespace MiviTra.House.Tests
{
    /// <summary>
    /// FrmAutoUpdater's update against the stand-in server (GetSoftUpdater and the zip under /update/).
    /// </summary>
    public class AutoUpdaterTests
    {
        /// <summary>
        /// Runs the update in a domain based on out/ with a trailing '/', as AutoUpdater.exe's own is:
        /// ZipHelper appends 7zip\7z.dll to the base directory, which xunit's domain under Mono ends without.
        /// </summary>
        static string Update(string version, string dir)
        {
            string outDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            AppDomain domain = AppDomain.CreateDomain("updater", null, new AppDomainSetup { ApplicationBase = outDir, ConfigurationFile = outDir + "MiviTra.House.Tests.dll.config" });
            try
            {
                domain.DoCallBack(LogToTemp);
                var f = (FrmAutoUpdater)domain.CreateInstanceAndUnwrap(typeof(FrmAutoUpdater).Assembly.FullName, typeof(FrmAutoUpdater).FullName);
                f.CurrentVersion = version;
                f.UpdatePath = dir;
                return f.DoUpdate();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void LogToTemp()
        {
            MiviTra.AutoUpdater.Common.LogFile = Path.GetTempFileName();
        }

        static string NewDir()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void NewerVersionIsDownloadedAndUnzippedIntoTheProgramFolder()
        {
            string dir = NewDir();
            Assert.Null(Update("0.0.0.1", dir));
            Assert.NotEmpty(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void SameVersionAsTheServersIsNotUpdated()
        {
            string dir = NewDir();
            Assert.Equal("您当前已经是最新版本，无需升级！", Update(new APISoapClient().GetSoftUpdater().Version, dir));
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
