/*
 * Plain data holder for a machine's name, CPU and disk identifiers, IP address and user name.
 */
namespace MiviTra.House.Model
{
    public class ComputerInfo
    {
        public string ComputerName { get; set; }
        public string CpuId { get; set; }
        public string DiskId { get; set; }
        public string Ip { get; set; }
        public string UserName { get; set; }
    }
}
