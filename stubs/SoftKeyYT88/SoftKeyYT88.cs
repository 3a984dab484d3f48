// Stand-in for the YT88 USB dongle's class (a device that can't be had here): it finds no key,
// so every call answers a non-zero error code and the dongle check stays in force.
namespace MiviTra.House.Main.Common
{
    public class SoftKeyYT88
    {
        const int NoKeyFound = -92;

        public int FindPort(int start, ref string keyPath)
        {
            return NoKeyFound;
        }

        public int YReadString(ref string outString, short address, short len, string hKey, string lKey, string keyPath)
        {
            return NoKeyFound;
        }

        public int EncString(string inString, ref string outString, string keyPath)
        {
            return NoKeyFound;
        }
    }
}
