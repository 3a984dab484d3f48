/*
 * Declares the District contract, adding no members to IBaseBLL<District>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IDistrictBLL : IBaseBLL<District>
    {
    }
}
