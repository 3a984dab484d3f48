// Stand-in for the Feebool.UtilBox library (not served): the one conversion the program calls.
namespace Feebool.UtilBox
{
    public static class ConvertTool
    {
        public static bool ToBoolean(string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }
    }
}
