/*
 * Declares the HouseSale contract, adding no members to IBaseBLL<HouseSale>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface IHouseSaleBLL : IBaseBLL<HouseSale>
    {
    }
}
