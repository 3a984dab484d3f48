/*
 * Checks that ConfigHelper keeps its settings in the given XML file. A new instance on the same
 * path reads back what another one wrote, including a DES-encrypted mobile number, and a key that
 * has been removed then reads as null.
 */
using System.IO;
using MiviTra.Common;
using Xunit;

namespace MiviTra.House.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void RememberedPassportIsSavedEncryptedAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "setting.xml");
            var config = new ConfigHelper(path);
            config.SetConfigValue("Mobile", EncryptHelper.DESEncrypt("13800000000", "key12345"));
            config.SetConfigValue("SavePassport", "true");

            var again = new ConfigHelper(path);
            Assert.True(Feebool.UtilBox.ConvertTool.ToBoolean(again.GetConfigValue("SavePassport")));
            Assert.Equal("13800000000", EncryptHelper.DESDecrypt(again.GetConfigValue("Mobile"), "key12345"));
            again.Remove("Mobile");
            Assert.Null(new ConfigHelper(path).GetConfigValue("Mobile"));
        }
    }
}
