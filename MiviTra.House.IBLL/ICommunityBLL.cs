/*
 * Declares the Community contract, adding no members to IBaseBLL<Community>.
 */
using MiviTra.House.Model;

namespace MiviTra.House.IBLL
{
    public interface ICommunityBLL : IBaseBLL<Community>
    {
    }
}
