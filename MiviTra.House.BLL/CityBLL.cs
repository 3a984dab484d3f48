/*
 * City data access that adds nothing to the shared generic base class.
 */
using MiviTra.House.IBLL;

namespace MiviTra.House.BLL
{
    public class CityBLL : BaseBLL<Model.City>, ICityBLL
    {
    }
}
