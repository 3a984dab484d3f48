/*
 * Declares the Region contract, adding no members to IBaseBLL<Region>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IRegionBLL : IBaseBLL<Region>
    {
    }
}
