/*
 * Community data access that adds nothing to the shared generic base class.
 */
using MiviTra.House.IBLL;

namespace MiviTra.House.BLL
{
    public class CommunityBLL : BaseBLL<Model.Community>, ICommunityBLL
    {
    }
}
